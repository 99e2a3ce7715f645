// Stand-in for the host client framework: binds the screen's controls to the transaction's views by EpiBinding.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>Implemented by the controls that carry an EpiBinding.</summary>
    public interface IEpiBound
    {
        string EpiBinding { get; set; }
        string EpiLabel { get; set; }
    }

    /// <summary>Finds the bound controls of a form and joins them to the transaction's views.</summary>
    internal static class FormBinder
    {
        public static void Bind(Control root, EpiTransaction trans)
        {
            foreach (Control control in Descendants(root))
            {
                if (control is EpiButton button)
                {
                    button.Transaction = trans;
                    continue;
                }
                if (control is EpiTreeViewPanel tree)
                {
                    tree.Bind(trans);
                    continue;
                }
                if (control is EpiUltraComboPlus nav)
                {
                    nav.Bind(trans);
                    continue;
                }
                if (!(control is IEpiBound bound) || string.IsNullOrEmpty(bound.EpiBinding))
                {
                    continue;
                }
                string[] parts = bound.EpiBinding.Split('.');
                EpiDataView view = trans.FindView(parts[0]);
                if (view == null)
                {
                    continue;
                }
                if (control is EpiUltraGrid grid)
                {
                    new GridBinding(grid, view, trans);
                }
                else if (parts.Length > 1)
                {
                    new FieldBinding(control, view, parts[1], root, trans);
                }
            }
            foreach (EpiDataView view in trans.Views)
            {
                view.RefreshControls();
            }
        }

        public static IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Adds the context items registered for a "View.Column" to a control's menu.</summary>
        public static void AddContextItems(Control control, EpiTransaction trans, EpiDataView view, Func<string> column)
        {
            List<ContextRegistration> registrations = trans.ContextRegistrations.Where(r => r.Binding.StartsWith(view.ViewName + ".", StringComparison.Ordinal)).ToList();
            if (registrations.Count == 0)
            {
                return;
            }
            var menu = control.ContextMenuStrip ?? new ContextMenuStrip();
            control.ContextMenuStrip = menu;
            foreach (ContextRegistration registration in registrations)
            {
                string caption = registration.ContextType == "BaseSearch" ? "Search" : registration.Caption;
                var item = new ToolStripMenuItem(caption) { Name = registration.Binding + "." + (registration.ContextType ?? caption), Tag = registration };
                item.Click += (s, e) =>
                {
                    string col = registration.Binding.Substring(view.ViewName.Length + 1);
                    registration.Handler(control, view.CurrentValue(col));
                };
                menu.Items.Add(item);
            }
            menu.Opening += (s, e) =>
            {
                foreach (ToolStripItem item in menu.Items)
                {
                    if (item.Tag is ContextRegistration registration)
                    {
                        item.Visible = registration.Binding == view.ViewName + "." + column();
                    }
                }
            };
        }
    }

    /// <summary>One control showing one column of a view's current row and writing edits back.</summary>
    internal class FieldBinding : IViewBinding
    {
        readonly Control control;
        readonly EpiDataView view;
        readonly string column;
        readonly Control label;
        readonly HashSet<object> hiddenBy = new HashSet<object>();
        readonly HashSet<object> disabledBy = new HashSet<object>();
        bool refreshing;

        public FieldBinding(Control control, EpiDataView view, string column, Control root, EpiTransaction trans)
        {
            this.control = control;
            this.view = view;
            this.column = column;
            string labelName = ((IEpiBound)control).EpiLabel;
            if (!string.IsNullOrEmpty(labelName))
            {
                label = root.Controls.Find(labelName, true).FirstOrDefault();
            }
            view.Bindings.Add(this);
            control.Disposed += (s, e) => view.Bindings.Remove(this);
            control.Enter += (s, e) => trans.EnterView(view);
            switch (control)
            {
                case EpiRadioButton radio:
                    radio.CheckedChanged += (s, e) =>
                    {
                        if (radio.Checked)
                        {
                            Write(radio.EpiRadioText);
                        }
                    };
                    break;
                case CheckBox check:
                    check.CheckedChanged += (s, e) => Write(check.Checked);
                    break;
                case EpiUltraCombo combo:
                    combo.ValueChanged += (s, e) => Write(combo.Value);
                    break;
                case EpiDateTimeEditor date:
                    date.ValueChanged += (s, e) => Write(date.Value);
                    break;
                case EpiNumericEditor number:
                    number.ValueChanged += (s, e) => Write(number.Value);
                    break;
                default:
                    control.Validated += (s, e) => Write(control.Text);
                    break;
            }
            FormBinder.AddContextItems(control, trans, view, () => column);
        }

        public string Binding => view.ViewName + "." + column;

        bool ColumnReadOnly => view.Table != null && view.Table.Columns.Contains(column) && true.Equals(view.Table.Columns[column].ExtendedProperties[kw.ReadOnly]);

        public void SetHidden(object rule, bool hidden)
        {
            if (hidden ? hiddenBy.Add(rule) : hiddenBy.Remove(rule))
            {
                control.Visible = hiddenBy.Count == 0;
                if (label != null)
                {
                    label.Visible = control.Visible;
                }
            }
        }

        public void SetDisabled(object rule, bool disabled)
        {
            if (disabled ? disabledBy.Add(rule) : disabledBy.Remove(rule))
            {
                ApplyReadOnly();
            }
        }

        void ApplyReadOnly()
        {
            bool readOnly = !view.HasRow || ColumnReadOnly || disabledBy.Count > 0;
            switch (control)
            {
                case TextBoxBase text:
                    text.ReadOnly = readOnly;
                    break;
                case EpiUltraCombo combo:
                    combo.ReadOnly = readOnly;
                    break;
                default:
                    control.Enabled = !readOnly;
                    break;
            }
        }

        public void RefreshFromView()
        {
            refreshing = true;
            try
            {
                object value = view.CurrentValue(column);
                switch (control)
                {
                    case EpiRadioButton radio:
                        radio.Checked = value != DBNull.Value && Convert.ToString(value) == radio.EpiRadioText;
                        break;
                    case CheckBox check:
                        check.Checked = value is bool flag && flag;
                        break;
                    case EpiUltraCombo combo:
                        combo.Value = value == DBNull.Value ? null : value;
                        break;
                    case EpiDateTimeEditor date:
                        date.Value = value == DBNull.Value ? null : value;
                        break;
                    case EpiNumericEditor number:
                        number.Value = value == DBNull.Value ? null : value;
                        break;
                    default:
                        control.Text = Convert.ToString(value);
                        break;
                }
                ApplyReadOnly();
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>Writes an edit to the current row; a UIException (or any error) refuses it and shows the stored value again.</summary>
        void Write(object value)
        {
            if (refreshing || !view.HasRow || view.Table == null || !view.Table.Columns.Contains(column))
            {
                return;
            }
            DataRowView row = view.dataView[view.Row];
            object stored = row[column];
            object proposed = value == null || (value is string text && text.Length == 0 && view.Table.Columns[column].DataType != typeof(string)) ? DBNull.Value : value;
            if (Convert.ToString(stored) == Convert.ToString(proposed))
            {
                return;
            }
            try
            {
                row[column] = proposed;
                row.EndEdit();
            }
            catch (UIException)
            {
                row.CancelEdit();
            }
            catch (Exception ex)
            {
                row.CancelEdit();
                ExceptionBox.Show(ex);
            }
            view.RefreshControls();
        }
    }

    /// <summary>A grid showing a view; the grid's active row is the view's row.</summary>
    internal class GridBinding : IViewBinding
    {
        readonly EpiUltraGrid grid;
        readonly EpiDataView view;
        bool refreshing;

        public GridBinding(EpiUltraGrid grid, EpiDataView view, EpiTransaction trans)
        {
            this.grid = grid;
            this.view = view;
            grid.SetDataBinding(view.dataView, null);
            foreach (DataColumn column in view.Table.Columns)
            {
                if (true.Equals(column.ExtendedProperties[kw.ReadOnly]) && grid.DisplayLayout.Bands[0].Columns.Exists(column.ColumnName))
                {
                    grid.DisplayLayout.Bands[0].Columns[column.ColumnName].CellActivation = Activation.NoEdit;
                }
            }
            view.Bindings.Add(this);
            grid.Disposed += (s, e) => view.Bindings.Remove(this);
            grid.Enter += (s, e) => trans.EnterView(view);
            grid.AfterRowActivate += (s, e) =>
            {
                if (!refreshing && grid.ActiveRow != null)
                {
                    view.Row = grid.ActiveRow.Index;
                }
            };
            FormBinder.AddContextItems(grid, trans, view, () => grid.ActiveColumnKey);
        }

        public void RefreshFromView()
        {
            refreshing = true;
            try
            {
                if (view.HasRow && view.Row < grid.Rows.Count && (grid.ActiveRow == null || grid.ActiveRow.Index != view.Row))
                {
                    grid.ActiveRow = grid.Rows[view.Row];
                }
            }
            finally
            {
                refreshing = false;
            }
        }
    }
}

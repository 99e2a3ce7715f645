// Stand-in for the commercial control library: data grid and grid combo over WinForms (Infragistics.Win.UltraWinGrid).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation
    {
        AllowEdit,
        ActivateOnly,
        NoEdit,
        Disabled
    }

    public enum ViewStyle
    {
        MultiBand,
        SingleBand
    }

    public enum ViewStyleBand
    {
        Vertical,
        Horizontal,
        OutlookGroupBy
    }

    public enum HeaderClickAction
    {
        Default,
        SortSingle,
        SortMulti
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows)
        {
            this.Rows = rows;
        }

        public UltraGridRow[] Rows { get; }

        public bool DisplayPromptMsg { get; set; } = true;
    }

    /// <summary>
    /// A grid showing its bound list in a DataGridView. Bands[0] of DisplayLayout describes the
    /// columns: every bound field gets a column there, shown unless Hidden, ordered by
    /// Header.VisiblePosition, titled by Header.Caption (else the key), read-only unless
    /// CellActivation is AllowEdit. Delete asks BeforeRowsDeleted, Insert asks BeforeRowInsert.
    /// </summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        private readonly DataGridView view;
        private readonly BoundList bound = new BoundList();
        private CurrencyManager manager;
        private object dataSource;
        private string dataMember;
        private object current;
        private bool initializing;

        public UltraGrid()
        {
            this.DisplayLayout = new UltraGridLayout(this.SyncColumns);
            this.Rows = new UltraGridRowsCollection(this.bound, this);
            this.view = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersWidth = 24,
                BindingContext = new BindingContext()
            };
            this.view.KeyDown += this.ViewKeyDown;
            this.view.DataError += (s, e) => { e.ThrowException = false; this.view.CancelEdit(); };
            this.view.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (this.view.CurrentCell is DataGridViewCheckBoxCell)
                {
                    this.view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            // Mono toggles a check box cell on a click without marking it dirty: commit the click at once.
            this.view.CellContentClick += (s, e) =>
            {
                if (this.view.CurrentCell is DataGridViewCheckBoxCell && this.view.IsCurrentCellInEditMode)
                {
                    this.view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            this.view.CellValueChanged += (s, e) => this.manager?.EndCurrentEdit();
            this.view.CellMouseDown += (s, e) =>
            {
                if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    this.view.CurrentCell = this.view[e.ColumnIndex, e.RowIndex];
                }
            };
            this.view.CellFormatting += this.ViewCellFormatting;
            this.view.CellParsing += this.ViewCellParsing;
            this.bound.ListChanged += (s, e) =>
            {
                if (e.ListChangedType >= ListChangedType.PropertyDescriptorAdded && e.ListChangedType <= ListChangedType.PropertyDescriptorChanged)
                {
                    this.SetDataBinding(this.dataSource, this.dataMember);
                }
            };
            this.Controls.Add(this.view);
        }

        public event EventHandler AfterRowActivate;

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; }

        public UltraGridRowsCollection Rows { get; }

        public object DataSource
        {
            get { return this.dataSource; }
            set { this.SetDataBinding(value, this.dataMember); }
        }

        public string DataMember
        {
            get { return this.dataMember; }
            set { this.SetDataBinding(this.dataSource, value); }
        }

        /// <summary>The current row, or null when the list is empty (or the current row was just removed and the position is not moved yet).</summary>
        public UltraGridRow ActiveRow
        {
            get { return this.manager == null || this.manager.Position < 0 || this.manager.Position >= this.manager.Count ? null : this.Rows.RowFor(this.manager.Current); }
            // In this stub, setting null leaves the current row as it is; Infragistics clears the
            // active row when null is set.
            set
            {
                int index = value == null ? -1 : value.Index;
                if (index >= 0 && this.manager != null && this.manager.Position < this.manager.Count)
                {
                    this.manager.Position = index;
                }
            }
        }

        /// <summary>The key of the current cell's column (null when there is none).</summary>
        public string ActiveColumnKey
        {
            get { return this.view.CurrentCell == null ? null : this.view.Columns[this.view.CurrentCell.ColumnIndex].Name; }
        }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember;
            if (this.initializing)
            {
                return;
            }
            if (this.manager != null)
            {
                this.manager.CurrentChanged -= this.ManagerCurrentChanged;
            }
            this.view.DataSource = null;
            this.bound.Set(dataSource, dataMember);
            this.BuildColumns();
            this.view.DataSource = this.bound.List;
            this.manager = (CurrencyManager)this.view.BindingContext[this.bound.List];
            this.manager.CurrentChanged += this.ManagerCurrentChanged;
            this.ManagerCurrentChanged(this, EventArgs.Empty);
        }

        /// <summary>Commits the cell and row being edited to the bound row.</summary>
        public void UpdateData()
        {
            this.view.EndEdit();
            this.manager?.EndCurrentEdit();
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.SetDataBinding(this.dataSource, this.dataMember);
        }

        protected virtual void OnAfterRowActivate(EventArgs e)
        {
            this.AfterRowActivate?.Invoke(this, e);
        }

        protected virtual void OnBeforeRowInsert(BeforeRowInsertEventArgs e)
        {
            this.BeforeRowInsert?.Invoke(this, e);
        }

        protected virtual void OnBeforeRowsDeleted(BeforeRowsDeletedEventArgs e)
        {
            this.BeforeRowsDeleted?.Invoke(this, e);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            this.view.ContextMenuStrip = this.ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.bound.Set(null, null);
            }
            base.Dispose(disposing);
        }

        private void BuildColumns()
        {
            this.view.Columns.Clear();
            PropertyDescriptorCollection fields = this.bound.Fields;
            UltraGridBand band = this.DisplayLayout.Bands[0];
            band.Columns.Ensure(fields);
            foreach (UltraGridColumn column in band.Columns)
            {
                PropertyDescriptor field = fields.Find(column.Key, false);
                // List-typed fields are skipped, so this stub shows only the top band;
                // Infragistics shows them as child bands under each row.
                if (field == null || typeof(IList).IsAssignableFrom(field.PropertyType))
                {
                    continue;
                }
                DataGridViewColumn gridColumn = field.PropertyType == typeof(bool)
                    ? new DataGridViewCheckBoxColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Key;
                gridColumn.DataPropertyName = column.Key;
                // Headers never sort in this stub, whatever HeaderClickAction says; Infragistics
                // sorts on a header click as that setting picks.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                gridColumn.Tag = field.IsReadOnly;
                this.view.Columns.Add(gridColumn);
            }
            this.SyncColumns(null);
        }

        /// <summary>Shows the layout of one column, or of all columns and their order when column is null.</summary>
        private void SyncColumns(UltraGridColumn changed)
        {
            if (this.view == null || this.view.Columns.Count == 0)
            {
                return;
            }
            UltraGridBand band = this.DisplayLayout.Bands[0];
            int position = 0;
            foreach (UltraGridColumn column in band.Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn gridColumn = this.view.Columns[column.Key];
                if (gridColumn == null || (changed != null && changed != column))
                {
                    continue;
                }
                gridColumn.HeaderText = string.IsNullOrEmpty(column.Header.Caption) ? column.Key : column.Header.Caption;
                gridColumn.Visible = !column.Hidden;
                // ActivateOnly, NoEdit and Disabled all just make the column read-only here;
                // Infragistics also keeps Disabled cells from being activated and greys them out.
                gridColumn.ReadOnly = column.CellActivation != Activation.AllowEdit || (bool)gridColumn.Tag;
                if (column.Width > 0)
                {
                    gridColumn.Width = column.Width;
                }
                if (changed == null && gridColumn.DisplayIndex != position)
                {
                    gridColumn.DisplayIndex = position;
                }
                position++;
            }
            this.view.ColumnHeadersVisible = band.ColHeadersVisible;
        }

        private void ManagerCurrentChanged(object sender, EventArgs e)
        {
            object item = this.ActiveRow?.ListObject;
            if (!ReferenceEquals(item, this.current))
            {
                this.current = item;
                this.OnAfterRowActivate(EventArgs.Empty);
            }
        }

        private void ViewKeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
            IBindingList list = this.bound.List as IBindingList;
            if (!e.Handled && e.KeyCode == Keys.Insert && list != null && list.AllowNew)
            {
                this.InsertRow();
            }
            else if (!e.Handled && e.KeyCode == Keys.Delete && list != null && list.AllowRemove)
            {
                this.DeleteRows();
            }
        }

        private void InsertRow()
        {
            BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
            this.OnBeforeRowInsert(args);
            if (args.Cancel)
            {
                return;
            }
            try
            {
                this.manager.AddNew();
                this.manager.EndCurrentEdit();
            }
            catch (Exception)
            {
                this.manager.CancelCurrentEdit();
            }
        }

        private void DeleteRows()
        {
            UltraGridRow[] rows = this.view.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(this.ActiveRow == null ? new int[0] : new[] { this.ActiveRow.Index })
                .Distinct().Where(i => i >= 0 && i < this.Rows.Count).Select(i => this.Rows[i]).ToArray();
            if (rows.Length == 0)
            {
                return;
            }
            BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(rows);
            this.OnBeforeRowsDeleted(args);
            if (args.Cancel || (args.DisplayPromptMsg && MessageBox.Show(this, "Delete " + rows.Length + " row(s)?", this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes))
            {
                return;
            }
            foreach (UltraGridRow row in rows)
            {
                if (row.ListObject is DataRowView)
                {
                    ((DataRowView)row.ListObject).Delete();
                }
                else
                {
                    this.bound.List.Remove(row.ListObject);
                }
            }
        }

        private UltraCombo ValueListAt(int columnIndex)
        {
            string key = columnIndex < 0 ? null : this.view.Columns[columnIndex].Name;
            ColumnsCollection columns = this.DisplayLayout.Bands[0].Columns;
            return key != null && columns.Exists(key) ? columns[key].ValueList as UltraCombo : null;
        }

        private void ViewCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraCombo list = this.ValueListAt(e.ColumnIndex);
            string text;
            if (list != null && list.TryGetText(e.Value, out text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        private void ViewCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            UltraCombo list = this.ValueListAt(e.ColumnIndex);
            object value;
            if (list != null && list.TryGetValue(e.Value as string, out value))
            {
                e.Value = value;
                e.ParsingApplied = true;
            }
        }
    }

    /// <summary>
    /// A drop-down list of the rows of its DataSource (DataTable or DataView); Value is the chosen
    /// row's ValueMember field, and the list follows changes of the bound rows.
    /// </summary>
    public class UltraCombo : Control, ISupportInitialize
    {
        /// <summary>
        /// The drop-down of this stub is a one-column list of display texts; Infragistics drops
        /// down a grid that shows the DisplayLayout columns of each row.
        /// </summary>
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly BoundList bound = new BoundList();
        private readonly List<object> items = new List<object>();
        private object dataSource;
        private object value;
        private string valueMember;
        private string displayMember;
        private bool initializing;
        private bool quiet;

        public UltraCombo()
        {
            this.DisplayLayout = new UltraGridLayout(null);
            this.Rows = new UltraGridRowsCollection(this.bound, this);
            this.bound.ListChanged += (s, e) => this.Fill();
            this.box.SelectedIndexChanged += (s, e) =>
            {
                if (!this.quiet && this.box.SelectedIndex >= 0)
                {
                    this.SetValue(this.Field(this.items[this.box.SelectedIndex], this.valueMember));
                }
            };
            this.box.DropDown += (s, e) =>
            {
                CancelEventArgs args = new CancelEventArgs();
                this.OnBeforeDropDown(args);
                if (args.Cancel)
                {
                    this.box.DroppedDown = false;
                }
            };
            this.Controls.Add(this.box);
        }

        public event EventHandler ValueChanged;

        /// <summary>Raised when the list is about to drop down (a chance to refresh it).</summary>
        public event CancelEventHandler BeforeDropDown;

        public UltraGridLayout DisplayLayout { get; }

        public UltraGridRowsCollection Rows { get; }

        /// <summary>
        /// Only stored in this stub; Infragistics uses it to complete text typed into the combo.
        /// </summary>
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public bool AlwaysInEditMode { get; set; }

        public object DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; this.Bind(); }
        }

        public string ValueMember
        {
            get { return this.valueMember; }
            set { this.valueMember = value; this.Fill(); }
        }

        public string DisplayMember
        {
            get { return this.displayMember; }
            set { this.displayMember = value; this.Fill(); }
        }

        public bool ReadOnly
        {
            get { return !this.box.Enabled; }
            // ReadOnly disables the inner box here, so it greys out and cannot take focus; in
            // Infragistics a read-only combo stays enabled and only refuses changes.
            set { this.box.Enabled = !value; }
        }

        /// <summary>The chosen row's ValueMember value; setting it chooses the matching row (or none).</summary>
        public object Value
        {
            get { return this.value; }
            set { this.SetValue(value); }
        }

        public UltraGridRow SelectedRow
        {
            get { return this.box.SelectedIndex < 0 ? null : this.Rows.RowFor(this.items[this.box.SelectedIndex]); }
            set { this.SetValue(value == null ? null : this.Field(value.ListObject, this.valueMember)); }
        }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Bind();
        }

        internal bool TryGetText(object value, out string text)
        {
            int index = this.IndexOf(value);
            text = index < 0 ? null : (string)this.box.Items[index];
            return index >= 0;
        }

        internal bool TryGetValue(string text, out object value)
        {
            int index = this.box.Items.IndexOf(text ?? string.Empty);
            value = index < 0 ? null : this.Field(this.items[index], this.valueMember);
            return index >= 0;
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            this.ValueChanged?.Invoke(this, e);
        }

        protected virtual void OnBeforeDropDown(CancelEventArgs e)
        {
            this.BeforeDropDown?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.bound.Set(null, null);
            }
            base.Dispose(disposing);
        }

        private void Bind()
        {
            if (!this.initializing)
            {
                this.bound.Set(this.dataSource, null);
                this.DisplayLayout.Bands[0].Columns.Ensure(this.bound.Fields);
            }
        }

        private void Fill()
        {
            if (this.initializing)
            {
                return;
            }
            string display = string.IsNullOrEmpty(this.displayMember) ? this.valueMember : this.displayMember;
            this.box.BeginUpdate();
            this.box.Items.Clear();
            this.items.Clear();
            foreach (object item in this.bound.List)
            {
                this.items.Add(item);
                this.box.Items.Add(Convert.ToString(this.Field(item, display), CultureInfo.CurrentCulture));
            }
            this.box.EndUpdate();
            this.ShowValue();
        }

        /// <summary>Selects the value's row; a value with no row in the list is shown as its text.</summary>
        private void ShowValue()
        {
            this.quiet = true;
            int index = this.IndexOf(this.value);
            bool asText = index < 0 && this.value != null;
            this.box.DropDownStyle = asText ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            this.box.SelectedIndex = index;
            this.box.Text = asText ? Convert.ToString(this.value, CultureInfo.CurrentCulture) : this.box.Text;
            this.quiet = false;
        }

        private void SetValue(object newValue)
        {
            newValue = newValue is DBNull ? null : newValue;
            bool changed = !Same(newValue, this.value);
            this.value = newValue;
            this.ShowValue();
            if (changed)
            {
                this.OnValueChanged(EventArgs.Empty);
            }
        }

        private int IndexOf(object value)
        {
            return value == null || value is DBNull ? -1 : this.items.FindIndex(item => Same(this.Field(item, this.valueMember), value));
        }

        private object Field(object item, string member)
        {
            PropertyDescriptorCollection fields = this.bound.Fields;
            PropertyDescriptor field = string.IsNullOrEmpty(member) ? (fields.Count > 0 ? fields[0] : null) : fields.Find(member, true);
            object result = field == null ? null : field.GetValue(item);
            return result is DBNull ? null : result;
        }

        private static bool Same(object a, object b)
        {
            return Equals(a, b) || (a != null && b != null
                && string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>
    /// The list behind a data source (a DataView as it is, a DataTable's default view, a DataSet's
    /// DataMember table or else its first table), passing on the list's change events.
    /// </summary>
    internal sealed class BoundList
    {
        private IBindingList watched;

        internal event ListChangedEventHandler ListChanged;

        internal IList List { get; private set; } = new object[0];

        internal PropertyDescriptorCollection Fields
        {
            get
            {
                ITypedList typed = this.List as ITypedList;
                return typed != null ? typed.GetItemProperties(null)
                    : this.List.Count > 0 ? TypeDescriptor.GetProperties(this.List[0]) : PropertyDescriptorCollection.Empty;
            }
        }

        internal void Set(object dataSource, string dataMember)
        {
            DataSet set = dataSource as DataSet;
            if (set != null)
            {
                dataSource = !string.IsNullOrEmpty(dataMember) ? (set.Tables.Contains(dataMember) ? set.Tables[dataMember] : null)
                    : set.Tables.Count > 0 ? set.Tables[0] : null;
            }
            if (this.watched != null)
            {
                this.watched.ListChanged -= this.OnListChanged;
            }
            IListSource listSource = dataSource as IListSource;
            this.List = (listSource != null ? listSource.GetList() : dataSource as IList) ?? new object[0];
            this.watched = this.List as IBindingList;
            if (this.watched != null)
            {
                this.watched.ListChanged += this.OnListChanged;
            }
            this.OnListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            this.ListChanged?.Invoke(this, e);
        }
    }

    public class UltraGridLayout
    {
        internal readonly Action<UltraGridColumn> Changed;

        internal UltraGridLayout(Action<UltraGridColumn> changed)
        {
            this.Changed = changed;
            this.Bands = new BandsCollection(this);
        }

        public BandsCollection Bands { get; }

        /// <summary>The designer adds its bands here; the same collection as Bands.</summary>
        public BandsCollection BandsSerializer
        {
            get { return this.Bands; }
        }

        /// <summary>
        /// Override settings are only stored in this stub and never read; Infragistics applies them
        /// to header clicks and to cell and row borders.
        /// </summary>
        public UltraGridOverride Override { get; } = new UltraGridOverride();

        /// <summary>
        /// MaxBandDepth, ViewStyle, ViewStyleBand and BorderStyle are only stored in this stub;
        /// Infragistics applies them to the grid's bands and borders.
        /// </summary>
        public int MaxBandDepth { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public ViewStyleBand ViewStyleBand { get; set; }

        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }

        public UIElementBorderStyle BorderStyleCell { get; set; }

        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        private UltraGridBand implicitBand;

        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
        }

        public int Count
        {
            get { return this.bands.Count; }
        }

        /// <summary>Bands[0] always exists: an empty band is made when none was added.</summary>
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && this.bands.Count == 0)
                {
                    this.Add(this.implicitBand = new UltraGridBand(string.Empty, -1));
                }
                return this.bands[index];
            }
        }

        public void Add(UltraGridBand band)
        {
            if (this.implicitBand != null && this.bands.Count == 1 && this.implicitBand.Columns.Count == 0)
            {
                this.bands.Clear();
            }
            this.implicitBand = null;
            band.Layout = this.layout;
            this.bands.Add(band);
            this.layout.Changed?.Invoke(null);
        }

        public IEnumerator<UltraGridBand> GetEnumerator()
        {
            return this.bands.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class UltraGridBand
    {
        private bool colHeadersVisible = true;

        /// <summary>
        /// parentIndex is ignored in this stub, so no band gets a parent; Infragistics uses it to
        /// tie a child band to its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            this.Key = key;
            this.Columns = new ColumnsCollection(this);
        }

        public string Key { get; }

        public ColumnsCollection Columns { get; }

        public UltraGridOverride Override { get; } = new UltraGridOverride();

        public bool ColHeadersVisible
        {
            get { return this.colHeadersVisible; }
            set { this.colHeadersVisible = value; this.Changed(null); }
        }

        internal UltraGridLayout Layout { get; set; }

        internal void Changed(UltraGridColumn column)
        {
            this.Layout?.Changed?.Invoke(column);
        }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        private readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band)
            : base(i => i.Key, "grid column")
        {
            this.band = band;
        }

        public UltraGridColumn Add(string key)
        {
            UltraGridColumn column = new UltraGridColumn(key);
            column.Header.VisiblePosition = this.Items.Count == 0 ? 0 : this.Items.Max(c => c.Header.VisiblePosition) + 1;
            this.AddRange(new object[] { column });
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                column.Band = this.band;
                this.Items.Add(column);
            }
            this.band.Changed(null);
        }

        /// <summary>Adds a column (placed last) for every bound field that has none yet.</summary>
        internal void Ensure(PropertyDescriptorCollection fields)
        {
            foreach (PropertyDescriptor field in fields)
            {
                if (!this.Exists(field.Name) && !typeof(IList).IsAssignableFrom(field.PropertyType))
                {
                    this.Add(field.Name);
                }
            }
        }
    }

    public class UltraGridColumn
    {
        private bool hidden;
        private int width;
        private Activation cellActivation;
        private object valueList;

        public UltraGridColumn(string key)
        {
            this.Key = key;
            this.Header = new ColumnHeader(this);
        }

        public string Key { get; }

        public ColumnHeader Header { get; }

        /// <summary>
        /// Only stored in this stub; Infragistics uses it to complete text typed into the cell.
        /// </summary>
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public string ForceApplyResources { get; set; }

        public bool Hidden
        {
            get { return this.hidden; }
            set { this.hidden = value; this.Changed(); }
        }

        public int Width
        {
            get { return this.width; }
            set { this.width = value; this.Changed(); }
        }

        public Activation CellActivation
        {
            get { return this.cellActivation; }
            set { this.cellActivation = value; this.Changed(); }
        }

        /// <summary>An UltraCombo here shows its display text for the cell's value.</summary>
        public object ValueList
        {
            get { return this.valueList; }
            set { this.valueList = value; this.Changed(); }
        }

        internal UltraGridBand Band { get; set; }

        internal void Changed(bool order = false)
        {
            this.Band?.Changed(order ? null : this);
        }
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private string caption;
        private int visiblePosition;

        internal ColumnHeader(UltraGridColumn column)
        {
            this.column = column;
        }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.column.Changed(); }
        }

        public int VisiblePosition
        {
            get { return this.visiblePosition; }
            set { this.visiblePosition = value; this.column.Changed(true); }
        }
    }

    public class UltraGridRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly BoundList bound;
        private readonly Control owner;
        private readonly Dictionary<object, UltraGridRow> rows = new Dictionary<object, UltraGridRow>();

        internal UltraGridRowsCollection(BoundList bound, Control owner)
        {
            this.bound = bound;
            this.owner = owner;
            bound.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    this.rows.Clear();
                }
            };
        }

        public int Count
        {
            get { return this.bound.List.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return this.RowFor(this.bound.List[index]); }
        }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        internal UltraGridRow RowFor(object item)
        {
            UltraGridRow row = null;
            if (item != null && !this.rows.TryGetValue(item, out row))
            {
                this.rows[item] = row = new UltraGridRow(this.bound, this.owner, item);
            }
            return row;
        }
    }

    public class UltraGridRow
    {
        private readonly BoundList bound;
        private readonly Control owner;

        internal UltraGridRow(BoundList bound, Control owner, object listObject)
        {
            this.bound = bound;
            this.owner = owner;
            this.ListObject = listObject;
            this.Cells = new CellsCollection(this);
        }

        /// <summary>The bound item (a DataRowView for data tables and views).</summary>
        public object ListObject { get; }

        public int Index
        {
            get { return this.bound.List.IndexOf(this.ListObject); }
        }

        public CellsCollection Cells { get; }

        public void Activate()
        {
            if (this.owner is UltraGrid)
            {
                ((UltraGrid)this.owner).ActiveRow = this;
            }
            else if (this.owner is UltraCombo)
            {
                ((UltraCombo)this.owner).SelectedRow = this;
            }
        }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(this.row, key); }
        }
    }

    /// <summary>A field of a row: reads and writes the bound item directly.</summary>
    public class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly string key;

        internal UltraGridCell(UltraGridRow row, string key)
        {
            this.row = row;
            this.key = key;
        }

        public object Value
        {
            get
            {
                DataRowView item = this.row.ListObject as DataRowView;
                return item != null ? item[this.key] : TypeDescriptor.GetProperties(this.row.ListObject)[this.key].GetValue(this.row.ListObject);
            }
            set
            {
                DataRowView item = this.row.ListObject as DataRowView;
                if (item != null)
                {
                    item.Row[this.key] = value ?? DBNull.Value;
                }
                else
                {
                    TypeDescriptor.GetProperties(this.row.ListObject)[this.key].SetValue(this.row.ListObject, value);
                }
            }
        }
    }
}

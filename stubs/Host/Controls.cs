// Stand-in for the host client framework: the Epi controls that the screen's designer code places.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiLabel : UltraLabel
    {
        public string EpiGuid { get; set; }
        public bool EpiAutoSize { get; set; }
    }

    public class EpiGroupBox : UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    /// <summary>A click calls the transaction's OnButtonClick with the EpiBinding, then the form's own handlers.</summary>
    public class EpiButton : UltraButton, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public string DBColumn { get; set; }
        internal EpiTransaction Transaction { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (Transaction != null && !string.IsNullOrEmpty(EpiBinding))
            {
                Transaction.ButtonClick(EpiBinding);
            }
            base.OnClick(e);
        }
    }

    public class EpiTextBox : UltraTextEditor, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiCheckBox : UltraCheckEditor, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get; set; }
    }

    public class EpiRadioButton : RadioButton, IEpiBound
    {
        public EpiRadioButton()
        {
            AutoCheck = true;
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public string EpiRadioText { get; set; }
        public bool UseAppStyling { get; set; }
    }

    public class EpiDateTimeEditor : UltraDateTimeEditor, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiNumericEditor : UltraNumericEditor, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiUltraCombo : UltraCombo, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public string DBColumn { get; set; }
        public string DescColumnName { get; set; }
        public string EpiTableName { get; set; }
        public string EpiFieldName { get; set; }
        public bool RetrieveOnActivate { get; set; }
    }

    /// <summary>A combo whose list comes from the server (RetrieveComboData), filtered by EpiFiltersAppend.</summary>
    public class EpiCombo : EpiUltraCombo
    {
        public delegate void DataRetrievedDelegate(DataSet ds);

        public event DataRetrievedDelegate DataRetrieved;

        public string[] EpiFiltersAppend { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string[] ColumnFilter { get; private set; }

        /// <summary>The view whose rows the combo lists (the navigation combo's list view).</summary>
        public EpiDataView EpiODataView { get; set; }

        public void SetColumnFilter(params string[] columns)
        {
            ColumnFilter = columns;
        }

        /// <summary>
        /// Gives null in this stub, so RefreshComboList returns before DataRetrieved fires and the
        /// list stays as it was; the host's combo fills its list from the server.
        /// </summary>
        protected virtual DataSet RetrieveComboData()
        {
            return null;
        }

        public void RefreshComboList()
        {
            DataSet ds = RetrieveComboData();
            if (ds == null || ds.Tables.Count == 0)
            {
                return;
            }
            DataRetrieved?.Invoke(ds);
            string filter = string.Join(" AND ", (EpiFiltersAppend ?? new string[0]).Where(f => !string.IsNullOrEmpty(f)).Select(f => "(" + f + ")"));
            object value = Value;
            DataSource = new DataView(ds.Tables[0]) { RowFilter = filter };
            Value = value;
        }
    }

    /// <summary>The navigation combo: lists the rows of the view named by EpiBinding; choosing one sets that view's row.</summary>
    public class EpiUltraComboPlus : UserControl, IViewBinding
    {
        bool refreshing;

        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiCombo { Dock = DockStyle.Fill, Name = "navCombo" };
            Controls.Add(EpiCombo);
            EpiCombo.ValueChanged += (s, e) =>
            {
                if (!refreshing && EpiCombo.EpiODataView != null && EpiCombo.SelectedRow != null)
                {
                    EpiCombo.EpiODataView.Row = EpiCombo.SelectedRow.Index;
                }
            };
        }

        public EpiCombo EpiCombo { get; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        internal void Bind(EpiTransaction trans)
        {
            string[] parts = (EpiBinding ?? string.Empty).Split('.');
            EpiDataView view = trans.FindView(parts[0]);
            if (view == null)
            {
                return;
            }
            EpiCombo.EpiODataView = view;
            DataTable table = view.Table;
            string[] columns = EpiCombo.ColumnFilter ?? new[] { parts.Last() };
            if (!table.Columns.Contains("NavigationText"))
            {
                table.Columns.Add("NavigationText", typeof(string), string.Join(" + ' / ' + ", columns.Select(c => "ISNULL(CONVERT(" + c + ", 'System.String'), '')")));
            }
            EpiCombo.DataSource = view.dataView;
            EpiCombo.ValueMember = "NavigationText";
            EpiCombo.DisplayMember = "NavigationText";
            view.Bindings.Add(this);
        }

        public void RefreshFromView()
        {
            refreshing = true;
            try
            {
                EpiDataView view = EpiCombo.EpiODataView;
                EpiCombo.SelectedRow = view.HasRow && view.Row < EpiCombo.Rows.Count ? EpiCombo.Rows[view.Row] : null;
            }
            finally
            {
                refreshing = false;
            }
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        public string Binding { get; }
        public int ImageIndex { get; }
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }
        public string FolderCaption { get; private set; }

        public void SetAsFolderNode(string caption, bool showFolder, bool expand, bool sort)
        {
            FolderCaption = caption;
        }
    }

    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
    }

    /// <summary>The tree: one node per row of the first binding's view, its child rows under their folder node.</summary>
    public class EpiTreeViewPanel : UserControl, IViewBinding
    {
        EpiTransaction trans;

        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, Name = "epiTreeView" };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; }
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public ImageList TreeImages { get; set; }

        public EpiTreeBinding[] EpiTreeBindings
        {
            get { return EpiTreeView.EpiTreeBindings; }
            set { EpiTreeView.EpiTreeBindings = value; }
        }

        internal void Bind(EpiTransaction trans)
        {
            this.trans = trans;
            foreach (EpiTreeBinding binding in EpiTreeBindings ?? new EpiTreeBinding[0])
            {
                trans.FindView(binding.Binding.Split('.')[0])?.Bindings.Add(this);
            }
        }

        public void RefreshFromView()
        {
            EpiTreeBinding[] bindings = EpiTreeBindings;
            if (trans == null || bindings == null || bindings.Length == 0)
            {
                return;
            }
            EpiTreeView.BeginUpdate();
            EpiTreeView.Nodes.Clear();
            EpiDataView root = trans.FindView(bindings[0].Binding.Split('.')[0]);
            if (root != null && root.HasRow)
            {
                TreeNode node = EpiTreeView.Nodes.Add(Convert.ToString(root.CurrentValue(bindings[0].ColumnString)));
                foreach (EpiTreeBinding binding in bindings.Skip(1))
                {
                    EpiDataView view = trans.FindView(binding.Binding.Split('.')[0]);
                    TreeNode parent = binding.FolderCaption == null ? node : node.Nodes.Add(binding.FolderCaption);
                    foreach (DataRowView row in view.dataView)
                    {
                        parent.Nodes.Add(Convert.ToString(row[binding.ColumnString]));
                    }
                }
                EpiTreeView.ExpandAll();
            }
            EpiTreeView.EndUpdate();
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    /// <summary>A panel whose sheets are laid out by its dock manager.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager { HostControl = this };
        }

        public object EpiSelectedSheet { get; set; }
    }
}

// Stand-in for the commercial control library: toolbars manager building real menus and tool strips (Infragistics.Win.UltraWinToolbars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum DropDownArrowStyle
    {
        Default,
        DoubleRow,
        SplitButton
    }

    public enum StateButtonMenuDisplayStyle
    {
        Default,
        WhenToolHasFocus
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            this.Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    /// <summary>
    /// Shows its toolbars in the top dock area of DockWithinContainer: a toolbar holding only
    /// popup menus becomes a MenuStrip, any other a ToolStrip. Item Name = tool key, Text = the
    /// caption of the tool's shared props (the key when it has none). The UI is rebuilt at EndInit
    /// and whenever tools or toolbars are added later; clicking a button or menu item raises ToolClick.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
        private readonly Dictionary<UltraToolbar, ToolStrip> strips = new Dictionary<UltraToolbar, ToolStrip>();
        private Control dockWithinContainer;
        private bool initializing;

        public UltraToolbarsManager()
        {
            this.Tools = new ToolsCollection(this);
            this.Toolbars = new UltraToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        /// <summary>The root tools: one per key, owning the shared props of every instance of that key.</summary>
        public ToolsCollection Tools { get; }

        public UltraToolbarsCollection Toolbars { get; }

        public Control DockWithinContainer
        {
            get { return this.dockWithinContainer; }
            set { this.dockWithinContainer = value; this.Build(); }
        }

        public Type DockWithinContainerBaseType { get; set; }

        public int DesignerFlags { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Build();
        }

        protected virtual void OnToolClick(ToolClickEventArgs e)
        {
            this.ToolClick?.Invoke(this, e);
        }

        internal ToolBase Root(ToolBase tool)
        {
            return this.Tools.Exists(tool.Key) ? this.Tools[tool.Key] : tool;
        }

        /// <summary>Builds the strip of each toolbar whose tools (or menu contents) changed since it was last built.</summary>
        internal void Build()
        {
            if (this.initializing || this.dockWithinContainer == null)
            {
                return;
            }
            // Every toolbar goes into the top dock area here, whatever its DockedRow, DockedColumn
            // or FloatingSize, and is shown as a Windows Forms MenuStrip or ToolStrip; the
            // library's manager places each toolbar by those settings, can float it, and draws its
            // toolbars itself rather than as tool strips.
            UltraToolbarsDockArea area = this.DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (area == null)
            {
                area = new UltraToolbarsDockArea { ToolbarsManager = this };
                this.dockWithinContainer.Controls.Add(area);
            }
            int height = 0;
            foreach (UltraToolbar toolbar in this.Toolbars)
            {
                ToolStrip strip;
                if (!this.strips.TryGetValue(toolbar, out strip))
                {
                    bool menu = toolbar.Tools.Count > 0 && toolbar.Tools.All(t => t is PopupMenuTool);
                    strip = menu ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.Dock = DockStyle.Top;
                    strip.Name = toolbar.Key;
                    this.strips[toolbar] = strip;
                    area.Controls.Add(strip);
                    strip.BringToFront();
                }
                string layout = this.Outline(toolbar.Tools);
                if (!Equals(strip.Tag, layout))
                {
                    strip.Tag = layout;
                    Forget(strip.Items);
                    strip.Items.Clear();
                    this.AddItems(strip.Items, toolbar.Tools, strip is MenuStrip);
                }
                strip.Text = toolbar.Text;
                height += strip.Height;
            }
            area.Height = height;
        }

        private static void Forget(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                (item.Tag as SharedProps)?.Items.Remove(item);
                if (item is ToolStripDropDownItem)
                {
                    Forget(((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }

        private string Outline(ToolsCollection tools)
        {
            return string.Join(",", tools.Select(t => t.Key + (t.InstanceProps.IsFirstInGroup ? "|" : string.Empty)
                + (t is PopupMenuTool ? "[" + this.Outline(this.MenuTools(t)) + "]" : string.Empty)));
        }

        private ToolsCollection MenuTools(ToolBase popup)
        {
            return ((this.Root(popup) as PopupMenuTool) ?? (PopupMenuTool)popup).Tools;
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool menu)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && items.Count > 0)
                {
                    items.Add(new ToolStripSeparator());
                }
                items.Add(this.MakeItem(tool, menu));
            }
        }

        private ToolStripItem MakeItem(ToolBase tool, bool menu)
        {
            ToolStripItem item;
            string controlName = (tool as ControlContainerTool)?.ControlName;
            Control control = string.IsNullOrEmpty(controlName) ? null : this.dockWithinContainer.Controls.Find(controlName, true).FirstOrDefault();
            if (control != null)
            {
                item = new ControlHost(control);
                control.Visible = true;
            }
            else if (tool is PopupMenuTool)
            {
                ToolStripDropDownItem dropDown = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
                this.AddItems(dropDown.DropDownItems, this.MenuTools(tool), true);
                item = dropDown;
            }
            else
            {
                item = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                item.Click += (s, e) => this.OnToolClick(new ToolClickEventArgs(this.Root(tool)));
            }
            item.Name = tool.Key;
            tool.SharedProps.Show(item);
            return item;
        }
    }

    /// <summary>Hosts a control at its own size; never disposes it from a finalizer.</summary>
    internal sealed class ControlHost : ToolStripControlHost
    {
        internal ControlHost(Control control) : base(control)
        {
            GC.SuppressFinalize(this);
        }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return this.Control.Size;
        }
    }

    /// <summary>The area at one edge of the form; the top one holds the menus and toolbars.</summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public UltraToolbarsDockArea()
        {
            this.DockedPosition = DockedPosition.Top;
        }

        public DockedPosition DockedPosition
        {
            get { return this.dockedPosition; }
            set
            {
                this.dockedPosition = value;
                this.Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return this.toolbarsManager; }
            set
            {
                this.toolbarsManager?.DockAreas.Remove(this);
                this.toolbarsManager = value;
                value?.DockAreas.Add(this);
            }
        }
    }

    public class UltraToolbarsCollection : KeyedList<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal UltraToolbarsCollection(UltraToolbarsManager manager)
            : base(i => i.Key, "toolbar")
        {
            this.manager = manager;
        }

        public void Add(UltraToolbar toolbar)
        {
            this.AddRange(new[] { toolbar });
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                toolbar.Manager = this.manager;
                this.Items.Add(toolbar);
            }
            this.manager.Build();
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            this.Key = key;
            this.NonInheritedTools = new ToolsCollection(this);
        }

        public string Key { get; }

        public string Text { get; set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public Size FloatingSize { get; set; }

        /// <summary>The tool instances shown on this toolbar, in order.</summary>
        public ToolsCollection NonInheritedTools { get; }

        /// <summary>The same collection as NonInheritedTools.</summary>
        public ToolsCollection Tools
        {
            get { return this.NonInheritedTools; }
        }

        internal UltraToolbarsManager Manager { get; set; }
    }

    public class ToolsCollection : KeyedList<ToolBase>
    {
        private readonly object owner;

        internal ToolsCollection(object owner)
            : base(i => i.Key, "tool")
        {
            this.owner = owner;
        }

        internal UltraToolbarsManager Manager
        {
            get { return this.owner as UltraToolbarsManager ?? (this.owner as UltraToolbar)?.Manager ?? (this.owner as ToolBase)?.Manager; }
        }

        public ToolBase Add(ToolBase tool)
        {
            this.AddRange(new[] { tool });
            return tool;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                tool.Owner = this;
                this.Items.Add(tool);
            }
            this.Manager?.Build();
        }
    }

    /// <summary>
    /// A tool. The instance in the manager's Tools is the root; instances in toolbars and menus
    /// share the root's props (SharedProps and SharedPropsInternal are that same object).
    /// </summary>
    public abstract class ToolBase
    {
        private readonly SharedProps ownProps;

        protected ToolBase(string key)
        {
            this.Key = key;
            this.ownProps = new SharedProps(key);
        }

        public string Key { get; }

        public SharedProps SharedProps
        {
            get
            {
                UltraToolbarsManager manager = this.Manager;
                return manager == null ? this.ownProps : manager.Root(this).ownProps;
            }
        }

        public SharedProps SharedPropsInternal
        {
            get { return this.SharedProps; }
        }

        public InstanceProps InstanceProps { get; } = new InstanceProps();

        public string ForceApplyResources { get; set; }

        internal ToolsCollection Owner { get; set; }

        internal UltraToolbarsManager Manager
        {
            get { return this.Owner?.Manager; }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set key is dropped and the tool becomes a plain button with no checked state;
        /// in the library a state button toggles a checked state when clicked, and state buttons
        /// with the same option set key are grouped by that set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            this.Tools = new ToolsCollection(this);
        }

        /// <summary>The items of the menu (read from the root popup of the key).</summary>
        public ToolsCollection Tools { get; }

        /// <summary>
        /// Stored only and never applied to an item; the library uses it to choose how the popup's
        /// drop-down arrow is drawn, for example as a split button.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    /// <summary>Hosts the control named ControlName (found in the manager's container).</summary>
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }
    }

    /// <summary>Props shared by all instances of a key; Caption, Enabled and Visible show at once.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        private readonly string key;
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        internal SharedProps(string key)
        {
            this.key = key;
        }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.Items.ForEach(this.Sync); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; this.Items.ForEach(this.Sync); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.Items.ForEach(this.Sync); }
        }

        /// <summary>
        /// Stored only, and no item receives it, so pressing the keys does nothing here; in the
        /// library, pressing a tool's shortcut runs that tool as a click would.
        /// </summary>
        public Shortcut Shortcut { get; set; }

        /// <summary>
        /// An image set in either holder is never shown on an item here; the library draws the
        /// tool's image from these appearances.
        /// </summary>
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();

        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();

        internal void Show(ToolStripItem item)
        {
            item.Tag = this;
            this.Items.Add(item);
            this.Sync(item);
        }

        private void Sync(ToolStripItem item)
        {
            if (!(item is ToolStripControlHost))
            {
                item.Text = !string.IsNullOrEmpty(this.caption) ? this.caption : item is ToolStripDropDownButton ? string.Empty : this.key;
            }
            item.Enabled = this.enabled;
            item.Available = this.visible;
        }
    }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }
}

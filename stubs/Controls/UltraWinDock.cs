// Stand-in for the commercial control library: dock manager laying out its panes, tab groups as tabs (Infragistics.Win.UltraWinDock).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom
    }

    public enum ChildPaneStyle
    {
        Default,
        TabGroup
    }

    public enum DockAreaLayoutStyle
    {
        Default,
        FillContainer
    }

    public enum Location
    {
        Default,
        Top,
        Bottom
    }

    /// <summary>
    /// Lays out each dock area once, at EndInit (or when the host's handle is created): the
    /// WindowDockingArea that holds a pane's control (through its DockableWindow) is emptied and
    /// filled with a TabControl (one tab per pane, tab text = pane Text) for a TabGroup area, or
    /// with the pane's control itself otherwise. An area with no such WindowDockingArea gets a new
    /// one on HostControl, docked at the area's side.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        internal readonly List<Control> Windows = new List<Control>();
        private Control hostControl;
        private bool initializing;

        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container?.Add(this);
        }

        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();

        public Control HostControl
        {
            get { return this.hostControl; }
            set
            {
                this.hostControl = value;
                if (value != null)
                {
                    value.HandleCreated += (s, e) => this.Arrange();
                }
            }
        }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        public bool ShowCloseButton { get; set; }

        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();

        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();

        public void BeginInit()
        {
            this.initializing = true;
        }

        public void EndInit()
        {
            this.initializing = false;
            this.Arrange();
        }

        /// <summary>
        /// In this stub each area is laid out once and then stays fixed, unlike Infragistics, where
        /// users can drag, float, pin and re-dock panes at run time.
        /// </summary>
        private void Arrange()
        {
            if (this.initializing)
            {
                return;
            }
            foreach (DockAreaPane area in this.DockAreas.Where(a => a.Content == null))
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null).ToList();
                Control target = panes.Select(p => AreaOf(p.Control)).FirstOrDefault(a => a != null);
                Control host = this.hostControl ?? this.Windows.Select(w => w.Parent).FirstOrDefault(p => p != null && !(p is WindowDockingArea));
                if (panes.Count == 0 || (target == null && host == null))
                {
                    continue;
                }
                if (target == null)
                {
                    target = new WindowDockingArea { Owner = this, Size = area.Size, Dock = new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom }[(int)area.DockedLocation] };
                    host.Controls.Add(target);
                }
                Control content = area.ChildPaneStyle == ChildPaneStyle.TabGroup ? new TabControl() : new Panel();
                foreach (DockableControlPane pane in panes)
                {
                    pane.Control.Dock = DockStyle.Fill;
                    if (pane.Control is ScrollableControl scrollable)
                    {
                        scrollable.AutoScroll = true;
                    }
                    if (content is TabControl)
                    {
                        pane.Tab = new TabPage(pane.Text ?? pane.Key ?? string.Empty);
                        pane.Tab.Controls.Add(pane.Control);
                        ((TabControl)content).TabPages.Add(pane.Tab);
                    }
                    else
                    {
                        content.Controls.Add(pane.Control);
                    }
                }
                content.Dock = DockStyle.Fill;
                target.Controls.Clear();
                target.Controls.Add(content);
                area.Content = content;
            }
        }

        private static Control AreaOf(Control control)
        {
            while (control != null && !(control is WindowDockingArea))
            {
                control = control.Parent;
            }
            return control;
        }
    }

    public class DockGroupSettings
    {
        /// <summary>
        /// TabLocation and TabStyle are only stored in this stub, so tabs show at the top of a
        /// plain TabControl; Infragistics draws them at the set edge in the set style.
        /// </summary>
        public Location TabLocation { get; set; }

        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class DockAreasCollection : List<DockAreaPane>
    {
    }

    public class DockablePanesCollection : List<DockablePaneBase>
    {
    }

    /// <summary>A docked area holding panes (shown as tabs when ChildPaneStyle is TabGroup).</summary>
    public class DockAreaPane
    {
        /// <summary>
        /// The id is dropped in this stub; Infragistics keeps it as the pane's identity when
        /// layouts are saved and loaded.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            this.DockedLocation = location;
        }

        public DockedLocation DockedLocation { get; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public Guid DockedBefore { get; set; }

        public Size Size { get; set; }

        public Size UnfilledSize { get; set; }

        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();

        internal Control Content { get; set; }
    }

    public abstract class DockablePaneBase
    {
        private string text;

        public string Key { get; set; }

        public Size Size { get; set; }

        /// <summary>The pane's caption; also the text of its tab.</summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
                if (this.Tab != null)
                {
                    this.Tab.Text = value;
                }
            }
        }

        internal TabPage Tab { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// Every argument is ignored in this stub; Infragistics uses them to place the pane under
        /// its docked and floating parents at the given index.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }

        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>Base of the designer's docking controls: each names its dock manager.</summary>
    public class DockControlBase : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get
            {
                return this.owner;
            }
            set
            {
                this.owner?.Windows.Remove(this);
                this.owner = value;
                value?.Windows.Add(this);
            }
        }
    }

    public class WindowDockingArea : DockControlBase
    {
    }

    public class DockableWindow : DockControlBase
    {
    }

    public class UnpinnedTabArea : DockControlBase
    {
    }

    public class AutoHideControl : DockControlBase
    {
    }
}

// Stand-in for the commercial control library: status bar with keyed panels (Infragistics.Win.UltraWinStatusBar).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Default,
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Text,
        Date,
        Time
    }

    /// <summary>A bar docked at the bottom that shows one label per panel, in order.</summary>
    public class UltraStatusBar : Control, ISupportInitialize
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public UltraStatusBar()
        {
            this.Panels = new StatusPanelsCollection(this.strip);
            this.Dock = DockStyle.Bottom;
            this.Controls.Add(this.strip);
        }

        public StatusPanelsCollection Panels { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly StatusStrip strip;

        internal StatusPanelsCollection(StatusStrip strip)
        {
            this.strip = strip;
        }

        public UltraStatusPanel this[string key]
        {
            get { return this.Find(p => p.Key == key) ?? throw new KeyNotFoundException("No status panel '" + key + "'."); }
        }

        public new void Add(UltraStatusPanel panel)
        {
            base.Add(panel);
            this.strip.Items.Add(panel.Label);
            // In this stub a Date or Time panel gets the current date or time written once, when
            // it is added and only if its Text is empty, and it never refreshes; Infragistics
            // keeps such panels showing the current date or time itself.
            if (panel.Style == PanelStyle.Date && string.IsNullOrEmpty(panel.Text))
            {
                panel.Text = DateTime.Today.ToShortDateString();
            }
            else if (panel.Style == PanelStyle.Time && string.IsNullOrEmpty(panel.Text))
            {
                panel.Text = DateTime.Now.ToShortTimeString();
            }
        }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                this.Add(panel);
            }
        }
    }

    /// <summary>One panel; its Text shows at once in the bar.</summary>
    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private PanelSizingMode sizingMode;

        public string Key { get; set; }

        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return this.sizingMode; }
            set { this.sizingMode = value; this.Label.Spring = value == PanelSizingMode.Spring; }
        }

        public string Text
        {
            get { return this.Label.Text; }
            set { this.Label.Text = value; }
        }
    }
}

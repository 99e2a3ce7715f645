namespace Erp.UI.App.CountCycleEntry
{
    using Ice.Lib.Framework;
    
    using Infragistics.Win.UltraWinDock;

    /// <summary>
    /// Represents the sheets of the void blank tags form: tags and PCID tags.
    /// </summary>
    public partial class VoidBlankTagDockPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        #region constructor

        /// <summary>
        /// Public constructor -- TagDockablePane.
        /// </summary>
        public VoidBlankTagDockPanel()
        {
            // This builds one dock area docked left, with the tags and PCID tags panels as tabs
            // along the bottom. The PCID tags window starts at x -10000, out of view.
            this.InitializeComponent();
            // The panel fills the form, so the sheets keep the room that they grow into with the font.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

        /// <summary>
        /// Releases the resources used by the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

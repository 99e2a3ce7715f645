namespace Erp.UI.App.CountCycleEntry
{
    using Ice.Lib.Framework;
    
    using Infragistics.Win.UltraWinDock;

    /// <summary>
    /// Represents the Form Script.
    /// </summary>
    public partial class GridDockPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        #region constructor

        /// <summary>
        /// Public constructor -- TableDockablePane.
        /// </summary>
        public GridDockPanel()
        {
            // This builds one dock area docked left, with the parts and container panels as tabs
            // along the bottom. The container window starts at x -10000, out of view.
            this.InitializeComponent();
            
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

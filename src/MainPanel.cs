namespace Erp.UI.App.CountCycleEntry
{
    using Ice.Lib.Framework;
    
    using Infragistics.Win.UltraWinDock;

    /// <summary>
    /// Represents the main sheet of the form: the count cycle detail.
    /// </summary>
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        #region constructor

        /// <summary>
        /// Public constructor -- DetailDockablePane.
        /// </summary>
        public MainPanel()
        {
            // This builds one dock area docked left, with the detail panel as its one tab
            // along the bottom.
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

namespace Erp.UI.App.CountCycleEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Erp.Adapters.CCCountCycle;
    
    using Infragistics.Win.UltraWinGrid;

    using Ice.Core;
    using Erp.UI.Controls.Combos;
    using Ice.Lib.Framework;
    using Erp.Adapters;

    /// <summary>
    /// Represents the countTagEntry script.
    /// </summary>
    public class GenerateTagsForm : Ice.Lib.Framework.EpiBaseForm
    {
        #region Class Level Variables

        // The transaction object of the adapter being used in the form.
        Transaction trans;

        private System.ComponentModel.IContainer components;

        public GenerateTagsPanel generateTagsPanel1;
        #endregion

        #region Public Properties
        #endregion

        #region Properties

        /// <summary>
        /// Constructor
        /// </summary>
        public GenerateTagsForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // This overload only builds the controls. It keeps no transaction and attaches no
            // button handlers, so both buttons do nothing here.
            this.InitializeComponent();

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public GenerateTagsForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            this.InitializeComponent();

            // The cast throws InvalidCastException when iTrans is not a Transaction.
            this.trans = (Transaction)iTrans;

            // Handlers are attached after InitializeComponent because the panel and its buttons
            // are created there and are null before it.
            this.generateTagsPanel1.btnCancel.Click += this.btnCancel_Click;
            this.generateTagsPanel1.btnGenTag.Click += this.btnGenTag_Click;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This detaches the handlers attached by the EpiTransaction constructor, so the
                // panel's buttons stop referring to this form. When the form came from the other
                // constructor, these removals do nothing.
                this.generateTagsPanel1.btnGenTag.Click -= this.btnGenTag_Click;
                this.generateTagsPanel1.btnCancel.Click -= this.btnCancel_Click;
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerateTagsForm));
            this.generateTagsPanel1 = new Erp.UI.App.CountCycleEntry.GenerateTagsPanel();
            this.SuspendLayout();
            // 
            // generateTagsPanel1
            // 
            this.generateTagsPanel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.generateTagsPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generateTagsPanel1.EpiGuid = "a677c25d-6ff3-46ae-8ffc-193f4d4c830a";
            this.generateTagsPanel1.Location = new System.Drawing.Point(0, 0);
            this.generateTagsPanel1.Name = "generateTagsPanel1";
            this.generateTagsPanel1.Size = new System.Drawing.Size(615, 227);
            this.generateTagsPanel1.TabIndex = 0;
            // 
            // GenerateTagsForm
            // 
            this.ClientSize = new System.Drawing.Size(615, 227);
            this.Controls.Add(this.generateTagsPanel1);
            this.EpiGuid = "f514b003-d006-485f-8094-98b1bd53305c";
            this.Name = "GenerateTagsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        #region Grid Events

        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Cancelling here means no row can ever be added through the grid.
            e.Cancel = true;
        }

        /// <summary>
        /// Handles the KeyDown event of the grid control.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    break;
            }
        }

        // Prevent the end-user from deleting records in the grid.
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Methods

        #region Event handlers

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Generate closes the form the same way Cancel does; this handler itself generates no
        /// tags.
        /// </summary>
        private void btnGenTag_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Event Handlers

        #region Other

        /// <summary>
        /// Initializes components that cannot be setup using the GUI designer.
        /// </summary>
        protected override void SetDisplay()
        {
            base.SetDisplay();
            // Combos are set up after the base display so the base setup has already run.
            this.SetupCombos();
           
        }

        /// <summary>
        /// Set up the grid's value lists, filter comboboxes, or dropdown lists.
        /// </summary>
        private void SetupCombos()
        {
           
        }
        /// <summary>
        /// Override to have your logic execute after the grid has been populated and redrawn.
        /// </summary>
        protected override void OnFormLoaded()
        {
            // The base load runs first, so any logic added below sees a loaded form.
            base.OnFormLoaded();

         
        }
        #endregion
        #endregion
        #endregion

     
    }
}

/*
 * Shows a small dialog that asks whether to post a count. The transaction constructor hooks the
 * panel's Post and Cancel buttons. Each button sets the dialog result to OK or Cancel and closes
 * the form. The form does no posting of its own, and Dispose unhooks the same two handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Erp.UI.Controls.Combos;

namespace Erp.UI.App.CountCycleEntry
{
    /// <summary>
    /// Summary description for PostCount.
    /// </summary>
    public class PostCountForm : EpiBaseForm
    {

        /// <summary>
        /// Holds the transaction given to the constructor, cast to this application's Transaction
        /// type; the cast throws if a different EpiTransaction subclass is passed.
        /// </summary>
        private Transaction trans;

        /// <summary>
        /// Required designer variable.
        /// </summary>

        public Erp.UI.App.CountCycleEntry.PostCountPanel postCountPanel1;
        public PostCountForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public PostCountForm(Ice.Lib.Framework.EpiTransaction iTrans):base(iTrans)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            this.trans = (Transaction) iTrans;

            // The handlers are attached after InitializeComponent because postCountPanel1 and its
            // buttons exist only once that method has run.
            this.postCountPanel1.btnCancel.Click +=new EventHandler(btnCancel_Click);
            this.postCountPanel1.btnPost.Click +=new EventHandler(btnPost_Click);
        }
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                // Removing a newly built delegate works because delegates compare equal by target
                // and method, so these match the ones added in the constructor.
                this.postCountPanel1.btnPost.Click -=new EventHandler(btnPost_Click);
                this.postCountPanel1.btnCancel.Click -=new EventHandler(btnCancel_Click);

            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostCountForm));
            this.postCountPanel1 = new Erp.UI.App.CountCycleEntry.PostCountPanel();
            this.SuspendLayout();
            // 
            // postCountPanel1
            // 
            this.postCountPanel1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.postCountPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.postCountPanel1.EpiGuid = "c9777ed5-0e02-478d-b3b6-4a8691fb0555";
            this.postCountPanel1.Location = new System.Drawing.Point(0, 0);
            this.postCountPanel1.Name = "postCountPanel1";
            this.postCountPanel1.Size = new System.Drawing.Size(488, 142);
            this.postCountPanel1.TabIndex = 0;
            // 
            // PostCountForm
            // 
            this.ClientSize = new System.Drawing.Size(488, 142);
            this.Controls.Add(this.postCountPanel1);
            this.Name = "PostCountForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
            EpiGuid="3b6d3ecc-060c-404b-84f8-70c9628b96ce";

        }
        #endregion

        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // Cancelling the event stops the grid from adding a row.
            e.Cancel = true;
        }

        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Cancelling the event keeps the selected rows from being deleted.
                e.Cancel = true;
            }

            catch
            {}
        }
    

        private void btnCancel_Click(object sender,EventArgs e)
        {
            // Setting DialogResult before Close makes a modal ShowDialog call return Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void btnPost_Click(object sender,EventArgs e)
        {
            // OK tells the caller that the user chose to post.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();

        }
        private void SetupCombos()
        {
            
        }

        protected override void OnFormLoaded()
        {
            base.OnFormLoaded();
        }
    }

}

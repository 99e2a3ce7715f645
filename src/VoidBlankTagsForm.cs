/*
 * Builds a form that hosts the void-blank-tag dock panel and closes when the Cancel button on
 * either of that panel's two inner panels is clicked. Only the transaction constructor sets the
 * form read-only, stores the transaction and wires the Cancel buttons; the other constructor only
 * builds the controls.
 */
namespace Erp.UI.App.CountCycleEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.Core;
    using Erp.BO;
    using Erp.Adapters;
    using Ice.Lib.Framework;
    using Erp.UI.App.CountCycleEntry;

    /// <summary>
    /// Represents the CCTag Base BO  Void script.
    /// </summary>
    public partial class VoidBlankTagsForm : Ice.Lib.Framework.EpiBaseForm
    {
        #region Class Level Variables

        // The transaction object of the adapter being used in the form.
        Transaction trans;
        #endregion
        #region Properties
        /// <summary>
        /// Constructor
        /// </summary>
        public VoidBlankTagsForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public VoidBlankTagsForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            this.InitializeComponent();
            // The cast throws InvalidCastException if the passed transaction is not a Transaction.
            this.trans = (Transaction)iTrans;

            this.IsEpiReadOnly = true;
            // Both Cancel buttons share one handler, so either one closes the whole form.
            this.voidBlankTagDockPanel1.voidBlankTagsPanel1.btnCancel.Click += btnCancel_Click;
            this.voidBlankTagDockPanel1.voidBlankPCIDTagsPanel1.btnCancel.Click += btnCancel_Click;
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Detaches the handler from the first panel's Cancel button, and only when the
                    // container exists.
                    this.voidBlankTagDockPanel1.voidBlankTagsPanel1.btnCancel.Click -= btnCancel_Click;
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are added. ApplyResources runs last, so resource
        /// values replace the designer values set before it.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoidBlankTagsForm));
            this.voidBlankTagDockPanel1 = new Erp.UI.App.CountCycleEntry.VoidBlankTagDockPanel();
            this.SuspendLayout();
            // 
            // voidBlankTagDockPanel1
            // 
            this.voidBlankTagDockPanel1.AutoScroll = true;
            this.voidBlankTagDockPanel1.EpiGuid = "5da89c72-93c2-460f-a6d6-bddd7a3de700";
            this.voidBlankTagDockPanel1.EpiSelectedSheet = null;
            this.voidBlankTagDockPanel1.Location = new System.Drawing.Point(3, 3);
            this.voidBlankTagDockPanel1.Name = "voidBlankTagDockPanel1";
            this.voidBlankTagDockPanel1.Size = new System.Drawing.Size(749, 450);
            this.voidBlankTagDockPanel1.TabIndex = 0;
            // 
            // VoidBlankTagsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 460);
            this.Controls.Add(this.voidBlankTagDockPanel1);
            this.EpiGuid = "bbcb6d72-57af-47ec-bf23-d2c7dfa07676";
            this.Name = "VoidBlankTagsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
    }
}

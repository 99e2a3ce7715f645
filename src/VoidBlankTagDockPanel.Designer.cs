namespace Erp.UI.App.CountCycleEntry
{
    partial class VoidBlankTagDockPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Component designer generated code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("6d8c1f3b-16fa-4e71-861c-728e5186fac8"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8d2955ca-c3da-40e9-9d97-51d9bd482914"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6d8c1f3b-16fa-4e71-861c-728e5186fac8"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.CountCycleEntry.VoidBlankTagDockPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2171d9b3-a500-4b97-b488-df684ffff9aa"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("6d8c1f3b-16fa-4e71-861c-728e5186fac8"), -1);
            this.voidBlankTagsPanel1 = new Erp.UI.App.CountCycleEntry.VoidBlankTagsPanel();
            this.voidBlankPCIDTagsPanel1 = new Erp.UI.App.CountCycleEntry.VoidBlankPCIDTagsPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.voidBlankTagsPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 735, 424);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.voidBlankPCIDTagsPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 730, 422);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(749, 450);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // voidBlankTagsPanel1
            // 
            this.voidBlankTagsPanel1.EpiGuid = "ddd96d52-d73f-4902-9013-054826404aec";
            this.voidBlankTagsPanel1.Location = new System.Drawing.Point(0, 0);
            this.voidBlankTagsPanel1.Name = "voidBlankTagsPanel1";
            this.voidBlankTagsPanel1.Size = new System.Drawing.Size(749, 426);
            this.voidBlankTagsPanel1.TabIndex = 0;
            // 
            // voidBlankPCIDTagsPanel1
            // 
            this.voidBlankPCIDTagsPanel1.EpiGuid = "cf40bc82-fcf2-43b8-926e-768f7502d199";
            this.voidBlankPCIDTagsPanel1.Location = new System.Drawing.Point(0, 0);
            this.voidBlankPCIDTagsPanel1.Name = "voidBlankPCIDTagsPanel1";
            this.voidBlankPCIDTagsPanel1.Size = new System.Drawing.Size(749, 426);
            this.voidBlankPCIDTagsPanel1.TabIndex = 1;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(749, 450);
            this.windowDockingArea1.TabIndex = 2;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.voidBlankTagsPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(749, 426);
            this.dockableWindow1.TabIndex = 3;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.voidBlankPCIDTagsPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(749, 426);
            this.dockableWindow2.TabIndex = 4;
            // 
            // VoidBlankTagDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "VoidBlankTagDockPanel";
            this.Size = new System.Drawing.Size(749, 450);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal VoidBlankTagsPanel voidBlankTagsPanel1;
        internal VoidBlankPCIDTagsPanel voidBlankPCIDTagsPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
    }
}

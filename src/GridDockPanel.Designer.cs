namespace Erp.UI.App.CountCycleEntry
{
	partial class GridDockPanel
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
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("8c7f3756-252e-417b-bf1d-4c04113e1b3a"));
			Infragistics.Win.UltraWinDock.DockableControlPane tableDockablePane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("642a5d19-1a6b-4174-a0d1-1968cc0e9101"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8c7f3756-252e-417b-bf1d-4c04113e1b3a"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.CountCycleEntry.GridDockPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane tableDockablePane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("867fd06a-4615-48f4-b545-b59a13e56d7a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("8c7f3756-252e-417b-bf1d-4c04113e1b3a"), -1);
			this.partsPanel1 = new Erp.UI.App.CountCycleEntry.PartsPanel();
            this.pcidPanelcs1 = new Erp.UI.App.CountCycleEntry.PCIDPanelcs();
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
            tableDockablePane1.Control = this.partsPanel1;
            tableDockablePane1.OriginalControlBounds = new System.Drawing.Rectangle(299, 13, 658, 218);
            tableDockablePane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(tableDockablePane1, "dockableControlPane1");
            tableDockablePane2.Control = this.pcidPanelcs1;
            tableDockablePane2.OriginalControlBounds = new System.Drawing.Rectangle(224, 114, 790, 305);
            tableDockablePane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(tableDockablePane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            tableDockablePane1,
            tableDockablePane2});
            dockAreaPane1.Size = new System.Drawing.Size(707, 218);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // partsPanel1
            // 
            this.partsPanel1.EpiGuid = "f7f64d11-5bfc-429f-a688-eeb53dd0a26c";
            this.partsPanel1.Location = new System.Drawing.Point(0, 2);
            this.partsPanel1.Name = "partsPanel1";
            this.partsPanel1.Size = new System.Drawing.Size(707, 192);
            this.partsPanel1.TabIndex = 16;
            // 
            // pcidPanelcs1
            // 
            this.pcidPanelcs1.EpiGuid = "8edf0835-af92-4b13-b14d-71308d65b144";
            this.pcidPanelcs1.Location = new System.Drawing.Point(0, 2);
            this.pcidPanelcs1.Name = "pcidPanelcs1";
            this.pcidPanelcs1.Size = new System.Drawing.Size(707, 192);
            this.pcidPanelcs1.TabIndex = 17;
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
            this.windowDockingArea1.Size = new System.Drawing.Size(707, 218);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.partsPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(707, 194);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.pcidPanelcs1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(707, 194);
            this.dockableWindow2.TabIndex = 20;
            // 
            // GridDockPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "GridDockPanel";
            this.Size = new System.Drawing.Size(707, 218);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        internal PartsPanel partsPanel1;
        internal PCIDPanelcs pcidPanelcs1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
    }
}

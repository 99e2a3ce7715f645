/*
 * Drives the count cycle entry window: it lays out a tree of cycle headers and parts on the left
 * and the main detail panel on the right, with menus, a standard toolbar, a navigation toolbar and
 * an Actions menu. The constructor casts the incoming transaction to Transaction and subscribes to
 * its events, which refill the year, period and cycle combos and switch the Actions tools on or
 * off. Toolbar clicks either call a Transaction method or launch a report form, keyed by the
 * warehouse, year, month, cycle number and full-physical flag that the transaction holds. Dispose
 * removes the same handlers the constructor and OnFormLoaded add, so any handler added later must
 * also be removed there.
 */
using Erp.Adapters.CCCountCycle;
using Erp.Adapters.InventoryAttributeSearch;
using Erp.Adapters.LegalNumGenOpts;
using Erp.UI.Controls.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.BOReader;
using Erp.Contracts.BO.CCCountCycle;
using Erp.UI.App.CountCycleEntry;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib;
using Ice.Lib.ExtendedProperties;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Epicor.ServiceModel.Channels;

namespace Erp.UI.App.CountCycleEntry
{
    /// <summary>
    /// Windows form for count cycle entry; nearly all data work goes through the Transaction held
    /// in trans, while this class builds the controls and relays user actions to it.
    /// </summary>
    public class CountCycleForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Created empty in the constructor and not read anywhere else in this class.
        /// </summary>
        private DataTable dtWorkflowType;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        /// <summary>
        /// Filled by SetupCombos from the string that trans.fillWhseCombo returns and bound to
        /// cboWarehouseCode; Trans_OnClearCombos does not clear it.
        /// </summary>
        DataTable warehousesSource = new DataTable();
        /// <summary>
        /// Period choices for cboMonth; cleared by Trans_OnClearCombos and refilled by
        /// Trans_OnFillCyclePeriod.
        /// </summary>
        DataTable periodsSource = new DataTable();
        /// <summary>
        /// Cycle number choices for cboCyclNumb; cleared by Trans_OnClearCombos and refilled by
        /// Trans_OnFillCycleNumber.
        /// </summary>
        DataTable cyclesSource = new DataTable();
        /// <summary>
        /// Year choices for cboYears; cleared by Trans_OnClearCombos and refilled by
        /// Trans_OnFillYearsCombo.
        /// </summary>
        DataTable yearsSource = new DataTable();
        /// <summary>
        /// Only the EpiTransaction constructor assigns this field, and every handler below reads
        /// it.
        /// </summary>
        private Transaction trans;
        /// <summary>
        /// Builds the controls only; it does not pass a transaction to the base form, assign trans
        /// or subscribe to any event.
        /// </summary>
        public CountCycleForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. InitializeComponent must run first, because every later step reads
        /// controls it creates, such as the status panel, the tree panel, the navigation combo and
        /// the detail grids.
        /// </summary>
        public CountCycleForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans)
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            this.InitializeComponent();

            // A transaction that is not a Transaction throws InvalidCastException on this cast.
            this.trans = (Transaction)iTrans;

            // SearchName is set only when the transaction has a primary adapter; otherwise the
            // base form keeps its own value.
            if (this.trans.PrimaryAdapter != null)
            {
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
            }
            // The "sbpStatus" key is the first of the four panels that InitializeComponent adds to
            // the status bar, so the transaction writes its status text into that panel.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            this.SetupToolbarImages(this.baseToolbarsManager);

            // Two tree levels: each CCHdr row becomes a node keyed by CycleSeq, and its CCDtl rows
            // become child nodes keyed by PartNum, both with the same node image.
            EpiTreeBinding[] treeBindings = new EpiTreeBinding[2] {
            new EpiTreeBinding("CCHdr.CycleSeq", EpiUIImages.IndexOf("TreeViewNode")),
            new EpiTreeBinding("CCDtl.PartNum", EpiUIImages.IndexOf("TreeViewNode"))};
            treeBindings[0].ColumnString = "CycleSeq";                      // relate this binding to the CycleSeq column in the CCHdr table
            treeBindings[0].ColumnCaption = false;                    // caption should not be on
            treeBindings[1].ColumnString = "PartNum";                    // relate this binding to the PartNum column in the CCDtl table
            treeBindings[1].ColumnCaption = false;                    // caption should not be on
            // Gathers the part nodes under a folder node whose caption is the localized "Part"
            // string.
            treeBindings[1].SetAsFolderNode(EpiString.GetString("Part"), true, false, false);
            this.epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = treeBindings;
            this.epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;

            this.epiTreeViewPanel1.AllowDrop = true;        // be sure to allow drag/drop on this particular control

            // Listen for changes to the Navigation
            this.navControl.EpiBinding = "CCHdrList.CycleSeq";                       // bind to the table and column you want to track
            // Names the five CCHdrList columns that the hidden navigation combo works with,
            // matching the fields that identify a cycle header.
            this.navControl.EpiCombo.SetColumnFilter("WarehouseCode", "CycleSeq", "CCYear", "CCMonth", "FullPhysical");

            // Row inserts in the detail grids are cancelled.
            this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.grdDetails.BeforeRowInsert +=  new BeforeRowInsertEventHandler(grdDetails_beforeRowInsert);
            // The PCID grid shares the same cancelling handler as the parts grid.
            this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.BeforeRowInsert += new BeforeRowInsertEventHandler(grdDetails_beforeRowInsert);

            // Escape in either detail grid undoes pending changes through trans.Undo; other keys
            // are left to the grid.
            this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.grdDetails.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            dtWorkflowType = new DataTable();



            // The transaction raises this event with a Boolean array, and enableActionOpts maps
            // each index to one Actions tool.
            trans.allowActionsOptions += new Transaction.delActionsOptions(enableActionOpts);
            // The next four events let the transaction drive the cascading year, period and cycle
            // combos, whose data it supplies as strings.
            trans.OnFillYearsCombo += new Transaction.fillYearsCombo(this.Trans_OnFillYearsCombo);
            trans.OnFillCyclePeriod += new Transaction.fillCyclePeriod(this.Trans_OnFillCyclePeriod);
            trans.OnFillCycleNumber += new Transaction.fillCycleNumber(this.Trans_OnFillCycleNumber);
            trans.OnClearCombos += new Transaction.clearCombos(this.Trans_OnClearCombos);
            // Applies the filter once using TranDocTypeList as it stands at construction time;
            // cmbTranDocType_DataRetrieved then recomputes it each time the combo loads data.
            trans_TranDocTypeFiltering(true);
            mainPanel1.detailPanel1.cmbTranDocType.DataRetrieved += new EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
        }

        /// <summary>
        /// Empties the year, period and cycle sources together so no stale choices stay in the
        /// cascade; the warehouse list is kept.
        /// </summary>
        void Trans_OnClearCombos()
        {
            yearsSource.Clear();
            periodsSource.Clear();
            cyclesSource.Clear();
        }

        /// <summary>
        /// Rebuilds the cycle list from the string that trans.fillCyclCombo returns;
        /// FormFunctions.ComboFillDescrp loads it into cyclesSource and binds that to the cycle
        /// combo.
        /// </summary>
        void Trans_OnFillCycleNumber()
        {
            cyclesSource.Clear();
            String cycleNums = trans.fillCyclCombo();
            FormFunctions.ComboFillDescrp(cycleNums, cyclesSource, mainPanel1.detailPanel1.cboCyclNumb, true);
            // With an empty result the search row keeps its previous CycleSeq. Otherwise the first
            // column of the first row is used whatever its value, so if the list yields cycles 4
            // and 7 in that order, CycleSeq becomes 4.
            if (cyclesSource.Rows.Count > 0)
            {
                // Writes into row 0 of CCSearchView, so the search view must already have a row
                // when this event fires.
                this.trans.CCSearchView.dataView[0]["CycleSeq"] = cyclesSource.Rows[0][0];
            }
        }

        /// <summary>
        /// Same pattern as the cycle handler: refills periodsSource from trans.fillPerdCombo and
        /// defaults the search row's CCMonth to the first entry.
        /// </summary>
        void Trans_OnFillCyclePeriod()
        {
            periodsSource.Clear();
            string cycPerdStr = trans.fillPerdCombo();
            FormFunctions.ComboFillDescrp(cycPerdStr, periodsSource, mainPanel1.detailPanel1.cboMonth, true);
            if (periodsSource.Rows.Count > 0)
            {
                trans.CCSearchView.dataView[0]["CCMonth"] = periodsSource.Rows[0][0];
            }
        }

        /// <summary>
        /// Same pattern again: refills yearsSource from trans.fillYearCombo and defaults the search
        /// row's CCYear to the first entry.
        /// </summary>
        void Trans_OnFillYearsCombo()
        {
            yearsSource.Clear();
            String yearStr = trans.fillYearCombo();
            FormFunctions.ComboFillDescrp(yearStr, this.yearsSource, mainPanel1.detailPanel1.cboYears, true);
            if (this.yearsSource.Rows.Count > 0)
            {
                trans.CCSearchView.dataView[0]["CCYear"] = this.yearsSource.Rows[0][0];
            }
        }
        /// <summary>
        /// The dataset argument is ignored; each retrieval asks the transaction again for the
        /// available document types and refreshes the combo filter from that list.
        /// </summary>
        void cmbTranDocType_DataRetrieved(DataSet ds)
        {


            this.trans.TranDocTypeList = trans.GetAvailTranDocTypes();
            // An empty list means no extra clause, so only the fixed SystemTranID filter is
            // applied.
            if (trans.TranDocTypeList != "")
            {
                trans_TranDocTypeFiltering(true);
            }

            else
                trans_TranDocTypeFiltering(false);

        }

        /// <summary>
        /// With status true the filter is the fixed clause followed by TranDocTypeList as a second
        /// clause; for a list "X" the result is { "SystemTranID = 'CountCycle'", "X" }. With false
        /// only the fixed clause remains.
        /// </summary>
        void trans_TranDocTypeFiltering(Boolean status)
        {
            if (status == true)
            {
                mainPanel1.detailPanel1.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'CountCycle'",
                    trans.TranDocTypeList                   
                    };
            }
            else
            {
                mainPanel1.detailPanel1.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'CountCycle'" };
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers are removed only on an explicit dispose, not when disposal comes from
            // finalization.
            if (disposing)
            {
                // All removals share one try block, so if one throws, the ones after it are
                // skipped and a localized message naming the form is shown instead.
                try
                {
                    trans.allowActionsOptions -= new Transaction.delActionsOptions(enableActionOpts);
                    mainPanel1.detailPanel1.cmbTranDocType.DataRetrieved -= new EpiCombo.DataRetrievedDelegate(cmbTranDocType_DataRetrieved);
                    // Removes the handler that OnFormLoaded adds, not one from the constructor.
                    this.navControl.EpiCombo.EpiODataView.EpiRowChanging -= new EpiRowChanging(this.Combo_RowChanging);
                    this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.grdDetails.BeforeRowInsert -= new BeforeRowInsertEventHandler(grdDetails_beforeRowInsert);
                    this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.BeforeRowInsert -= new BeforeRowInsertEventHandler(grdDetails_beforeRowInsert);
                    this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.grdDetails.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
                    this.trans.OnFillYearsCombo -= new Transaction.fillYearsCombo(this.Trans_OnFillYearsCombo);
                    this.trans.OnFillCyclePeriod -= new Transaction.fillCyclePeriod(this.Trans_OnFillCyclePeriod);
                    this.trans.OnFillCycleNumber -= new Transaction.fillCycleNumber(this.Trans_OnFillCycleNumber);
                    this.trans.OnClearCombos -= new Transaction.clearCombos(this.Trans_OnClearCombos);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }


                // components owns the dock manager and toolbars manager, which InitializeComponent
                // created with this container.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed on both paths, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree panel is docked left and mainPanel1 fills the rest of the form
        /// through the dock manager, with a four-panel status bar at the bottom. The navigation
        /// combo sits hidden off screen at -10000 and appears only inside the NavigationTool
        /// container on the navigation toolbar. The toolbars manager holds one shared definition
        /// for each tool key, with separate instances placed on toolbars and menus. Most Actions
        /// tools start disabled until enableActionOpts turns them on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.CountCycleEntry.CountCycleForm));
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b375a9b-b4ba-4b67-b83b-7018f3e0ac1a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"), -1);
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2_ = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2_ = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReprintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTagsPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTagsPCID");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidBlankTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartCountSeq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RevStartCount");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintUnreturned");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountVariance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountVarianceSerialN");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCIDCountReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenRecountTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCountPartsNP");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PostCounts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintInventoryMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelPI");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18_ = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44_1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReprintTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTagsPart");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidBlankTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartCountSeq");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("RevStartCount");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintUnreturned");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountVariance");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("CountVarianceSerialN");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenRecountTags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintCountPartsNP");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PostCounts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45_0 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelPI");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintInventoryMovement");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("VoidTagsPCID");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PCIDCountReport");
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainPanel1 = new Erp.UI.App.CountCycleEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "4ab72b4b-88d2-4565-ad70-8e65c513bb5c";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(227, 534);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "65ad0f2d-e5e4-4f95-b7cf-52342f6058f6";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(760, 534);
            this.mainPanel1.TabIndex = 1;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(304, 24);
            this.navControl.TabIndex = 37;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 602);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(992, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("c0742d08-5664-4b80-b450-b4574f087704");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(227, 552);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(72, 40, 552, 312);
            dockableControlPane2.Size = new System.Drawing.Size(560, 486);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(760, 552);
            dockAreaPane2.UnfilledSize = new System.Drawing.Size(560, 497);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 552);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(992, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 552);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(992, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 602);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(992, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(232, 552);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(227, 552);
            this.dockableWindow3.TabIndex = 42;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.mainPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(760, 552);
            this.dockableWindow4.TabIndex = 43;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow4);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(232, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(760, 552);
            this.windowDockingArea2.TabIndex = 36;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 552);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool12,
            popupMenuTool17,
            popupMenuTool13});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool30.InstanceProps.IsFirstInGroup = true;
            buttonTool26.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            popupMenuTool14,
            buttonTool23,
            popupMenuTool18,
            buttonTool24,
            buttonTool30,
            buttonTool31,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool44});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            controlContainerTool2.ControlName = "navControl";
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool42,
            controlContainerTool2});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool10_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool10_.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22_,
            buttonTool23_,
            buttonTool24_,
            buttonTool30_,
            buttonTool31_,
            buttonTool25});
            popupMenuTool10_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool11_.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool26_.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool44_,
            buttonTool26_,
            buttonTool27_,
            buttonTool28_});
            popupMenuTool11_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool13_.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool13_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29});
            popupMenuTool13_.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool22_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool22_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool22_1.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22_1.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool23_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool23_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool23_1.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23_1.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool24_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool24_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool24_1.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool24_1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool25_1.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25_1.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool26_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool26_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool26_1.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool26_1.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool27_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool27_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool27_1.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool27_1.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool28_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool28_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool28_1.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool28_1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool29_1.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool29_1.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool30_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool30_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool30_1.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool30_1.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool31_1.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool31_1.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool31_1.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool31_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool31_1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool12_.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.WhenToolHasFocus;
            popupMenuTool12_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool2,
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool43});
            popupMenuTool12_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37_.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37_.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2_.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.WhenToolHasFocus;
            resources.ApplyResources(stateButtonTool2_.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38_.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool39_.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool39_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42_.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool43_.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool43_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            controlContainerTool2_.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2_.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool15_.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15_.SharedPropsInternal.Visible = false;
            popupMenuTool15_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool16_.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool16_.SharedPropsInternal.Visible = false;
            popupMenuTool16_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DoubleRow;
            resources.ApplyResources(popupMenuTool17_.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool17_.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool74,
            buttonTool76,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool45_});
            popupMenuTool17_.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18_.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SplitButton;
            popupMenuTool18_.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool44_1.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool44_1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool44_1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool46_.SharedPropsInternal, "buttonTool46.SharedPropsInternal");
            buttonTool46_.SharedPropsInternal.Enabled = false;
            buttonTool46_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool48_.SharedPropsInternal, "buttonTool48.SharedPropsInternal");
            buttonTool48_.SharedPropsInternal.Enabled = false;
            buttonTool48_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool49_.SharedPropsInternal, "buttonTool49.SharedPropsInternal");
            buttonTool49_.SharedPropsInternal.Enabled = false;
            buttonTool49_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool50_.SharedPropsInternal, "buttonTool50.SharedPropsInternal");
            buttonTool50_.SharedPropsInternal.Enabled = false;
            buttonTool50_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool51_.SharedPropsInternal, "buttonTool51.SharedPropsInternal");
            buttonTool51_.SharedPropsInternal.Enabled = false;
            buttonTool51_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool52_.SharedPropsInternal, "buttonTool52.SharedPropsInternal");
            buttonTool52_.SharedPropsInternal.Enabled = false;
            buttonTool52_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool53_.SharedPropsInternal, "buttonTool53.SharedPropsInternal");
            buttonTool53_.SharedPropsInternal.Enabled = false;
            buttonTool53_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool54_.SharedPropsInternal, "buttonTool54.SharedPropsInternal");
            buttonTool54_.SharedPropsInternal.Enabled = false;
            buttonTool54_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool55_.SharedPropsInternal, "buttonTool55.SharedPropsInternal");
            buttonTool55_.SharedPropsInternal.Enabled = false;
            buttonTool55_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool76_.SharedPropsInternal, "buttonTool74.SharedPropsInternal");
            buttonTool76_.SharedPropsInternal.Enabled = false;
            buttonTool76_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool55_0.SharedPropsInternal, "buttonTool56.SharedPropsInternal");
            buttonTool55_0.SharedPropsInternal.Enabled = false;
            buttonTool55_0.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool56_.SharedPropsInternal, "buttonTool57.SharedPropsInternal");
            buttonTool56_.SharedPropsInternal.Enabled = false;
            buttonTool56_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool57_.SharedPropsInternal, "buttonTool58.SharedPropsInternal");
            buttonTool57_.SharedPropsInternal.Enabled = false;
            buttonTool57_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool45_0.SharedPropsInternal, "buttonTool45.SharedPropsInternal");
            buttonTool45_0.SharedPropsInternal.Enabled = false;
            buttonTool45_0.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool58_.SharedPropsInternal, "buttonTool71.SharedPropsInternal");
            buttonTool58_.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool71.SharedPropsInternal, "buttonTool78.SharedPropsInternal");
            buttonTool71.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool78.SharedPropsInternal, "buttonTool76.SharedPropsInternal");
            buttonTool78.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10_,
            popupMenuTool11_,
            popupMenuTool13_,
            buttonTool22_1,
            buttonTool23_1,
            buttonTool24_1,
            buttonTool25_1,
            buttonTool26_1,
            buttonTool27_1,
            buttonTool28_1,
            buttonTool29_1,
            buttonTool30_1,
            buttonTool31_1,
            popupMenuTool12_,
            buttonTool37_,
            stateButtonTool2_,
            buttonTool38_,
            buttonTool39_,
            buttonTool40,
            buttonTool41,
            buttonTool42_,
            buttonTool43_,
            popupMenuTool14_,
            controlContainerTool2_,
            popupMenuTool15_,
            popupMenuTool16_,
            popupMenuTool17_,
            popupMenuTool18_,
            buttonTool44_1,
            buttonTool46_,
            buttonTool48_,
            buttonTool49_,
            buttonTool50_,
            buttonTool51_,
            buttonTool52_,
            buttonTool53_,
            buttonTool54_,
            buttonTool55_,
            buttonTool76_,
            buttonTool55_0,
            buttonTool56_,
            buttonTool57_,
            buttonTool45_0,
            buttonTool58_,
            buttonTool71,
            buttonTool78});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 552);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(992, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 602);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(992, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // CountCycleForm
            // 
            this.ClientSize = new System.Drawing.Size(992, 622);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "CountCycleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
        
        #region New Button Code

        /// <summary>
        /// Routes the New button to the overload with empty text.
        /// </summary>
        protected override void OnClickNew()
        {
            OnClickNew("");
        }

        /// <summary>
        /// The body is empty, so New performs no action here; OnFormLoaded also disables NewTool.
        /// </summary>
        protected override void OnClickNew(string newButtonText)
        {
        }

        #endregion

        #region Save Button Code
        /// <summary>
        /// Any exception from trans.Update propagates to the caller; OnClickSave catches it.
        /// </summary>
        private void UpdateData()
        {
            this.trans.Update();
        }
        #endregion

        #region Grid Events

        /// <summary>
        /// Cancels every row insert in the parts and PCID grids, so rows cannot be added from the
        /// grids.
        /// </summary>
        private void grdDetails_beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Cancels the grid insert, marks the transaction's current event as NEW and then runs the
        /// New path, which has no action on this form.
        /// </summary>
        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.NEW);
            this.OnClickNew();

        }

        /// <summary>
        /// Only Escape is acted on.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Undo();
            }
        }

        /// <summary>
        /// Shared by the Escape key and the Undo toolbar button.
        /// </summary>
        private void Undo()
        {
            this.trans.Undo();
        }

        #endregion

        #region ToolBar Events
        /// <summary>
        /// Clear empties the transaction's datasets.
        /// </summary>
        protected override void OnClickClear()
        {
            this.trans.ClearDataSets();
        }

        protected override void OnClickUndo()
        {
            this.Undo();
        }

        /// <summary>
        /// Any exception thrown by the update is caught here and not rethrown, so the Save click
        /// itself never fails.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                UpdateData();
            }
            catch { }
        }

        /// <summary>
        /// Refresh reloads through the transaction.
        /// </summary>
        protected override void OnClickRefresh()
        {
            this.trans.Refresh();
        }

        /// <summary>
        /// Delete goes straight to the transaction; OnFormLoaded disables the Delete button.
        /// </summary>
        protected override void OnClickDelete()
        {
            trans.Delete();
        }

        #endregion

        #region Toolbar Action Events
        /// <summary>
        /// Dispatches each Actions menu tool by key. After a break, every case reaches
        /// base.OnClickMiscTool, as do keys not listed here. The early returns in VoidTagsPart and
        /// VoidTagsPCID skip that base call.
        /// </summary>
        protected override void OnClickMiscTool(string ToolKey)
        {
            Ice.Lib.Framework.LaunchFormOptions options;
            // Locals shared by the report-launching cases; each case assigns them before use.
            string[] ValueIds, vParameterNames, NumericArray;

            switch (ToolKey)
            {
                case "GenerateTags":
                    // Shows the tag generation dialog modally with the same transaction; the using
                    // block disposes it once it closes.
                    using (Erp.UI.App.CountCycleEntry.GenerateTagsForm form = new Erp.UI.App.CountCycleEntry.GenerateTagsForm(trans))
                    {
                        form.ShowDialog();
                    }
                    break;
                case "GenRecountTags":
                    this.trans.GenerateRecountTags();
                    break;
                case "VoidBlankTags":
                    // GetBlankTags(false) reports whether blank tags exist; if none, the void
                    // dialog is never shown.
                    bool hasBlankTags = this.trans.GetBlankTags(false);
                    if (!hasBlankTags)
                        break;

                    using (Erp.UI.App.CountCycleEntry.VoidBlankTagsForm voidTagsForm = new Erp.UI.App.CountCycleEntry.VoidBlankTagsForm(trans))
                    {
                        voidTagsForm.ShowDialog();
                    }

                    break;

                // PrintTags passes an eight-value key: mode "N", warehouse, year, month, cycle
                // number, full-physical flag, "0" and "false"; parameter names and value IDs are
                // single empty strings. Failures are shown in ExceptionBox.
                case "PrintTags":
                    try
                    {
                        options = new Ice.Lib.Framework.LaunchFormOptions();
                        vParameterNames = new string[] { "" };
                        ValueIds = new string[] { "" };

                        NumericArray = new string[] { "N", this.trans.Warehouse, this.trans.Year.ToString(), this.trans.Month.ToString(), this.trans.CycleNumber.ToString(), this.trans.FullPhysical.ToString(), "0", "false"};
                        options.ValueIn = new Ice.Lib.Framework.CompoundKeyBinding(NumericArray, ValueIds, vParameterNames);

                        // The launched report gets a new EpiTransaction built from this one as its
                        // sender.
                        options.Sender = new EpiTransaction(this.trans);
                        Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.PrintTags", options);
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }

                    break;

                case "ReprintTags":

                    // Reads the cycle key from the current CCHdr row. These reads and conversions
                    // happen before the try block, so their exceptions are not handled by it.
                    string plant = this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["Plant"].ToString();
                    string warehouseCode = this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["WarehouseCode"].ToString();
                    int ccYear = Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["CCYear"]);
                    int ccMonth = Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["CCMonth"]);
                    int cycleSeq = Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["CycleSeq"]);
                    bool fullPhysical = Convert.ToBoolean(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["FullPhysical"]);

                    try
                    {

                        // Runs before the key array is built, and that array then reads Warehouse,
                        // Year, Month, CycleNumber, FullPhysical and GetSheetOrTag from the
                        // transaction.
                        trans.GetCycleData(plant, warehouseCode, ccYear, ccMonth, cycleSeq, fullPhysical);

                        options = new Ice.Lib.Framework.LaunchFormOptions();
                        vParameterNames = new string[] { "" };
                        ValueIds = new string[] { "" };

                        // Same layout as PrintTags, except the mode is "R", the seventh value is
                        // GetSheetOrTag and the last is "true".
                        NumericArray = new string[] { "R", this.trans.Warehouse, this.trans.Year.ToString(), this.trans.Month.ToString(), this.trans.CycleNumber.ToString(), this.trans.FullPhysical.ToString(), trans.GetSheetOrTag.ToString(), "true" };
                        options.ValueIn = new Ice.Lib.Framework.CompoundKeyBinding(NumericArray, ValueIds, vParameterNames);


                        options.Sender = new EpiTransaction(this.trans);
                        Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.PrintTags", options);
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                    break;
                case "StartCountSeq":
                    trans.startCountSequence();
                    break;
                case "RevStartCount":
                    trans.reverseStartCount();
                    break;

                case "VoidTagsPart":
                    // Needs a current CCDtl row; without one it returns and skips the base call.
                    if (!this.trans.CCDtlView.HasRow)
                        return;
                    string attributeSetShortDescription = this.trans.CCDtlView.dataView[trans.CCDtlView.Row]["AttributeSetShortDescription"].ToString();
                    string partText = this.trans.CCDtlView.dataView[trans.CCDtlView.Row]["PartNum"].ToString();
                    // Adds the attribute set when there is one: part "P100" with attribute "Red"
                    // gives "P100 / Red", and an empty attribute gives just "P100".
                    partText = String.IsNullOrEmpty(attributeSetShortDescription) ? partText : partText + " / " + attributeSetShortDescription;

                    string MsgStr = EpiString.GetString("VoidTagsByPartQuestion");
                    // The placeholder is filled by plain text replacement rather than
                    // String.Format, so braces in the part text do no harm.
                    MsgStr = MsgStr.Replace("{0}", partText);

                    // Answering No returns without touching the row.
                    if (EpiMessageBox.Show(MsgStr, EpiString.GetString("VoidTagsByPart"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    // Title, buttons and icon are fixed; Message is filled only when validation
                    // returns a message.
                    EpiString.DialogInfo diaInfo;
                    diaInfo.Title = EpiString.GetString("VoidTagsByPart");
                    diaInfo.Buttons = MessageBoxButtons.YesNo;
                    diaInfo.Icon = MessageBoxIcon.Warning;


                    // The row is marked as updated before validation, so validateVoidPartNum sees
                    // it as a change.
                    trans.CCDtlView.dataView[trans.CCDtlView.Row]["RowMod"] = "U";
                    string cMessage = this.trans.validateVoidPartNum();
                    // An empty message means the part's tags are voided with no second question; a
                    // message asks again, and answering No skips the void but still clears RowMod
                    // and notifies below.
                    if (cMessage != string.Empty)
                    {
                        diaInfo.Message = cMessage;
                        Boolean voidCountedTags = EpiMessageBox.ShowLocale(diaInfo.Message, diaInfo.Title, diaInfo.Buttons, diaInfo.Icon)
                                                    == DialogResult.Yes;

                        if (voidCountedTags == true)
                        {
                            // VoidPartTags is set and voidTagsByPart runs inside the
                            // pushRetrieving scope, which ends when the using block exits. A false
                            // result undoes the pending change and returns.
                            using (this.trans.pushRetrieving())
                            {
                                trans.CCDtlView.dataView[trans.CCDtlView.Row]["VoidPartTags"] = true;
                                if (!trans.voidTagsByPart())
                                {
                                    this.trans.Undo();
                                    return;
                                }
                            }
                        }
                    }

                    else
                    {
                        using (this.trans.pushRetrieving())
                        {
                            this.trans.CCDtlView.dataView[trans.CCDtlView.Row]["VoidPartTags"] = true;
                            if (!trans.voidTagsByPart())
                            {
                                this.trans.Undo();
                                return;
                            }
                        }
                    }

                    // Clears the RowMod mark set above and notifies listeners that the current row
                    // changed, so bound controls show the result.
                    if (trans.CCDtlView.dataView[trans.CCDtlView.Row]["RowMod"].ToString() != "")
                    {
                        this.trans.CCDtlView.dataView[trans.CCDtlView.Row]["RowMod"] = string.Empty;
                    }
                    this.trans.CCDtlView.Notify(new EpiNotifyArgs(this, this.trans.CCDtlView.Row, EpiTransaction.NotifyType.Current));
                    break;


                case "VoidTagsPCID":
                    // Needs a current PCID row and a Yes answer; otherwise it returns without the
                    // base call.
                    if (!this.trans.CCPCIDView.HasRow)
                        return;

                    string msg = Ice.Lib.Framework.EpiString.GetString("VoidTagsByPCIDQuestion");
                    msg = msg.Replace("{0}", this.trans.CCPCIDView.dataView[this.trans.CCPCIDView.Row]["PCID"].ToString());

                    if (Ice.Lib.EpiMessageBox.Show(msg, Ice.Lib.Framework.EpiString.GetString("VoidTagsByPCID"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;

                    try
                    {
                        // Errors from voiding by PCID are shown in ExceptionBox, after which the
                        // handler continues to the base call.
                        trans.voidTagsByPCID();
                    }
                    catch (Exception eex)
                    {
                        ExceptionBox.Show(eex);
                    }
                    break;

                case "PrintCountPartsNP":
                    string sheetTitle, sheetMessage;
                    Boolean printCycle = true;
                    sheetTitle = EpiString.GetString("sheetortagtitle");
                    sheetMessage = EpiString.GetString("sheetortagmessage");

                    // Only a SheetOrTag value of 0 asks for confirmation first; any other value
                    // launches the report directly.
                    if (Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["SheetOrTag"]) == 0)
                    {
                        if (EpiMessageBox.Show(sheetMessage, sheetTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            printCycle = false;
                        }
                    }

                    if (printCycle == false)
                        break;

                    // Unlike the string keys above, this object array puts month before year:
                    // warehouse, month, year, cycle number, full physical. The report opens
                    // modally.
                    object[] valuesIn = new object[] { this.trans.Warehouse, this.trans.Month, this.trans.Year, this.trans.CycleNumber, this.trans.FullPhysical };
                    Ice.Lib.Framework.LaunchFormOptions opts = new Ice.Lib.Framework.LaunchFormOptions();
                    opts.IsModal = true;
                    opts.ValueIn = valuesIn;
                    Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.CCPartsNotPosted", opts);
                    break;
                case "PrintInventoryMovement":
                    this.trans.PrintInventoryMovement();
                    break;
                case "PostCounts":
                    // Posting errors are shown in ExceptionBox instead of propagating.
                    try
                    {
                        this.trans.PostCounts();
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                    break;
                case "CancelPI":
                    // Same reporting for cancelling the physical inventory.
                    try
                    {
                        this.trans.CancelPI();
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                    }
                    break;

                // Same key as PrintTags, but no sender is set before launching the variance
                // report.
                case "CountVariance":
                    options = new Ice.Lib.Framework.LaunchFormOptions();
                    vParameterNames = new string[] { "" };
                    ValueIds = new string[] { "" };

                    NumericArray = new string[] { "N", this.trans.Warehouse, this.trans.Year.ToString(), this.trans.Month.ToString(), this.trans.CycleNumber.ToString(), this.trans.FullPhysical.ToString(), "0", "false" };
                    options.ValueIn = new Ice.Lib.Framework.CompoundKeyBinding(NumericArray, ValueIds, vParameterNames);

                    Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.CntVarReport", options);

                    break;

                // Identical key to CountVariance, sent to the serial-number variance report.
                case "CountVarianceSerialN":
                    options = new Ice.Lib.Framework.LaunchFormOptions();
                    vParameterNames = new string[] { "" };
                    ValueIds = new string[] { "" };

                    NumericArray = new string[] { "N", this.trans.Warehouse, this.trans.Year.ToString(), this.trans.Month.ToString(), this.trans.CycleNumber.ToString(), this.trans.FullPhysical.ToString(), "0", "false" };
                    options.ValueIn = new Ice.Lib.Framework.CompoundKeyBinding(NumericArray, ValueIds, vParameterNames);

                    Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.CntVarSerialNReport", options);

                    break;

                // Up to two confirmations. A CycleStatus below 3 asks the first question; a
                // SheetOrTag of 0 asks the second, but only if the first was not declined. For
                // status 2 and SheetOrTag 0, Yes then No cancels. For status 3 or more with
                // SheetOrTag 1, the report opens without asking.
                case "PrintUnreturned":
                    Boolean printCycle1 = true, printCycle2 = true;
                    string unRetTitle, unRetMessageNC, unRetMessageNP;
                    unRetTitle = EpiString.GetString("UVTagsTitle");
                    unRetMessageNC = EpiString.GetString("UVTagsmessageNC");
                    unRetMessageNP = EpiString.GetString("UVTagsmessageNP");
                    if (Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["CycleStatus"]) < 3)
                    {
                        if (EpiMessageBox.Show(unRetMessageNC, unRetTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            printCycle1 = false;
                        }
                    }

                    if (Convert.ToInt32(this.trans.CCHdrView.dataView[this.trans.CCHdrView.Row]["SheetOrTag"]) == 0)
                    {
                        if (printCycle1 == true && EpiMessageBox.Show(unRetMessageNP, unRetTitle, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            printCycle2 = false;
                        }
                    }

                    if (printCycle1 == false || printCycle2 == false)
                        break;

                    // Same month-before-year order as the parts-not-posted report, and also opened
                    // modally.
                    object[] valuesIn2 = new object[] { this.trans.Warehouse, this.trans.Month, this.trans.Year, this.trans.CycleNumber, this.trans.FullPhysical };
                    Ice.Lib.Framework.LaunchFormOptions opts2 = new Ice.Lib.Framework.LaunchFormOptions();
                    opts2.IsModal = true;
                    opts2.ValueIn = valuesIn2;
                    Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.UVTagsReport", opts2);
                    break;
                case "PCIDCountReport":
                   
                    options = new Ice.Lib.Framework.LaunchFormOptions();
                    vParameterNames = new string[] { "" };
                    ValueIds = new string[] { "" };

                    // The last two values are "1" and "true", where the other report keys use "0"
                    // and "false".
                    NumericArray = new string[] { "N", this.trans.Warehouse, this.trans.Year.ToString(), this.trans.Month.ToString(), this.trans.CycleNumber.ToString(), this.trans.FullPhysical.ToString(), "1","true" };
                    options.ValueIn = new Ice.Lib.Framework.CompoundKeyBinding(vParameterNames, ValueIds, NumericArray);

                    Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UIRpt.CCPCIDCountRpt", options);
                    break;
            }
            // Runs after every case that ends in break and after unknown keys, so the base form
            // still sees standard tool clicks.
            base.OnClickMiscTool(ToolKey);
        }
        #endregion
        #region Search Handling

        /// <summary>
        /// The options passed in are ignored. A fresh no-dataset search is built, pre-filtered by
        /// text concatenation to the session plant; for plant P1 the filter is "Plant = 'P1'".
        /// </summary>
        protected override void OnClickSearch(SearchOptions options)
        {


            SearchOptions SearchOptionsHideForm = Ice.Lib.Searches.SearchOptions.CreateSearchForm(Ice.Lib.Searches.DataSetMode.NoSet);
            SearchOptionsHideForm.PreLoadSearchFilter = "Plant = '" + this.trans.session.PlantID + "'";
            this.trans.InvokeSearch(SearchOptionsHideForm);
        }
        #endregion
        #region Misc UI handlers
        /// <summary>
        /// Cancels the grid's own row deletion and deletes through the transaction instead.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            trans.Delete();
        }
        #endregion

        /// <summary>
        /// The three combos are hidden and used only as value lists for the PostStatus and
        /// PostAdjustment grid columns, so the grids show their entries inside the cells. The
        /// warehouse combo is then filled.
        /// </summary>
        private void SetupCombos()
        {
            mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.cboPostStatus.Visible = false;
            mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.cboPostStatus.Visible = false;
            mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.cboPostAdjustment.Visible = false;
            this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.grdDetails.DisplayLayout.Bands[0].Columns["PostStatus"].ValueList = this.mainPanel1.detailPanel1.gridDockPanel1.partsPanel1.cboPostStatus;
            this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.DisplayLayout.Bands[0].Columns["PostStatus"].ValueList = this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.cboPostStatus;
            this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.grdDetails.DisplayLayout.Bands[0].Columns["PostAdjustment"].ValueList = this.mainPanel1.detailPanel1.gridDockPanel1.pcidPanelcs1.cboPostAdjustment;

            String warehouseString = trans.fillWhseCombo();
            FormFunctions.ComboFillDescrp(warehouseString, warehousesSource, mainPanel1.detailPanel1.cboWarehouseCode, true);
        }
        /// <summary>
        /// The combos are set up after the base display setup on each call.
        /// </summary>
        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();
        }

        /// <summary>
        /// Marks the transaction as CLOSING and then saves; if Update returns false the close is
        /// cancelled and base.OnClosing is not called.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.CLOSING);
            if (trans.Update())
            {
                base.OnClosing(e);
            }
            else
            {
                e.Cancel = true;
            }
        }

        #region OnFormLoad
        /// <summary>
        /// Builds four image appearances and assigns each tool the same Appearance object for its
        /// large and small images. The base load runs last, after every Actions tool has its image.
        /// </summary>
        protected override void OnFormLoad()
        {
            System.Drawing.Image internalFunctionImage = Ice.Lib.EpiUIImages.GetImage("InternalFunction");
            Infragistics.Win.Appearance InternalFunctionAppearance = new Infragistics.Win.Appearance();
            InternalFunctionAppearance.Image = internalFunctionImage;

            System.Drawing.Image internalActionImage = Ice.Lib.EpiUIImages.GetImage("InternalAction");
            Infragistics.Win.Appearance internalActionAppearance = new Infragistics.Win.Appearance();
            internalActionAppearance.Image = internalActionImage;

            System.Drawing.Image externalProcessImage = Ice.Lib.EpiUIImages.GetImage("ExternalProcess");
            Infragistics.Win.Appearance externalProcessAppearance = new Infragistics.Win.Appearance();
            externalProcessAppearance.Image = externalProcessImage;

            System.Drawing.Image printImage = Ice.Lib.EpiUIImages.GetImage("Print");
            Infragistics.Win.Appearance printAppearance = new Infragistics.Win.Appearance();
            printAppearance.Image = printImage;

            this.baseToolbarsManager.Tools["GenerateTags"].SharedProps.AppearancesLarge.Appearance = InternalFunctionAppearance;
            this.baseToolbarsManager.Tools["GenerateTags"].SharedProps.AppearancesSmall.Appearance = InternalFunctionAppearance;

            this.baseToolbarsManager.Tools["PrintTags"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PrintTags"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["ReprintTags"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["ReprintTags"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PCIDCountReport"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PCIDCountReport"].SharedProps.AppearancesSmall.Appearance = printAppearance;


            this.baseToolbarsManager.Tools["VoidTagsPart"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["VoidTagsPart"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;

            this.baseToolbarsManager.Tools["VoidTagsPCID"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["VoidTagsPCID"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;

            this.baseToolbarsManager.Tools["VoidBlankTags"].SharedProps.AppearancesSmall.Appearance = InternalFunctionAppearance;
            this.baseToolbarsManager.Tools["VoidBlankTags"].SharedProps.AppearancesLarge.Appearance = InternalFunctionAppearance;
            this.baseToolbarsManager.Tools["StartCountSeq"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["StartCountSeq"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["RevStartCount"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["RevStartCount"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["PrintUnreturned"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PrintUnreturned"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["CountVariance"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["CountVariance"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["CountVarianceSerialN"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["CountVarianceSerialN"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PrintInventoryMovement"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PrintInventoryMovement"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["GenRecountTags"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["GenRecountTags"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["PrintCountPartsNP"].SharedProps.AppearancesSmall.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PrintCountPartsNP"].SharedProps.AppearancesLarge.Appearance = printAppearance;
            this.baseToolbarsManager.Tools["PostCounts"].SharedProps.AppearancesLarge.Appearance = InternalFunctionAppearance;
            this.baseToolbarsManager.Tools["PostCounts"].SharedProps.AppearancesSmall.Appearance = InternalFunctionAppearance;
            this.baseToolbarsManager.Tools["CancelPI"].SharedProps.AppearancesLarge.Appearance = internalActionAppearance;
            this.baseToolbarsManager.Tools["CancelPI"].SharedProps.AppearancesSmall.Appearance = internalActionAppearance;

            base.OnFormLoad();
        }
        #endregion

        /// <summary>
        /// Turns off AutoToggleDeleteButton and disables New and Delete after loading.
        /// </summary>
        protected override void OnFormLoaded()
        {
            baseToolbarsManager.Tools["NewTool"].SharedProps.Enabled = false;
            AutoToggleDeleteButton = false;
            baseToolbarsManager.Tools["DeleteTool"].SharedProps.Enabled = false;

            // Subscribed here rather than in the constructor; Dispose removes it.
            navControl.EpiCombo.EpiODataView.EpiRowChanging += new EpiRowChanging(Combo_RowChanging);
        }

        /// <summary>
        /// When navigation proposes a different row, the combo's selected row is set to the row at
        /// that index, so the visible selection follows the view.
        /// </summary>
        private void Combo_RowChanging(EpiRowChangingArgs e)
        {
            if (!e.ProposedRow.Equals(e.CurrentRow))
            {
                navControl.EpiCombo.SelectedRow = navControl.EpiCombo.Rows[e.ProposedRow];
            }
        }

        /// <summary>
        /// The array needs at least 17 entries; a shorter one throws IndexOutOfRangeException
        /// partway through, leaving the earlier tools already updated. The index order differs from
        /// the menu order: index 10 is GenRecountTags, 15 is CountVarianceSerialN and 16 is
        /// PCIDCountReport.
        /// </summary>
        public void enableActionOpts(Boolean[] enable)
        {
            baseToolbarsManager.Tools["GenerateTags"].SharedProps.Enabled = enable[0];
            baseToolbarsManager.Tools["PrintTags"].SharedProps.Enabled = enable[1];
            baseToolbarsManager.Tools["ReprintTags"].SharedProps.Enabled = enable[2];
            baseToolbarsManager.Tools["VoidTagsPart"].SharedProps.Enabled = enable[3];
            baseToolbarsManager.Tools["VoidTagsPCID"].SharedProps.Enabled = enable[4];
            baseToolbarsManager.Tools["VoidBlankTags"].SharedProps.Enabled = enable[5];
            baseToolbarsManager.Tools["StartCountSeq"].SharedProps.Enabled = enable[6];
            baseToolbarsManager.Tools["RevStartCount"].SharedProps.Enabled = enable[7];
            baseToolbarsManager.Tools["PrintUnreturned"].SharedProps.Enabled = enable[8];
            baseToolbarsManager.Tools["CountVariance"].SharedProps.Enabled = enable[9];
            baseToolbarsManager.Tools["GenRecountTags"].SharedProps.Enabled = enable[10];
            baseToolbarsManager.Tools["PrintCountPartsNP"].SharedProps.Enabled = enable[11];
            baseToolbarsManager.Tools["PostCounts"].SharedProps.Enabled = enable[12];
            baseToolbarsManager.Tools["PrintInventoryMovement"].SharedProps.Enabled = enable[13];
            baseToolbarsManager.Tools["CancelPI"].SharedProps.Enabled = enable[14];
            baseToolbarsManager.Tools["CountVarianceSerialN"].SharedProps.Enabled = enable[15];
            baseToolbarsManager.Tools["PCIDCountReport"].SharedProps.Enabled = enable[16];
        }
    }
}

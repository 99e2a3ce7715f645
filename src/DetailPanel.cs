/*
 * A WinForms panel that lays out a group box of header controls above a grid panel that stretches
 * with the panel. Each control attaches to a data column through its EpiBinding string. Warehouse,
 * year, month, cycle number and the full-physical box bind to CCSearch or CCHdr and are flagged as
 * key fields. The rest bind to CCHdr. The constructor builds everything through
 * InitializeComponent, and the public fields let the owning form reach those controls.
 */
namespace Erp.UI.App.CountCycleEntry {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Customization;
    using Ice.Core;
    using Ice;
    using Erp;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinGrid;
    
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel {
        /// <summary>
        /// Bound to CCHdr.Search, flagged as a key field, and placed inside grpCCHdr with the other
        /// header controls.
        /// </summary>
        public Ice.Lib.Framework.EpiButton btnCycle;
        private Ice.Lib.Framework.EpiGroupBox grpCCHdr;
        public Ice.Lib.Framework.EpiCheckBox chkFull;
        private Ice.Lib.Framework.EpiLabel lblCycleSt;
        private Ice.Lib.Framework.EpiLabel lblFullPh;
        private Ice.Lib.Framework.EpiLabel lblCycleNum;
        private Ice.Lib.Framework.EpiLabel lblYear;
        private Ice.Lib.Framework.EpiLabel lblCyclePeriod;
        private Ice.Lib.Framework.EpiLabel lblWarehouseCode;
        private Ice.Lib.Framework.EpiLabel lblCycleDate;
        private Erp.BO.CCCountCycleDataSet ccCountCycleDataSet1;
        private Ice.Lib.Framework.EpiDateTimeEditor dtCycleDate;
        public Ice.Lib.Framework.EpiUltraCombo cboCycleStatus;
        public Ice.Lib.Framework.EpiUltraCombo cboMonth;
        public Ice.Lib.Framework.EpiUltraCombo cboCyclNumb;
        public Ice.Lib.Framework.EpiCombo cboYears;
        /// <summary>
        /// Its drop-down rows come from ccHdrListDataSet1 and show CCHdrWarehseDescription, while
        /// its own value binds to CCSearch.WarehouseCode, not CCHdr.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraCombo cboWarehouseCode;
        /// <summary>
        /// Its list is narrowed by the appended filter SystemTranID = CountCycle, and its value
        /// binds to CCHdr.TranDocTypeID.
        /// </summary>
        internal Erp.UI.Controls.Combos.TranDocTypeCombo cmbTranDocType;
        private Ice.Lib.Framework.EpiLabel lblTranDocType;
        private Erp.BO.CCHdrListDataSet ccHdrListDataSet1;
        private Ice.Lib.Framework.EpiTextBox txtLegalNumber;
        private Ice.Lib.Framework.EpiLabel lblLegalNumber;
        /// <summary>
        /// Anchored on all four sides below grpCCHdr, so it takes up any change in the panel's
        /// size.
        /// </summary>
        internal GridDockPanel gridDockPanel1;
        
        /// <summary>
        /// Holds designer-created components so Dispose can release them. InitializeComponent
        /// creates it before any control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        public DetailPanel() {
            this.InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Owned components are released only on explicit disposal, while base.Dispose runs
            // either way.
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CCHdrList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPhysical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagGenDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeqStartDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeSeqStarted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompleteDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompleteTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdjustPosted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SheetOrTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalParts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranDocTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegalNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumOfBlankTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankTagsOnly");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagSortOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostTransDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogFileName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnablePrintTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableReprintTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableVoidTagsByPart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableVoidBlankTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableStartCountSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemoveAllParts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleDateString");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleStatusDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CancelPI");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MonthName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCHdrWarehseDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.btnCycle = new Ice.Lib.Framework.EpiButton();
            this.grpCCHdr = new Ice.Lib.Framework.EpiGroupBox();
            this.txtLegalNumber = new Ice.Lib.Framework.EpiTextBox();
            this.lblLegalNumber = new Ice.Lib.Framework.EpiLabel();
            this.cmbTranDocType = new Erp.UI.Controls.Combos.TranDocTypeCombo();
            this.lblTranDocType = new Ice.Lib.Framework.EpiLabel();
            this.cboWarehouseCode = new Ice.Lib.Framework.EpiUltraCombo();
            this.ccHdrListDataSet1 = new Erp.BO.CCHdrListDataSet();
            this.cboYears = new Ice.Lib.Framework.EpiCombo();
            this.cboCyclNumb = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboMonth = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboCycleStatus = new Ice.Lib.Framework.EpiUltraCombo();
            this.dtCycleDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblCycleDate = new Ice.Lib.Framework.EpiLabel();
            this.lblCycleSt = new Ice.Lib.Framework.EpiLabel();
            this.lblFullPh = new Ice.Lib.Framework.EpiLabel();
            this.lblCycleNum = new Ice.Lib.Framework.EpiLabel();
            this.lblYear = new Ice.Lib.Framework.EpiLabel();
            this.lblCyclePeriod = new Ice.Lib.Framework.EpiLabel();
            this.lblWarehouseCode = new Ice.Lib.Framework.EpiLabel();
            this.chkFull = new Ice.Lib.Framework.EpiCheckBox();
            this.ccCountCycleDataSet1 = new Erp.BO.CCCountCycleDataSet();
            this.gridDockPanel1 = new Erp.UI.App.CountCycleEntry.GridDockPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpCCHdr)).BeginInit();
            this.grpCCHdr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccHdrListDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCyclNumb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCycleStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCycle
            // 
            this.btnCycle.DBColumn = "Search";
            this.btnCycle.EpiBinding = "CCHdr.Search";
            this.btnCycle.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnCycle.EpiKeyField = true;
            this.btnCycle.Location = new System.Drawing.Point(38, 18);
            this.btnCycle.Name = "btnCycle";
            this.btnCycle.Size = new System.Drawing.Size(96, 22);
            this.btnCycle.TabIndex = 1;
            this.btnCycle.TabStop = false;
            resources.ApplyResources(this.btnCycle, "btnCycle");
            this.btnCycle.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpCCHdr
            // 
            this.grpCCHdr.Controls.Add(this.txtLegalNumber);
            this.grpCCHdr.Controls.Add(this.lblLegalNumber);
            this.grpCCHdr.Controls.Add(this.cmbTranDocType);
            this.grpCCHdr.Controls.Add(this.lblTranDocType);
            this.grpCCHdr.Controls.Add(this.cboWarehouseCode);
            this.grpCCHdr.Controls.Add(this.cboYears);
            this.grpCCHdr.Controls.Add(this.cboCyclNumb);
            this.grpCCHdr.Controls.Add(this.cboMonth);
            this.grpCCHdr.Controls.Add(this.cboCycleStatus);
            this.grpCCHdr.Controls.Add(this.dtCycleDate);
            this.grpCCHdr.Controls.Add(this.lblCycleDate);
            this.grpCCHdr.Controls.Add(this.lblCycleSt);
            this.grpCCHdr.Controls.Add(this.lblFullPh);
            this.grpCCHdr.Controls.Add(this.lblCycleNum);
            this.grpCCHdr.Controls.Add(this.lblYear);
            this.grpCCHdr.Controls.Add(this.lblCyclePeriod);
            this.grpCCHdr.Controls.Add(this.lblWarehouseCode);
            this.grpCCHdr.Controls.Add(this.chkFull);
            this.grpCCHdr.Controls.Add(this.btnCycle);
            this.grpCCHdr.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.grpCCHdr.Location = new System.Drawing.Point(15, 6);
            this.grpCCHdr.Name = "grpCCHdr";
            this.grpCCHdr.Size = new System.Drawing.Size(724, 219);
            this.grpCCHdr.TabIndex = 11;
            resources.ApplyResources(this.grpCCHdr, "grpCCHdr");
            // 
            // txtLegalNumber
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtLegalNumber.Appearance = appearance1;
            this.txtLegalNumber.AutoSize = false;
            this.txtLegalNumber.DBColumn = "LegalNumber";
            this.txtLegalNumber.EpiBinding = "CCHdr.LegalNumber";
            this.txtLegalNumber.EpiGuid = "d4fed31f-6092-4a84-bef4-fbcf0696a225";
            this.txtLegalNumber.EpiLabel = "lblLegalNumber";
            this.txtLegalNumber.Location = new System.Drawing.Point(455, 185);
            this.txtLegalNumber.Name = "txtLegalNumber";
            this.txtLegalNumber.ReadOnly = true;
            this.txtLegalNumber.Size = new System.Drawing.Size(247, 20);
            this.txtLegalNumber.TabIndex = 17;
            this.txtLegalNumber.TabStop = false;
            // 
            // lblLegalNumber
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblLegalNumber.Appearance = appearance2;
            this.lblLegalNumber.EpiGuid = "d2a47c2e-f561-469f-9233-06efc32ca761";
            this.lblLegalNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLegalNumber.Location = new System.Drawing.Point(247, 185);
            this.lblLegalNumber.Name = "lblLegalNumber";
            this.lblLegalNumber.Size = new System.Drawing.Size(202, 20);
            this.lblLegalNumber.TabIndex = 16;
            resources.ApplyResources(this.lblLegalNumber, "lblLegalNumber");
            // 
            // cmbTranDocType
            // 
            this.cmbTranDocType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTranDocType.DBColumn = "TranDocTypeID";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTranDocType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbTranDocType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbTranDocType.EpiAltSearchMethod = null;
            this.cmbTranDocType.EpiBinding = "CCHdr.TranDocTypeID";
            this.cmbTranDocType.EpiFiltersAppend = new string[] {
        "SystemTranID = CountCycle"};
            this.cmbTranDocType.EpiFiltersParams = new string[] {
        "TranDocID="};
            this.cmbTranDocType.EpiGuid = "ff196258-c2be-4594-99ca-4e66dca8d61b";
            this.cmbTranDocType.EpiLabel = "lblTranDocType";
            this.cmbTranDocType.Location = new System.Drawing.Point(455, 157);
            this.cmbTranDocType.Name = "cmbTranDocType";
            this.cmbTranDocType.Size = new System.Drawing.Size(247, 22);
            this.cmbTranDocType.TabIndex = 9;
            // 
            // lblTranDocType
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblTranDocType.Appearance = appearance3;
            this.lblTranDocType.EpiGuid = "c98625a2-dd75-41aa-81a6-63f4448ea707";
            this.lblTranDocType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTranDocType.Location = new System.Drawing.Point(196, 159);
            this.lblTranDocType.Name = "lblTranDocType";
            this.lblTranDocType.Size = new System.Drawing.Size(253, 20);
            this.lblTranDocType.TabIndex = 15;
            resources.ApplyResources(this.lblTranDocType, "lblTranDocType");
            // 
            // cboWarehouseCode
            // 
            this.cboWarehouseCode.AlwaysInEditMode = true;
            this.cboWarehouseCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboWarehouseCode.DataSource = this.ccHdrListDataSet1;
            this.cboWarehouseCode.DBColumn = "WarehouseCode";
            this.cboWarehouseCode.DescColumnName = "CCHdrWarehseDescription";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn39.Header.VisiblePosition = 37;
            ultraGridColumn40.Header.VisiblePosition = 38;
            ultraGridColumn41.Header.VisiblePosition = 40;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboWarehouseCode.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboWarehouseCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboWarehouseCode.EpiBinding = "CCSearch.WarehouseCode";
            this.cboWarehouseCode.EpiGuid = "bd7619af-903e-4c0c-9106-8b2c5aee0707";
            this.cboWarehouseCode.EpiKeyField = true;
            this.cboWarehouseCode.EpiLabel = "lblWarehouseCode";
            this.cboWarehouseCode.Location = new System.Drawing.Point(137, 49);
            this.cboWarehouseCode.Name = "cboWarehouseCode";
            this.cboWarehouseCode.RetrieveOnActivate = false;
            this.cboWarehouseCode.Size = new System.Drawing.Size(170, 22);
            this.cboWarehouseCode.TabIndex = 2;
            // 
            // ccHdrListDataSet1
            // 
            this.ccHdrListDataSet1.DataSetName = "CCHdrListDataSet";
            this.ccHdrListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboYears.DBColumn = "CCYear";
            this.cboYears.DescColumnName = "CCYear";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboYears.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboYears.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboYears.EpiAltSearchMethod = null;
            this.cboYears.EpiBinding = "CCSearch.CCYear";
            this.cboYears.EpiGuid = "611cc77d-fa2d-40e0-97d5-c81575376d0e";
            this.cboYears.EpiKeyField = true;
            this.cboYears.EpiLabel = "lblYear";
            this.cboYears.Location = new System.Drawing.Point(137, 76);
            this.cboYears.Name = "cboYears";
            this.cboYears.RetrieveOnActivate = false;
            this.cboYears.Size = new System.Drawing.Size(106, 22);
            this.cboYears.TabIndex = 3;
            // 
            // cboCyclNumb
            // 
            this.cboCyclNumb.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboCyclNumb.DBColumn = "CycleSeq";
            this.cboCyclNumb.DescColumnName = "CycleSeq";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCyclNumb.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboCyclNumb.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboCyclNumb.EpiBinding = "CCSearch.CycleSeq";
            this.cboCyclNumb.EpiGuid = "be9b79cb-7a9c-4b2d-8112-cdb1a70c5970";
            this.cboCyclNumb.EpiKeyField = true;
            this.cboCyclNumb.EpiLabel = "lblCycleNum";
            this.cboCyclNumb.Location = new System.Drawing.Point(137, 128);
            this.cboCyclNumb.Name = "cboCyclNumb";
            this.cboCyclNumb.RetrieveOnActivate = false;
            this.cboCyclNumb.Size = new System.Drawing.Size(106, 22);
            this.cboCyclNumb.TabIndex = 5;
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboMonth.DBColumn = "CCMonth";
            this.cboMonth.DescColumnName = "CCPeriodDefnPeriodDesc";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboMonth.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboMonth.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboMonth.EpiBinding = "CCSearch.CCMonth";
            this.cboMonth.EpiGuid = "4c9cced1-2ee6-4d06-8fb1-acddecbd1f0f";
            this.cboMonth.EpiKeyField = true;
            this.cboMonth.EpiLabel = "lblCyclePeriod";
            this.cboMonth.Location = new System.Drawing.Point(137, 102);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.RetrieveOnActivate = false;
            this.cboMonth.Size = new System.Drawing.Size(170, 22);
            this.cboMonth.TabIndex = 4;
            // 
            // cboCycleStatus
            // 
            this.cboCycleStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboCycleStatus.DBColumn = "CycleStatus";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCycleStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cboCycleStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboCycleStatus.EpiBinding = "CCHdr.CycleStatus";
            this.cboCycleStatus.EpiFieldName = "CycleStatus";
            this.cboCycleStatus.EpiGuid = "bea7cdf2-fdc0-4a90-9ad0-08f504dec90c";
            this.cboCycleStatus.EpiLabel = "lblCycleSt";
            this.cboCycleStatus.EpiTableName = "CCHdr";
            this.cboCycleStatus.Location = new System.Drawing.Point(455, 129);
            this.cboCycleStatus.Name = "cboCycleStatus";
            this.cboCycleStatus.RetrieveOnActivate = false;
            this.cboCycleStatus.Size = new System.Drawing.Size(141, 22);
            this.cboCycleStatus.TabIndex = 8;
            // 
            // dtCycleDate
            // 
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtCycleDate.Appearance = appearance4;
            this.dtCycleDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dtCycleDate.DateTime = new System.DateTime(2008, 9, 25, 0, 0, 0, 0);
            this.dtCycleDate.DBColumn = "CycleDate";
            this.dtCycleDate.EpiBinding = "CCHdr.CycleDate";
            this.dtCycleDate.EpiGuid = "b5b29feb-5162-41d2-a9fa-0397d99bebb4";
            this.dtCycleDate.EpiLabel = "lblCycleDate";
            this.dtCycleDate.Location = new System.Drawing.Point(455, 75);
            this.dtCycleDate.Name = "dtCycleDate";
            this.dtCycleDate.Size = new System.Drawing.Size(141, 21);
            this.dtCycleDate.TabIndex = 6;
            this.dtCycleDate.Value = new System.DateTime(2008, 9, 25, 0, 0, 0, 0);
            // 
            // lblCycleDate
            // 
            this.lblCycleDate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(appearance5, "appearance5");
            this.lblCycleDate.Appearance = appearance5;
            this.lblCycleDate.EpiGuid = "cefca7bd-d444-4bd2-9a70-c2e63f5f6fc7";
            this.lblCycleDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCycleDate.Location = new System.Drawing.Point(329, 76);
            this.lblCycleDate.Name = "lblCycleDate";
            this.lblCycleDate.Size = new System.Drawing.Size(120, 20);
            this.lblCycleDate.TabIndex = 11;
            resources.ApplyResources(this.lblCycleDate, "lblCycleDate");
            // 
            // lblCycleSt
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCycleSt.Appearance = appearance6;
            this.lblCycleSt.EpiGuid = "3d71e692-f484-4eba-a974-9e9f65b1a7a9";
            this.lblCycleSt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCycleSt.Location = new System.Drawing.Point(329, 131);
            this.lblCycleSt.Name = "lblCycleSt";
            this.lblCycleSt.Size = new System.Drawing.Size(120, 20);
            this.lblCycleSt.TabIndex = 13;
            resources.ApplyResources(this.lblCycleSt, "lblCycleSt");
            // 
            // lblFullPh
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblFullPh.Appearance = appearance7;
            this.lblFullPh.EpiGuid = "b8c49883-d00c-4627-a305-a401d1f8a205";
            this.lblFullPh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFullPh.Location = new System.Drawing.Point(329, 103);
            this.lblFullPh.Name = "lblFullPh";
            this.lblFullPh.Size = new System.Drawing.Size(120, 20);
            this.lblFullPh.TabIndex = 9;
            resources.ApplyResources(this.lblFullPh, "lblFullPh");
            // 
            // lblCycleNum
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblCycleNum.Appearance = appearance8;
            this.lblCycleNum.EpiGuid = "72e55130-d9f4-448b-8018-c2a0c36163fa";
            this.lblCycleNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCycleNum.Location = new System.Drawing.Point(14, 128);
            this.lblCycleNum.Name = "lblCycleNum";
            this.lblCycleNum.Size = new System.Drawing.Size(120, 20);
            this.lblCycleNum.TabIndex = 7;
            resources.ApplyResources(this.lblCycleNum, "lblCycleNum");
            // 
            // lblYear
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblYear.Appearance = appearance9;
            this.lblYear.EpiGuid = "e427223e-6aea-4df5-a705-c609bceeac15";
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblYear.Location = new System.Drawing.Point(59, 76);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(75, 20);
            this.lblYear.TabIndex = 5;
            resources.ApplyResources(this.lblYear, "lblYear");
            // 
            // lblCyclePeriod
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblCyclePeriod.Appearance = appearance10;
            this.lblCyclePeriod.EpiGuid = "9a60eec3-ae19-40d4-88a6-43126e753aee";
            this.lblCyclePeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCyclePeriod.Location = new System.Drawing.Point(14, 102);
            this.lblCyclePeriod.Name = "lblCyclePeriod";
            this.lblCyclePeriod.Size = new System.Drawing.Size(120, 20);
            this.lblCyclePeriod.TabIndex = 3;
            resources.ApplyResources(this.lblCyclePeriod, "lblCyclePeriod");
            // 
            // lblWarehouseCode
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblWarehouseCode.Appearance = appearance11;
            this.lblWarehouseCode.EpiGuid = "ec34724e-46bb-4c63-a0b6-cebc91c432aa";
            this.lblWarehouseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWarehouseCode.Location = new System.Drawing.Point(14, 50);
            this.lblWarehouseCode.Name = "lblWarehouseCode";
            this.lblWarehouseCode.Size = new System.Drawing.Size(120, 20);
            this.lblWarehouseCode.TabIndex = 1;
            resources.ApplyResources(this.lblWarehouseCode, "lblWarehouseCode");
            // 
            // chkFull
            // 
            this.chkFull.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkFull.DBColumn = "FullPhysical";
            this.chkFull.EpiBinding = "CCHdr.FullPhysical";
            this.chkFull.EpiGuid = "6aecb0e4-243b-47da-bfee-c677988d5d24";
            this.chkFull.EpiKeyField = true;
            this.chkFull.EpiLabel = "lblFullPh";
            this.chkFull.Location = new System.Drawing.Point(455, 104);
            this.chkFull.Name = "chkFull";
            this.chkFull.Size = new System.Drawing.Size(16, 17);
            this.chkFull.TabIndex = 7;
            resources.ApplyResources(this.chkFull, "chkFull");
            // 
            // ccCountCycleDataSet1
            // 
            this.ccCountCycleDataSet1.DataSetName = "CCCountCycleDataSet";
            this.ccCountCycleDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridDockPanel1
            // 
            this.gridDockPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gridDockPanel1.AutoScroll = true;
            this.gridDockPanel1.EpiGuid = "df45d0b0-2539-4c89-9643-d1bc2cecbd1b";
            this.gridDockPanel1.EpiSelectedSheet = null;
            this.gridDockPanel1.Location = new System.Drawing.Point(15, 231);
            this.gridDockPanel1.Name = "gridDockPanel1";
            this.gridDockPanel1.Size = new System.Drawing.Size(724, 234);
            this.gridDockPanel1.TabIndex = 16;
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.gridDockPanel1);
            this.Controls.Add(this.grpCCHdr);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(753, 477);
            this.Controls.SetChildIndex(this.grpCCHdr, 0);
            this.Controls.SetChildIndex(this.gridDockPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpCCHdr)).EndInit();
            this.grpCCHdr.ResumeLayout(false);
            this.grpCCHdr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLegalNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTranDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccHdrListDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCyclNumb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCycleStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCycleDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

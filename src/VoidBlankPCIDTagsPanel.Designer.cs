namespace Erp.UI.App.CountCycleEntry
{
    public class VoidBlankPCIDTagsPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private System.ComponentModel.IContainer components;
        public Ice.Lib.Framework.EpiButton btnDeselect;
        public Ice.Lib.Framework.EpiButton btnSelectAll;
        public Ice.Lib.Framework.EpiButton btnVoidSelected;
        private Ice.Lib.Framework.EpiGroupBox grpBxVoidBlank;
        private Ice.Lib.Framework.EpiLabel lblBlankTags;
        public Ice.Lib.Framework.EpiUltraGrid grdVoidBlankTags;
        public Ice.Lib.Framework.EpiButton btnCancel;
        public Ice.Lib.Framework.EpiButton btnVoidAll;

        public VoidBlankPCIDTagsPanel()
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.CountCycleEntry.VoidBlankPCIDTagsPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CCTag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPhysical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagNote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagPrinted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagReturned");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenQOH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SheetNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenTranDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenTranTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActivityBeforeCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopLevelPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReturnNestedPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagBoolean01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagBoolean02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDate01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDate02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDecimal01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDecimal02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagInteger01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagInteger02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedQtyWarn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableLotNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableSerialNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableUOMWorksheet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasActivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SavedBlankTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SelectedForVoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagStatusDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOMDO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNumDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSalesUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumIUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSellingFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPricePerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehseDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            btnDeselect = new Ice.Lib.Framework.EpiButton();
            btnSelectAll = new Ice.Lib.Framework.EpiButton();
            btnVoidSelected = new Ice.Lib.Framework.EpiButton();
            grpBxVoidBlank = new Ice.Lib.Framework.EpiGroupBox();
            lblBlankTags = new Ice.Lib.Framework.EpiLabel();
            grdVoidBlankTags = new Ice.Lib.Framework.EpiUltraGrid();
            btnCancel = new Ice.Lib.Framework.EpiButton();
            btnVoidAll = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(grpBxVoidBlank)).BeginInit();
            grpBxVoidBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdVoidBlankTags)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDeselect
            // 
            this.btnDeselect.DBColumn = "DeselectAll";
            this.btnDeselect.EpiBinding = "CCTagPCID.DeselectAll";
            this.btnDeselect.EpiGuid = "2d08db21-9a51-484e-bedb-957688b4d251";
            this.btnDeselect.EpiKeyField = true;
            this.btnDeselect.Location = new System.Drawing.Point(439, 392);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(112, 22);
            this.btnDeselect.TabIndex = 33;
            this.btnDeselect.TabStop = false;
            resources.ApplyResources(this.btnDeselect, "btnDeselect");
            this.btnDeselect.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DBColumn = "SelectAll";
            this.btnSelectAll.EpiBinding = "CCTagPCID.SelectAll";
            this.btnSelectAll.EpiGuid = "bc728c29-3e85-42af-b0ce-4e95964b4e67";
            this.btnSelectAll.EpiKeyField = true;
            this.btnSelectAll.Location = new System.Drawing.Point(303, 392);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(112, 22);
            this.btnSelectAll.TabIndex = 32;
            this.btnSelectAll.TabStop = false;
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnVoidSelected
            // 
            this.btnVoidSelected.DBColumn = "VoidSelected";
            this.btnVoidSelected.EpiBinding = "CCTagPCID.VoidSelected";
            this.btnVoidSelected.EpiGuid = "166eac26-4c33-4a86-8abc-64f0b0ca8124";
            this.btnVoidSelected.EpiKeyField = true;
            this.btnVoidSelected.Location = new System.Drawing.Point(167, 392);
            this.btnVoidSelected.Name = "btnVoidSelected";
            this.btnVoidSelected.Size = new System.Drawing.Size(112, 22);
            this.btnVoidSelected.TabIndex = 31;
            this.btnVoidSelected.TabStop = false;
            resources.ApplyResources(this.btnVoidSelected, "btnVoidSelected");
            this.btnVoidSelected.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpBxVoidBlank
            // 
            this.grpBxVoidBlank.Controls.Add(this.lblBlankTags);
            this.grpBxVoidBlank.Controls.Add(this.grdVoidBlankTags);
            this.grpBxVoidBlank.EpiGuid = "a095d4a6-2e26-4be7-abba-8df9de8497667";
            this.grpBxVoidBlank.Location = new System.Drawing.Point(5, 2);
            this.grpBxVoidBlank.Name = "grpBxVoidBlank";
            this.grpBxVoidBlank.Size = new System.Drawing.Size(716, 384);
            this.grpBxVoidBlank.TabIndex = 30;
            resources.ApplyResources(appearance1, "appearance1");
            this.lblBlankTags.Appearance = appearance1;
            this.lblBlankTags.EpiGuid = "2dce3918-53bd-4f9a-a66d-d28b774eeef8";
            this.lblBlankTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBlankTags.Location = new System.Drawing.Point(279, 7);
            this.lblBlankTags.Name = "lblBlankTags";
            this.lblBlankTags.Size = new System.Drawing.Size(129, 20);
            this.lblBlankTags.TabIndex = 3;
            resources.ApplyResources(this.lblBlankTags, "lblBlankTags");
            // 
            // grdVoidBlankTags
            // 
            this.grdVoidBlankTags.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdVoidBlankTags.BaseCurrencyCols = new string[0];
            this.grdVoidBlankTags.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdVoidBlankTags.DataMember = "CCTag";
            this.grdVoidBlankTags.DisabledColumns = new string[0];
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.Header.VisiblePosition = 15;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            resources.ApplyResources(ultraGridColumn9.Header, "ultraGridColumn110.Header");
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.ForceApplyResources = "Header";
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn10.Header.VisiblePosition = 16;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn11.Header.VisiblePosition = 19;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            resources.ApplyResources(ultraGridColumn12.Header, "ultraGridColumn113.Header");
            ultraGridColumn12.Header.VisiblePosition = 20;
            ultraGridColumn12.ForceApplyResources = "Header";
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn13.Header.VisiblePosition = 22;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn14.Header.VisiblePosition = 23;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn15.Header.VisiblePosition = 24;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            resources.ApplyResources(ultraGridColumn16.Header, "ultraGridColumn117.Header");
            ultraGridColumn16.Header.VisiblePosition = 11;
            ultraGridColumn16.ForceApplyResources = "Header";
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn17.Header.VisiblePosition = 25;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn18.Header.VisiblePosition = 27;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn19.Header.VisiblePosition = 28;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn20.Header.VisiblePosition = 29;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            resources.ApplyResources(ultraGridColumn21.Header, "ultraGridColumn122.Header");
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.ForceApplyResources = "Header";
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn22.Header.VisiblePosition = 30;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.Header.VisiblePosition = 18;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.Header.VisiblePosition = 31;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn25.Header.VisiblePosition = 32;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn26.Header.VisiblePosition = 33;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn27.Header.VisiblePosition = 34;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn28.Header.VisiblePosition = 35;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn29.Header.VisiblePosition = 36;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn30.Header.VisiblePosition = 38;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn31.Header.VisiblePosition = 39;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn32.Header.VisiblePosition = 7;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 37;
            ultraGridColumn34.Hidden = true;
            resources.ApplyResources(ultraGridColumn35.Header, "ultraGridColumn3.Header");
            ultraGridColumn35.Header.VisiblePosition = 12;
            ultraGridColumn35.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn36.Header, "ultraGridColumn4.Header");
            ultraGridColumn36.Header.VisiblePosition = 13;
            ultraGridColumn36.ForceApplyResources = "Header";
            resources.ApplyResources(ultraGridColumn37.Header, "ultraGridColumn5.Header");
            ultraGridColumn37.Header.VisiblePosition = 14;
            ultraGridColumn37.ForceApplyResources = "Header";
            ultraGridColumn38.Header.VisiblePosition = 41;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 43;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 45;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 47;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 49;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 51;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 53;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 55;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 57;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 59;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 61;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 63;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 65;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 67;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn52.Header.VisiblePosition = 44;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn53.Header.VisiblePosition = 52;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn54.Header.VisiblePosition = 50;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 54;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 26;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn57.Header.VisiblePosition = 48;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn58.Header.VisiblePosition = 9;
            ultraGridColumn59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn59.Header.VisiblePosition = 21;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn60.Header.VisiblePosition = 46;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn61.Header.VisiblePosition = 42;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn62.Header.VisiblePosition = 40;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn63.Header.VisiblePosition = 56;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn64.Header.VisiblePosition = 66;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn65.Header.VisiblePosition = 62;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn66.Header.VisiblePosition = 69;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn67.Header.VisiblePosition = 68;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn68.Header.VisiblePosition = 71;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn69.Header.VisiblePosition = 58;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn70.Header.VisiblePosition = 60;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn71.Header.VisiblePosition = 72;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn72.Header.VisiblePosition = 73;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn73.Header.VisiblePosition = 70;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn74.Header.VisiblePosition = 64;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn75.Header.VisiblePosition = 74;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn76.Header.VisiblePosition = 75;
            ultraGridColumn76.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76});
            this.grdVoidBlankTags.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdVoidBlankTags.DisplayLayout.MaxBandDepth = 1;
            this.grdVoidBlankTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdVoidBlankTags.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdVoidBlankTags.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdVoidBlankTags.DocCurrencyCols = new string[0];
            this.grdVoidBlankTags.EpiBinding = "CCTagPCID";
            this.grdVoidBlankTags.EpiGuid = "dad44d5c-dc35-438a-55a4-87cf4eba596b";
            this.grdVoidBlankTags.EpiLabel = "lblBlankTags";
            this.grdVoidBlankTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVoidBlankTags.Location = new System.Drawing.Point(11, 33);
            this.grdVoidBlankTags.Name = "grdVoidBlankTags";
            this.grdVoidBlankTags.PreserveColSettings = new string[0];
            this.grdVoidBlankTags.Size = new System.Drawing.Size(693, 345);
            this.grdVoidBlankTags.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.EpiGuid = "9eda728c-61a2-4487-9df6-55e081c0b174";
            this.btnCancel.EpiKeyField = true;
            this.btnCancel.Location = new System.Drawing.Point(575, 392);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 22);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.TabStop = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnVoidAll
            // 
            this.btnVoidAll.DBColumn = "VoidAllUnused";
            this.btnVoidAll.EpiBinding = "CCTagPCID.VoidAllUnused";
            this.btnVoidAll.EpiGuid = "8573814b-bd6a-4bb6-bfea-7d5513a8355f";
            this.btnVoidAll.EpiKeyField = true;
            this.btnVoidAll.Location = new System.Drawing.Point(31, 392);
            this.btnVoidAll.Name = "btnVoidAll";
            this.btnVoidAll.Size = new System.Drawing.Size(126, 22);
            this.btnVoidAll.TabIndex = 28;
            this.btnVoidAll.TabStop = false;
            resources.ApplyResources(this.btnVoidAll, "btnVoidAll");
            this.btnVoidAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // VoidBlankPCIDTagsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDeselect);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnVoidSelected);
            this.Controls.Add(this.grpBxVoidBlank);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnVoidAll);
            this.Name = "VoidBlankPCIDTagsPanel";
            this.Size = new System.Drawing.Size(730, 422);
            this.Controls.SetChildIndex(this.btnVoidAll, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpBxVoidBlank, 0);
            this.Controls.SetChildIndex(this.btnVoidSelected, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.Controls.SetChildIndex(this.btnDeselect, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpBxVoidBlank)).EndInit();
            this.grpBxVoidBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVoidBlankTags)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows the CCPCID table of a count-cycle dataset in a grid anchored to all four panel edges. Two
 * combos, bound to that table's PostStatus and PostAdjustment fields, sit in front of the grid.
 * The constructor builds all of it through InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProperties;
using Ice.Lib;
using Ice.Lib.Searches;
using Ice.Contracts;
using Erp.Lib;

namespace Erp.UI.App.CountCycleEntry
{
    public class PCIDPanelcs : Ice.Lib.Framework.EpiBasePanel
    {
        private IContainer components = null;
        public Ice.Lib.Framework.EpiUltraGrid grdDetails;
        /// <summary>
        /// Held by the panel as the grid's data source; the grid's rows come from its CCPCID table.
        /// </summary>
        private Erp.BO.CCCountCycleDataSet ccCountCycleDataSet1;
        public Ice.Lib.Framework.EpiUltraCombo cboPostStatus;
        public Ice.Lib.Framework.EpiUltraCombo cboPostAdjustment;

        public PCIDPanelcs()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand CCPCID = new Infragistics.Win.UltraWinGrid.UltraGridBand("CCPCID", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCIDPanelcs));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPhysical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopLevelPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddedByBlankTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllocationVariance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToCycle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateRemoved");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemovedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostAdjustment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDBoolean01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDBoolean02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDCharacter01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDCharacter02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDCharacter03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDCharacter04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDCharacter05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDDate01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDDate02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDDecimal01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDDecimal02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDInteger01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPCIDInteger02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToWarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddToPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovePCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovetoMonthName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoidPCIDTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToCycleSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehseDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseBinDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseBinAisle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WhseBinZoneID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grdDetails = new Ice.Lib.Framework.EpiUltraGrid();
            this.ccCountCycleDataSet1 = new Erp.BO.CCCountCycleDataSet();
            this.cboPostStatus = new Ice.Lib.Framework.EpiUltraCombo();
            this.cboPostAdjustment = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAdjustment)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetails
            //
            this.grdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetails.BaseCurrencyCols = new string[0];
            this.grdDetails.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdDetails.DataMember = "CCPCID";
            this.grdDetails.DataSource = this.ccCountCycleDataSet1;
            this.grdDetails.DisabledColumns = new string[0];
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn38.Header.VisiblePosition = 2;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn45.Header.VisiblePosition = 9;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn46.Hidden = true;
            resources.ApplyResources(ultraGridColumn47.Header, "ultraGridColumn47.Header");
            ultraGridColumn47.Header.VisiblePosition = 23;
            ultraGridColumn47.ForceApplyResources = "Header";
            ultraGridColumn48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn48.Header.VisiblePosition = 6;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 13;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn50.Header.VisiblePosition = 21;
            ultraGridColumn51.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn51.Header.VisiblePosition = 14;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn52.Header.VisiblePosition = 15;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(ultraGridColumn26.Header, "ultraGridColumn26.Header");
            ultraGridColumn26.Header.VisiblePosition = 19;
            ultraGridColumn26.ForceApplyResources = "Header";
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn27.Header.VisiblePosition = 17;
            ultraGridColumn53.Header.VisiblePosition = 16;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 18;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 20;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 22;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 24;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 25;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 26;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 28;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 29;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 30;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 31;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 33;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 35;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 32;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 34;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 36;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn69.Header.VisiblePosition = 10;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 38;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn72.Header.VisiblePosition = 44;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 39;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn74.Header.VisiblePosition = 40;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn75.Header.VisiblePosition = 41;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn76.Header.VisiblePosition = 47;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn77.Header.VisiblePosition = 37;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn78.Header.VisiblePosition = 46;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn79.Header.VisiblePosition = 43;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn80.Header.VisiblePosition = 45;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn81.Header.VisiblePosition = 48;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 42;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 49;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 50;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn85.Header.VisiblePosition = 27;
            ultraGridColumn85.Hidden = true;
            CCPCID.Columns.AddRange(new object[] {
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
            ultraGridColumn26,
            ultraGridColumn27,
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
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            this.grdDetails.DisplayLayout.BandsSerializer.Add(CCPCID);
            this.grdDetails.DisplayLayout.MaxBandDepth = 1;
            this.grdDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDetails.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDetails.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdDetails.DocCurrencyCols = new string[0];
            this.grdDetails.EpiBinding = "CCPCID";
            this.grdDetails.EpiGuid = "4039856d-832f-49d9-9c65-abb23498tghj";
            this.grdDetails.Location = new System.Drawing.Point(0, 3);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.PreserveColSettings = new string[0];
            this.grdDetails.Size = new System.Drawing.Size(652, 212);
            this.grdDetails.TabIndex = 18;
            resources.ApplyResources(this.grdDetails, "grdDetails");
            // 
            // ccCountCycleDataSet1
            // 
            this.ccCountCycleDataSet1.DataSetName = "CCCountCycleDataSet";
            this.ccCountCycleDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cboPostStatus
            //
            this.cboPostStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPostStatus.DBColumn = "PostStatus";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboPostStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboPostStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboPostStatus.EpiBinding = "CCPCID.PostStatus";
            this.cboPostStatus.EpiFieldName = "PostStatus";
            this.cboPostStatus.EpiGuid = "b7398ef7-897b-3ad9-8f1f-4f97b82c3b8f";
            this.cboPostStatus.EpiTableName = "CCPCID";
            this.cboPostStatus.Location = new System.Drawing.Point(279, 98);
            this.cboPostStatus.Name = "cboPostStatus";
            this.cboPostStatus.RetrieveOnActivate = false;
            this.cboPostStatus.Size = new System.Drawing.Size(96, 22);
            this.cboPostStatus.TabIndex = 10005;
            // 
            // cboPostAdjustment
            //
            this.cboPostAdjustment.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboPostAdjustment.DBColumn = "PostAdjustment";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboPostAdjustment.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboPostAdjustment.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboPostAdjustment.EpiBinding = "CCPCID.PostAdjustment";
            this.cboPostAdjustment.EpiFieldName = "PostAdjustment";
            this.cboPostAdjustment.EpiGuid = "65bb43f7-9dc4-4c66-989c-a255b61326f2";
            this.cboPostAdjustment.EpiTableName = "CCPCID";
            this.cboPostAdjustment.Location = new System.Drawing.Point(419, 98);
            this.cboPostAdjustment.Name = "cboPostAdjustment";
            this.cboPostAdjustment.RetrieveOnActivate = false;
            this.cboPostAdjustment.Size = new System.Drawing.Size(96, 22);
            this.cboPostAdjustment.TabIndex = 10006;
            // 
            // PCIDPanelcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboPostAdjustment);
            this.Controls.Add(this.cboPostStatus);
            this.Controls.Add(this.grdDetails);
            this.Name = "PCIDPanelcs";
            this.Size = new System.Drawing.Size(655, 218);
            this.Controls.SetChildIndex(this.grdDetails, 0);
            this.Controls.SetChildIndex(this.cboPostStatus, 0);
            this.Controls.SetChildIndex(this.cboPostAdjustment, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPostAdjustment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

/*
 * Shows count-cycle detail rows in a grid bound to the dataset's CCDtl table, with most columns
 * hidden, plus a combo bound to CCDtl.PostStatus; InitializeComponent builds and places both
 * controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Erp.Adapters;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Ice.Core;
using Erp.UI;
using Ice.Lib.Framework;
using Erp.BO;

namespace Erp.UI.App.CountCycleEntry
{
	public class PartsPanel : Ice.Lib.Framework.EpiBasePanel
	{
		private System.ComponentModel.IContainer components;

		public PartsPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal; the base cleanup runs in every
			// case.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand grdDetails_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CCDtl", -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartsPanel));
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCYear");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCMonth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPhysical");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllocationVariance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleSeq");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotFrozenVal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotFrozenQOH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CDRCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotCountVal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotCountQOH");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateRemoved");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemovedBy");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToCycle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PcntTolerance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ABCCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyToleranceUsed");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PcntToleranceUsed");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValToleranceUsed");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyAdjTolerance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VarToleranceStat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostAdjustment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyTolerance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueTolerance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BaseUOM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotActivityBeforeCount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotActivityBeforeVal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddedByBlankTag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ABCSeq");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableCDRCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToCycleSeq");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToMonth");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovedToYear");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MovePart");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToMonthName");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostStatusDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyAdjustmentStatus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyVariance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ValueVariance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VarToleranceStatDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VoidPartTags");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddAllAttributeSets");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetShortDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableAttributeSetSearch");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodStart");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodEnd");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPartDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackSerialNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPricePerCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSellingFactor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackDimension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSalesUM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumIUM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackLots");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumAttrClassID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReasonDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehseDescription");
			Infragistics.Win.UltraWinGrid.UltraGridColumn grdDetails_DisplayLayout_Band0_Column68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			Infragistics.Win.UltraWinGrid.UltraGridBand cboPostStatus_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			this.grdDetails = new Ice.Lib.Framework.EpiUltraGrid();
			this.ccCountCycleDataSet1 = new Erp.BO.CCCountCycleDataSet();
			this.cboPostStatus = new Ice.Lib.Framework.EpiUltraCombo();
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPostStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// grdDetails
			// 
			this.grdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.grdDetails.BaseCurrencyCols = new string[0];
			this.grdDetails.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdDetails.DataMember = "CCDtl";
			this.grdDetails.DataSource = this.ccCountCycleDataSet1;
			this.grdDetails.DisabledColumns = new string[0];
			grdDetails_DisplayLayout_Band0_Column1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
			grdDetails_DisplayLayout_Band0_Column1.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
			grdDetails_DisplayLayout_Band0_Column2.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
			grdDetails_DisplayLayout_Band0_Column3.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
			grdDetails_DisplayLayout_Band0_Column4.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
			grdDetails_DisplayLayout_Band0_Column5.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
			grdDetails_DisplayLayout_Band0_Column6.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
			grdDetails_DisplayLayout_Band0_Column7.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column8.Header.VisiblePosition = 9;
			grdDetails_DisplayLayout_Band0_Column8.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column9.Header.VisiblePosition = 10;
			grdDetails_DisplayLayout_Band0_Column10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column10.Header.VisiblePosition = 11;
			grdDetails_DisplayLayout_Band0_Column10.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column11.Header.VisiblePosition = 12;
			grdDetails_DisplayLayout_Band0_Column11.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column12.Header.VisiblePosition = 21;
			grdDetails_DisplayLayout_Band0_Column13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column13.Header.VisiblePosition = 13;
			grdDetails_DisplayLayout_Band0_Column13.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column14.Header.VisiblePosition = 14;
			grdDetails_DisplayLayout_Band0_Column14.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column15.Header.VisiblePosition = 15;
			grdDetails_DisplayLayout_Band0_Column15.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column16.Header.VisiblePosition = 16;
			grdDetails_DisplayLayout_Band0_Column16.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column17.Header.VisiblePosition = 17;
			grdDetails_DisplayLayout_Band0_Column17.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column18.Header.VisiblePosition = 23;
			grdDetails_DisplayLayout_Band0_Column19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column19.Header.VisiblePosition = 24;
			grdDetails_DisplayLayout_Band0_Column19.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column20.Header.VisiblePosition = 25;
			grdDetails_DisplayLayout_Band0_Column20.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column21.Header.VisiblePosition = 27;
			grdDetails_DisplayLayout_Band0_Column21.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column22.Header.VisiblePosition = 28;
			grdDetails_DisplayLayout_Band0_Column22.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column23.Header.VisiblePosition = 30;
			grdDetails_DisplayLayout_Band0_Column23.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column24.Header.VisiblePosition = 32;
			grdDetails_DisplayLayout_Band0_Column24.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column25.Header.VisiblePosition = 35;
			grdDetails_DisplayLayout_Band0_Column25.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column26.Header.VisiblePosition = 22;
			grdDetails_DisplayLayout_Band0_Column26.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column27.Header.VisiblePosition = 36;
			grdDetails_DisplayLayout_Band0_Column27.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column28.Header.VisiblePosition = 37;
			grdDetails_DisplayLayout_Band0_Column28.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column29.Header.VisiblePosition = 29;
			grdDetails_DisplayLayout_Band0_Column29.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column30.Header.VisiblePosition = 31;
			grdDetails_DisplayLayout_Band0_Column30.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column31.Header.VisiblePosition = 33;
			grdDetails_DisplayLayout_Band0_Column31.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column32.Header.VisiblePosition = 8;
			grdDetails_DisplayLayout_Band0_Column32.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column33.Header.VisiblePosition = 7;
			grdDetails_DisplayLayout_Band0_Column33.Hidden = true;
			resources.ApplyResources(grdDetails_DisplayLayout_Band0_Column34.Header, "ultraGridColumn47.Header");
			grdDetails_DisplayLayout_Band0_Column34.Header.VisiblePosition = 48;
			grdDetails_DisplayLayout_Band0_Column34.ForceApplyResources = "Header";
			grdDetails_DisplayLayout_Band0_Column35.Header.VisiblePosition = 67;
			grdDetails_DisplayLayout_Band0_Column35.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column36.Header.VisiblePosition = 38;
			grdDetails_DisplayLayout_Band0_Column36.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column37.Header.VisiblePosition = 44;
			grdDetails_DisplayLayout_Band0_Column37.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column38.Header.VisiblePosition = 54;
			grdDetails_DisplayLayout_Band0_Column38.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column39.Header.VisiblePosition = 43;
			grdDetails_DisplayLayout_Band0_Column39.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column40.Header.VisiblePosition = 46;
			grdDetails_DisplayLayout_Band0_Column40.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column41.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column41.Header.VisiblePosition = 41;
			grdDetails_DisplayLayout_Band0_Column41.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column42.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column42.Header.VisiblePosition = 50;
			grdDetails_DisplayLayout_Band0_Column42.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column43.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column43.Header.VisiblePosition = 45;
			grdDetails_DisplayLayout_Band0_Column43.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column44.Header.VisiblePosition = 47;
			grdDetails_DisplayLayout_Band0_Column45.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column45.Header.VisiblePosition = 40;
			grdDetails_DisplayLayout_Band0_Column45.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column46.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column46.Header.VisiblePosition = 42;
			grdDetails_DisplayLayout_Band0_Column46.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column47.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column47.Header.VisiblePosition = 52;
			grdDetails_DisplayLayout_Band0_Column47.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column48.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column48.Header.VisiblePosition = 39;
			grdDetails_DisplayLayout_Band0_Column48.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column49.Header.VisiblePosition = 64;
			grdDetails_DisplayLayout_Band0_Column49.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column50.Header.VisiblePosition = 19;
			grdDetails_DisplayLayout_Band0_Column51.Header.VisiblePosition = 65;
			grdDetails_DisplayLayout_Band0_Column51.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column52.Header.VisiblePosition = 20;
			grdDetails_DisplayLayout_Band0_Column52.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column53.Header.VisiblePosition = 34;
			grdDetails_DisplayLayout_Band0_Column53.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column54.Header.VisiblePosition = 51;
			grdDetails_DisplayLayout_Band0_Column54.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column55.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column55.Header.VisiblePosition = 49;
			grdDetails_DisplayLayout_Band0_Column55.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column56.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column56.Header.VisiblePosition = 53;
			grdDetails_DisplayLayout_Band0_Column56.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column57.Header.VisiblePosition = 18;
			grdDetails_DisplayLayout_Band0_Column57.Width = 394;
			grdDetails_DisplayLayout_Band0_Column58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column58.Header.VisiblePosition = 61;
			grdDetails_DisplayLayout_Band0_Column58.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column59.Header.VisiblePosition = 56;
			grdDetails_DisplayLayout_Band0_Column59.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column60.Header.VisiblePosition = 59;
			grdDetails_DisplayLayout_Band0_Column60.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column61.Header.VisiblePosition = 57;
			grdDetails_DisplayLayout_Band0_Column61.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column62.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column62.Header.VisiblePosition = 58;
			grdDetails_DisplayLayout_Band0_Column62.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column63.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column63.Header.VisiblePosition = 55;
			grdDetails_DisplayLayout_Band0_Column63.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column64.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column64.Header.VisiblePosition = 60;
			grdDetails_DisplayLayout_Band0_Column64.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column65.Header.VisiblePosition = 66;
			grdDetails_DisplayLayout_Band0_Column65.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column66.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column66.Header.VisiblePosition = 62;
			grdDetails_DisplayLayout_Band0_Column66.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column67.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column67.Header.VisiblePosition = 63;
			grdDetails_DisplayLayout_Band0_Column67.Hidden = true;
			grdDetails_DisplayLayout_Band0_Column68.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
			grdDetails_DisplayLayout_Band0_Column68.Header.VisiblePosition = 26;
			grdDetails_DisplayLayout_Band0_Column68.Hidden = true;
			grdDetails_DisplayLayout_Band0.Columns.AddRange(new object[] {
            grdDetails_DisplayLayout_Band0_Column1,
            grdDetails_DisplayLayout_Band0_Column2,
            grdDetails_DisplayLayout_Band0_Column3,
            grdDetails_DisplayLayout_Band0_Column4,
            grdDetails_DisplayLayout_Band0_Column5,
            grdDetails_DisplayLayout_Band0_Column6,
            grdDetails_DisplayLayout_Band0_Column7,
            grdDetails_DisplayLayout_Band0_Column8,
            grdDetails_DisplayLayout_Band0_Column9,
            grdDetails_DisplayLayout_Band0_Column10,
            grdDetails_DisplayLayout_Band0_Column11,
            grdDetails_DisplayLayout_Band0_Column12,
            grdDetails_DisplayLayout_Band0_Column13,
            grdDetails_DisplayLayout_Band0_Column14,
            grdDetails_DisplayLayout_Band0_Column15,
            grdDetails_DisplayLayout_Band0_Column16,
            grdDetails_DisplayLayout_Band0_Column17,
            grdDetails_DisplayLayout_Band0_Column18,
            grdDetails_DisplayLayout_Band0_Column19,
            grdDetails_DisplayLayout_Band0_Column20,
            grdDetails_DisplayLayout_Band0_Column21,
            grdDetails_DisplayLayout_Band0_Column22,
            grdDetails_DisplayLayout_Band0_Column23,
            grdDetails_DisplayLayout_Band0_Column24,
            grdDetails_DisplayLayout_Band0_Column25,
            grdDetails_DisplayLayout_Band0_Column26,
            grdDetails_DisplayLayout_Band0_Column27,
            grdDetails_DisplayLayout_Band0_Column28,
            grdDetails_DisplayLayout_Band0_Column29,
            grdDetails_DisplayLayout_Band0_Column30,
            grdDetails_DisplayLayout_Band0_Column31,
            grdDetails_DisplayLayout_Band0_Column32,
            grdDetails_DisplayLayout_Band0_Column33,
            grdDetails_DisplayLayout_Band0_Column34,
            grdDetails_DisplayLayout_Band0_Column35,
            grdDetails_DisplayLayout_Band0_Column36,
            grdDetails_DisplayLayout_Band0_Column37,
            grdDetails_DisplayLayout_Band0_Column38,
            grdDetails_DisplayLayout_Band0_Column39,
            grdDetails_DisplayLayout_Band0_Column40,
            grdDetails_DisplayLayout_Band0_Column41,
            grdDetails_DisplayLayout_Band0_Column42,
            grdDetails_DisplayLayout_Band0_Column43,
            grdDetails_DisplayLayout_Band0_Column44,
            grdDetails_DisplayLayout_Band0_Column45,
            grdDetails_DisplayLayout_Band0_Column46,
            grdDetails_DisplayLayout_Band0_Column47,
            grdDetails_DisplayLayout_Band0_Column48,
            grdDetails_DisplayLayout_Band0_Column49,
            grdDetails_DisplayLayout_Band0_Column50,
            grdDetails_DisplayLayout_Band0_Column51,
            grdDetails_DisplayLayout_Band0_Column52,
            grdDetails_DisplayLayout_Band0_Column53,
            grdDetails_DisplayLayout_Band0_Column54,
            grdDetails_DisplayLayout_Band0_Column55,
            grdDetails_DisplayLayout_Band0_Column56,
            grdDetails_DisplayLayout_Band0_Column57,
            grdDetails_DisplayLayout_Band0_Column58,
            grdDetails_DisplayLayout_Band0_Column59,
            grdDetails_DisplayLayout_Band0_Column60,
            grdDetails_DisplayLayout_Band0_Column61,
            grdDetails_DisplayLayout_Band0_Column62,
            grdDetails_DisplayLayout_Band0_Column63,
            grdDetails_DisplayLayout_Band0_Column64,
            grdDetails_DisplayLayout_Band0_Column65,
            grdDetails_DisplayLayout_Band0_Column66,
            grdDetails_DisplayLayout_Band0_Column67,
            grdDetails_DisplayLayout_Band0_Column68});
			this.grdDetails.DisplayLayout.BandsSerializer.Add(grdDetails_DisplayLayout_Band0);
			this.grdDetails.DisplayLayout.MaxBandDepth = 1;
			this.grdDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.grdDetails.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDetails.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.grdDetails.DocCurrencyCols = new string[0];
			this.grdDetails.EpiBinding = "CCDtl";
			this.grdDetails.EpiGuid = "4039856d-832f-49d9-9c65-abb23498ccbc";
			this.grdDetails.Location = new System.Drawing.Point(3, 0);
			this.grdDetails.Name = "grdDetails";
			this.grdDetails.PreserveColSettings = new string[0];
			this.grdDetails.Size = new System.Drawing.Size(655, 218);
			this.grdDetails.TabIndex = 17;
			resources.ApplyResources(this.grdDetails, "grdDetails");
			// 
			// ccCountCycleDataSet1
			// 
			this.ccCountCycleDataSet1.DataSetName = "CCCountCycleDataSet";
			this.ccCountCycleDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cboPostStatus
			// 
			this.cboPostStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cboPostStatus.DBColumn = "PostStatus";
			cboPostStatus_DisplayLayout_Band0.ColHeadersVisible = false;
			cboPostStatus_DisplayLayout_Band0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			cboPostStatus_DisplayLayout_Band0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cboPostStatus.DisplayLayout.BandsSerializer.Add(cboPostStatus_DisplayLayout_Band0);
			this.cboPostStatus.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.cboPostStatus.EpiBinding = "CCDtl.PostStatus";
			this.cboPostStatus.EpiFieldName = "PostStatus";
			this.cboPostStatus.EpiGuid = "b7398ef7-217b-3ad9-8f1f-2f97b82c3b8f";
			this.cboPostStatus.EpiTableName = "CCDtl";
			this.cboPostStatus.Location = new System.Drawing.Point(281, 98);
			this.cboPostStatus.Name = "cboPostStatus";
			this.cboPostStatus.RetrieveOnActivate = false;
			this.cboPostStatus.Size = new System.Drawing.Size(96, 22);
			this.cboPostStatus.TabIndex = 10004;
			// 
			// PartsPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cboPostStatus);
			this.Controls.Add(this.grdDetails);
			this.Name = "PartsPanel";
			this.Size = new System.Drawing.Size(658, 218);
			this.Controls.SetChildIndex(this.grdDetails, 0);
			this.Controls.SetChildIndex(this.cboPostStatus, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ccCountCycleDataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboPostStatus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public Ice.Lib.Framework.EpiUltraGrid grdDetails;
		public Ice.Lib.Framework.EpiUltraCombo cboPostStatus;
		private Erp.BO.CCCountCycleDataSet ccCountCycleDataSet1;
	}
}

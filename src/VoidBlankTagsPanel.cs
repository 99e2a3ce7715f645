/*
 * Builds a Windows Forms panel that lists cycle-count tag rows and offers buttons to void all
 * tags, void selected tags, select or deselect all, or cancel. The grid shows the CCTag table of a
 * panel-owned CCTagDataSet, with most columns hidden. This class only creates, lays out and
 * disposes the controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Ice.Core;
using Ice.Contracts;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Dashboards;
using Ice.BL;
using Ice.UI.FormFunctions;
using Ice.Adapters;
using Erp.Adapters;
using Ice;
using Ice.Services;
using Erp.Proxy.BO;
using Erp.Proxy.Adapters;
using Erp.UI.Controls;
using Erp.BO;
using Infragistics.Win.UltraWinGrid;
namespace Erp.UI.App.CountCycleEntry
{
    public class VoidBlankTagsPanel : Ice.Lib.Framework.EpiBasePanel
    {
        
        public Ice.Lib.Framework.EpiButton btnVoidAll;
        
        public Ice.Lib.Framework.EpiButton btnCancel;
        
        /// <summary>
        /// Created empty here; it is the grid's DataSource, so rows appear only once its CCTag
        /// table is filled.
        /// </summary>
        private Erp.BO.CCTagDataSet ccTagDataSet1;
        
        private Ice.Lib.Framework.EpiGroupBox grpBxVoidBlank;
        
        /// <summary>
        /// The shown columns include TagNum, PartNum and the SelectedForVoid flag that marks rows
        /// to void.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid grdVoidBlankTags;
        
        private Ice.Lib.Framework.EpiLabel lblBlankTags;
        
        public Ice.Lib.Framework.EpiButton btnVoidSelected;
        
        public Ice.Lib.Framework.EpiButton btnSelectAll;
        
        public Ice.Lib.Framework.EpiButton btnDeselect;
        
        private System.ComponentModel.IContainer components;
        
        public VoidBlankTagsPanel()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), only the base class runs, since
            // managed components may already be gone.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoidBlankTagsPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand grdVoidBlankTags_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CCTag", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCYear");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCMonth");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FullPhysical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CycleSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagNote");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryPerson");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagPrinted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagReturned");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BlankTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SerialNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenQOH");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenCost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SheetNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenTranDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FrozenTranTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActivityBeforeCount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TopLevelPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReturnNestedPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagBoolean01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagBoolean02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagCharacter05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDate01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDate02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDecimal01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagDecimal02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagInteger01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCTagInteger02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountedQtyWarn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableLotNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableSerialNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableUOMWorksheet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasActivity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SavedBlankTag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SelectedForVoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagStatusDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOMDO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehouseCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnablePCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableItemPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsNestedPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsItemQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoveToBinDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagTypeDescList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TagTypeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableTagType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableGenLowerNestedPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HHNumOfBlankPCIDTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HHNumOfBlankTags");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableReturnNestedPCID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetShortDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeSetDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnableAttributeSetSearch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BinNumDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CCPeriodDefnPeriodStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumAttrClassID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSalesUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumIUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumTrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumSellingFactor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNumPricePerCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarehseDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdVoidBlankTags_0_93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.btnVoidAll = new Ice.Lib.Framework.EpiButton();
            this.btnCancel = new Ice.Lib.Framework.EpiButton();
            this.grpBxVoidBlank = new Ice.Lib.Framework.EpiGroupBox();
            this.lblBlankTags = new Ice.Lib.Framework.EpiLabel();
            this.grdVoidBlankTags = new Ice.Lib.Framework.EpiUltraGrid();
            this.ccTagDataSet1 = new Erp.BO.CCTagDataSet();
            this.btnVoidSelected = new Ice.Lib.Framework.EpiButton();
            this.btnSelectAll = new Ice.Lib.Framework.EpiButton();
            this.btnDeselect = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpBxVoidBlank)).BeginInit();
            this.grpBxVoidBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVoidBlankTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccTagDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVoidAll
            // 
            this.btnVoidAll.DBColumn = "VoidAllUnused";
            this.btnVoidAll.EpiBinding = "CCTag.VoidAllUnused";
            this.btnVoidAll.EpiGuid = "8573814b-bd6a-4bb6-bfea-7d5513a8324f";
            this.btnVoidAll.EpiKeyField = true;
            this.btnVoidAll.Location = new System.Drawing.Point(35, 393);
            this.btnVoidAll.Name = "btnVoidAll";
            this.btnVoidAll.Size = new System.Drawing.Size(126, 22);
            this.btnVoidAll.TabIndex = 22;
            this.btnVoidAll.TabStop = false;
            resources.ApplyResources(this.btnVoidAll, "btnVoidAll");
            this.btnVoidAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.EpiGuid = "9eda728c-61a2-4487-9df6-86e081c0b174";
            this.btnCancel.EpiKeyField = true;
            this.btnCancel.Location = new System.Drawing.Point(579, 393);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 22);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.TabStop = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grpBxVoidBlank
            // 
            this.grpBxVoidBlank.Controls.Add(this.lblBlankTags);
            this.grpBxVoidBlank.Controls.Add(this.grdVoidBlankTags);
            this.grpBxVoidBlank.EpiGuid = "a095d4a6-2e26-4be7-abba-8df9de846805";
            this.grpBxVoidBlank.Location = new System.Drawing.Point(9, 3);
            this.grpBxVoidBlank.Name = "grpBxVoidBlank";
            this.grpBxVoidBlank.Size = new System.Drawing.Size(716, 384);
            this.grpBxVoidBlank.TabIndex = 24;
            // 
            // lblBlankTags
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblBlankTags.Appearance = appearance1;
            this.lblBlankTags.EpiGuid = "2dce3918-53bd-4f9a-a66d-d28b005eeef8";
            this.lblBlankTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBlankTags.Location = new System.Drawing.Point(279, 7);
            this.lblBlankTags.Name = "lblBlankTags";
            this.lblBlankTags.Size = new System.Drawing.Size(128, 20);
            this.lblBlankTags.TabIndex = 3;
            resources.ApplyResources(this.lblBlankTags, "lblBlankTags");
            // 
            // grdVoidBlankTags
            // 
            this.grdVoidBlankTags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdVoidBlankTags.BaseCurrencyCols = new string[0];
            this.grdVoidBlankTags.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdVoidBlankTags.DataMember = "CCTag";
            this.grdVoidBlankTags.DataSource = this.ccTagDataSet1;
            this.grdVoidBlankTags.DisabledColumns = new string[0];
            grdVoidBlankTags_0_0.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_0.Header.VisiblePosition = 0;
            grdVoidBlankTags_0_0.Hidden = true;
            grdVoidBlankTags_0_1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_1.Header.VisiblePosition = 1;
            grdVoidBlankTags_0_1.Hidden = true;
            grdVoidBlankTags_0_2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_2.Header.VisiblePosition = 2;
            grdVoidBlankTags_0_2.Hidden = true;
            grdVoidBlankTags_0_3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_3.Header.VisiblePosition = 3;
            grdVoidBlankTags_0_3.Hidden = true;
            grdVoidBlankTags_0_4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_4.Header.VisiblePosition = 4;
            grdVoidBlankTags_0_4.Hidden = true;
            grdVoidBlankTags_0_5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_5.Header.VisiblePosition = 5;
            grdVoidBlankTags_0_5.Hidden = true;
            grdVoidBlankTags_0_6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_6.Header.VisiblePosition = 8;
            grdVoidBlankTags_0_6.Hidden = true;
            grdVoidBlankTags_0_7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_7.Header.VisiblePosition = 12;
            grdVoidBlankTags_0_8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(grdVoidBlankTags_0_8.Header, "ultraGridColumn110.Header");
            grdVoidBlankTags_0_8.Header.VisiblePosition = 10;
            grdVoidBlankTags_0_8.ForceApplyResources = "Header";
            grdVoidBlankTags_0_9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_9.Header.VisiblePosition = 15;
            grdVoidBlankTags_0_10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_10.Header.VisiblePosition = 18;
            grdVoidBlankTags_0_10.Hidden = true;
            grdVoidBlankTags_0_11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(grdVoidBlankTags_0_11.Header, "ultraGridColumn113.Header");
            grdVoidBlankTags_0_11.Header.VisiblePosition = 19;
            grdVoidBlankTags_0_11.ForceApplyResources = "Header";
            grdVoidBlankTags_0_12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_12.Header.VisiblePosition = 21;
            grdVoidBlankTags_0_12.Hidden = true;
            grdVoidBlankTags_0_13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_13.Header.VisiblePosition = 22;
            grdVoidBlankTags_0_13.Hidden = true;
            grdVoidBlankTags_0_14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_14.Header.VisiblePosition = 23;
            grdVoidBlankTags_0_14.Hidden = true;
            grdVoidBlankTags_0_15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(grdVoidBlankTags_0_15.Header, "ultraGridColumn117.Header");
            grdVoidBlankTags_0_15.Header.VisiblePosition = 11;
            grdVoidBlankTags_0_15.ForceApplyResources = "Header";
            grdVoidBlankTags_0_16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_16.Header.VisiblePosition = 24;
            grdVoidBlankTags_0_16.Hidden = true;
            grdVoidBlankTags_0_17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_17.Header.VisiblePosition = 26;
            grdVoidBlankTags_0_17.Hidden = true;
            grdVoidBlankTags_0_18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_18.Header.VisiblePosition = 27;
            grdVoidBlankTags_0_18.Hidden = true;
            grdVoidBlankTags_0_19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_19.Header.VisiblePosition = 28;
            grdVoidBlankTags_0_19.Hidden = true;
            grdVoidBlankTags_0_20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(grdVoidBlankTags_0_20.Header, "ultraGridColumn122.Header");
            grdVoidBlankTags_0_20.Header.VisiblePosition = 16;
            grdVoidBlankTags_0_20.ForceApplyResources = "Header";
            grdVoidBlankTags_0_21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_21.Header.VisiblePosition = 29;
            grdVoidBlankTags_0_21.Hidden = true;
            grdVoidBlankTags_0_22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_22.Header.VisiblePosition = 17;
            grdVoidBlankTags_0_23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_23.Header.VisiblePosition = 30;
            grdVoidBlankTags_0_23.Hidden = true;
            grdVoidBlankTags_0_24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_24.Header.VisiblePosition = 31;
            grdVoidBlankTags_0_24.Hidden = true;
            grdVoidBlankTags_0_25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_25.Header.VisiblePosition = 32;
            grdVoidBlankTags_0_25.Hidden = true;
            grdVoidBlankTags_0_26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_26.Header.VisiblePosition = 33;
            grdVoidBlankTags_0_26.Hidden = true;
            grdVoidBlankTags_0_27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_27.Header.VisiblePosition = 34;
            grdVoidBlankTags_0_27.Hidden = true;
            grdVoidBlankTags_0_28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_28.Header.VisiblePosition = 35;
            grdVoidBlankTags_0_28.Hidden = true;
            grdVoidBlankTags_0_29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_29.Header.VisiblePosition = 37;
            grdVoidBlankTags_0_29.Hidden = true;
            grdVoidBlankTags_0_30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_30.Header.VisiblePosition = 39;
            grdVoidBlankTags_0_30.Hidden = true;
            grdVoidBlankTags_0_31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_31.Header.VisiblePosition = 7;
            grdVoidBlankTags_0_31.Hidden = true;
            grdVoidBlankTags_0_32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_32.Header.VisiblePosition = 6;
            grdVoidBlankTags_0_32.Hidden = true;
            grdVoidBlankTags_0_33.Header.VisiblePosition = 36;
            grdVoidBlankTags_0_33.Hidden = true;
            grdVoidBlankTags_0_34.Header.VisiblePosition = 38;
            grdVoidBlankTags_0_34.Hidden = true;
            grdVoidBlankTags_0_35.Header.VisiblePosition = 40;
            grdVoidBlankTags_0_35.Hidden = true;
            grdVoidBlankTags_0_36.Header.VisiblePosition = 41;
            grdVoidBlankTags_0_36.Hidden = true;
            grdVoidBlankTags_0_37.Header.VisiblePosition = 43;
            grdVoidBlankTags_0_37.Hidden = true;
            grdVoidBlankTags_0_38.Header.VisiblePosition = 45;
            grdVoidBlankTags_0_38.Hidden = true;
            grdVoidBlankTags_0_39.Header.VisiblePosition = 47;
            grdVoidBlankTags_0_39.Hidden = true;
            grdVoidBlankTags_0_40.Header.VisiblePosition = 49;
            grdVoidBlankTags_0_40.Hidden = true;
            grdVoidBlankTags_0_41.Header.VisiblePosition = 51;
            grdVoidBlankTags_0_41.Hidden = true;
            grdVoidBlankTags_0_42.Header.VisiblePosition = 53;
            grdVoidBlankTags_0_42.Hidden = true;
            grdVoidBlankTags_0_43.Header.VisiblePosition = 55;
            grdVoidBlankTags_0_43.Hidden = true;
            grdVoidBlankTags_0_44.Header.VisiblePosition = 57;
            grdVoidBlankTags_0_44.Hidden = true;
            grdVoidBlankTags_0_45.Header.VisiblePosition = 59;
            grdVoidBlankTags_0_45.Hidden = true;
            grdVoidBlankTags_0_46.Header.VisiblePosition = 61;
            grdVoidBlankTags_0_46.Hidden = true;
            grdVoidBlankTags_0_47.Header.VisiblePosition = 63;
            grdVoidBlankTags_0_47.Hidden = true;
            grdVoidBlankTags_0_48.Header.VisiblePosition = 66;
            grdVoidBlankTags_0_48.Hidden = true;
            grdVoidBlankTags_0_49.Header.VisiblePosition = 70;
            grdVoidBlankTags_0_49.Hidden = true;
            grdVoidBlankTags_0_50.Header.VisiblePosition = 74;
            grdVoidBlankTags_0_50.Hidden = true;
            grdVoidBlankTags_0_51.Header.VisiblePosition = 93;
            grdVoidBlankTags_0_51.Hidden = true;
            grdVoidBlankTags_0_52.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_52.Header.VisiblePosition = 46;
            grdVoidBlankTags_0_52.Hidden = true;
            grdVoidBlankTags_0_53.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_53.Header.VisiblePosition = 54;
            grdVoidBlankTags_0_53.Hidden = true;
            grdVoidBlankTags_0_54.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_54.Header.VisiblePosition = 52;
            grdVoidBlankTags_0_54.Hidden = true;
            grdVoidBlankTags_0_55.Header.VisiblePosition = 56;
            grdVoidBlankTags_0_55.Hidden = true;
            grdVoidBlankTags_0_56.Header.VisiblePosition = 25;
            grdVoidBlankTags_0_56.Hidden = true;
            grdVoidBlankTags_0_57.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_57.Header.VisiblePosition = 50;
            grdVoidBlankTags_0_57.Hidden = true;
            grdVoidBlankTags_0_58.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_58.Header.VisiblePosition = 9;
            grdVoidBlankTags_0_59.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_59.Header.VisiblePosition = 20;
            grdVoidBlankTags_0_59.Hidden = true;
            grdVoidBlankTags_0_60.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_60.Header.VisiblePosition = 48;
            grdVoidBlankTags_0_60.Hidden = true;
            grdVoidBlankTags_0_61.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_61.Header.VisiblePosition = 44;
            grdVoidBlankTags_0_61.Hidden = true;
            grdVoidBlankTags_0_62.Header.VisiblePosition = 64;
            grdVoidBlankTags_0_63.Header.VisiblePosition = 67;
            grdVoidBlankTags_0_64.Header.VisiblePosition = 68;
            grdVoidBlankTags_0_65.Header.VisiblePosition = 71;
            grdVoidBlankTags_0_66.Header.VisiblePosition = 72;
            grdVoidBlankTags_0_67.Header.VisiblePosition = 75;
            grdVoidBlankTags_0_68.Header.VisiblePosition = 76;
            grdVoidBlankTags_0_69.Header.VisiblePosition = 78;
            grdVoidBlankTags_0_70.Header.VisiblePosition = 80;
            grdVoidBlankTags_0_71.Header.VisiblePosition = 82;
            grdVoidBlankTags_0_72.Header.VisiblePosition = 84;
            grdVoidBlankTags_0_73.Header.VisiblePosition = 86;
            grdVoidBlankTags_0_74.Header.VisiblePosition = 88;
            grdVoidBlankTags_0_75.Header.VisiblePosition = 13;
            grdVoidBlankTags_0_76.Header.VisiblePosition = 14;
            grdVoidBlankTags_0_76.Hidden = true;
            grdVoidBlankTags_0_77.Header.VisiblePosition = 91;
            grdVoidBlankTags_0_77.Hidden = true;
            grdVoidBlankTags_0_78.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_78.Header.VisiblePosition = 42;
            grdVoidBlankTags_0_78.Hidden = true;
            grdVoidBlankTags_0_79.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_79.Header.VisiblePosition = 58;
            grdVoidBlankTags_0_79.Hidden = true;
            grdVoidBlankTags_0_80.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_80.Header.VisiblePosition = 73;
            grdVoidBlankTags_0_80.Hidden = true;
            grdVoidBlankTags_0_81.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_81.Header.VisiblePosition = 65;
            grdVoidBlankTags_0_81.Hidden = true;
            grdVoidBlankTags_0_82.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_82.Header.VisiblePosition = 79;
            grdVoidBlankTags_0_82.Hidden = true;
            grdVoidBlankTags_0_83.Header.VisiblePosition = 92;
            grdVoidBlankTags_0_83.Hidden = true;
            grdVoidBlankTags_0_84.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_84.Header.VisiblePosition = 77;
            grdVoidBlankTags_0_84.Hidden = true;
            grdVoidBlankTags_0_85.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_85.Header.VisiblePosition = 83;
            grdVoidBlankTags_0_85.Hidden = true;
            grdVoidBlankTags_0_86.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_86.Header.VisiblePosition = 60;
            grdVoidBlankTags_0_86.Hidden = true;
            grdVoidBlankTags_0_87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_87.Header.VisiblePosition = 62;
            grdVoidBlankTags_0_87.Hidden = true;
            grdVoidBlankTags_0_88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_88.Header.VisiblePosition = 85;
            grdVoidBlankTags_0_88.Hidden = true;
            grdVoidBlankTags_0_89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_89.Header.VisiblePosition = 87;
            grdVoidBlankTags_0_89.Hidden = true;
            grdVoidBlankTags_0_90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_90.Header.VisiblePosition = 81;
            grdVoidBlankTags_0_90.Hidden = true;
            grdVoidBlankTags_0_91.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_91.Header.VisiblePosition = 69;
            grdVoidBlankTags_0_91.Hidden = true;
            grdVoidBlankTags_0_92.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_92.Header.VisiblePosition = 89;
            grdVoidBlankTags_0_92.Hidden = true;
            grdVoidBlankTags_0_93.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            grdVoidBlankTags_0_93.Header.VisiblePosition = 90;
            grdVoidBlankTags_0_93.Hidden = true;
            grdVoidBlankTags_0.Columns.AddRange(new object[] {
            grdVoidBlankTags_0_0,
            grdVoidBlankTags_0_1,
            grdVoidBlankTags_0_2,
            grdVoidBlankTags_0_3,
            grdVoidBlankTags_0_4,
            grdVoidBlankTags_0_5,
            grdVoidBlankTags_0_6,
            grdVoidBlankTags_0_7,
            grdVoidBlankTags_0_8,
            grdVoidBlankTags_0_9,
            grdVoidBlankTags_0_10,
            grdVoidBlankTags_0_11,
            grdVoidBlankTags_0_12,
            grdVoidBlankTags_0_13,
            grdVoidBlankTags_0_14,
            grdVoidBlankTags_0_15,
            grdVoidBlankTags_0_16,
            grdVoidBlankTags_0_17,
            grdVoidBlankTags_0_18,
            grdVoidBlankTags_0_19,
            grdVoidBlankTags_0_20,
            grdVoidBlankTags_0_21,
            grdVoidBlankTags_0_22,
            grdVoidBlankTags_0_23,
            grdVoidBlankTags_0_24,
            grdVoidBlankTags_0_25,
            grdVoidBlankTags_0_26,
            grdVoidBlankTags_0_27,
            grdVoidBlankTags_0_28,
            grdVoidBlankTags_0_29,
            grdVoidBlankTags_0_30,
            grdVoidBlankTags_0_31,
            grdVoidBlankTags_0_32,
            grdVoidBlankTags_0_33,
            grdVoidBlankTags_0_34,
            grdVoidBlankTags_0_35,
            grdVoidBlankTags_0_36,
            grdVoidBlankTags_0_37,
            grdVoidBlankTags_0_38,
            grdVoidBlankTags_0_39,
            grdVoidBlankTags_0_40,
            grdVoidBlankTags_0_41,
            grdVoidBlankTags_0_42,
            grdVoidBlankTags_0_43,
            grdVoidBlankTags_0_44,
            grdVoidBlankTags_0_45,
            grdVoidBlankTags_0_46,
            grdVoidBlankTags_0_47,
            grdVoidBlankTags_0_48,
            grdVoidBlankTags_0_49,
            grdVoidBlankTags_0_50,
            grdVoidBlankTags_0_51,
            grdVoidBlankTags_0_52,
            grdVoidBlankTags_0_53,
            grdVoidBlankTags_0_54,
            grdVoidBlankTags_0_55,
            grdVoidBlankTags_0_56,
            grdVoidBlankTags_0_57,
            grdVoidBlankTags_0_58,
            grdVoidBlankTags_0_59,
            grdVoidBlankTags_0_60,
            grdVoidBlankTags_0_61,
            grdVoidBlankTags_0_62,
            grdVoidBlankTags_0_63,
            grdVoidBlankTags_0_64,
            grdVoidBlankTags_0_65,
            grdVoidBlankTags_0_66,
            grdVoidBlankTags_0_67,
            grdVoidBlankTags_0_68,
            grdVoidBlankTags_0_69,
            grdVoidBlankTags_0_70,
            grdVoidBlankTags_0_71,
            grdVoidBlankTags_0_72,
            grdVoidBlankTags_0_73,
            grdVoidBlankTags_0_74,
            grdVoidBlankTags_0_75,
            grdVoidBlankTags_0_76,
            grdVoidBlankTags_0_77,
            grdVoidBlankTags_0_78,
            grdVoidBlankTags_0_79,
            grdVoidBlankTags_0_80,
            grdVoidBlankTags_0_81,
            grdVoidBlankTags_0_82,
            grdVoidBlankTags_0_83,
            grdVoidBlankTags_0_84,
            grdVoidBlankTags_0_85,
            grdVoidBlankTags_0_86,
            grdVoidBlankTags_0_87,
            grdVoidBlankTags_0_88,
            grdVoidBlankTags_0_89,
            grdVoidBlankTags_0_90,
            grdVoidBlankTags_0_91,
            grdVoidBlankTags_0_92,
            grdVoidBlankTags_0_93});
            this.grdVoidBlankTags.DisplayLayout.BandsSerializer.Add(grdVoidBlankTags_0);
            this.grdVoidBlankTags.DisplayLayout.MaxBandDepth = 1;
            this.grdVoidBlankTags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdVoidBlankTags.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdVoidBlankTags.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdVoidBlankTags.DocCurrencyCols = new string[0];
            this.grdVoidBlankTags.EpiBinding = "CCTag";
            this.grdVoidBlankTags.EpiGuid = "dad44d5c-dc35-438a-80a4-87cf4eba596b";
            this.grdVoidBlankTags.EpiLabel = "lblBlankTags";
            this.grdVoidBlankTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVoidBlankTags.Location = new System.Drawing.Point(11, 33);
            this.grdVoidBlankTags.Name = "grdVoidBlankTags";
            this.grdVoidBlankTags.PreserveColSettings = new string[0];
            this.grdVoidBlankTags.Size = new System.Drawing.Size(693, 345);
            this.grdVoidBlankTags.TabIndex = 2;
            // 
            // ccTagDataSet1
            // 
            this.ccTagDataSet1.DataSetName = "CCTagDataSet";
            this.ccTagDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnVoidSelected
            // 
            this.btnVoidSelected.DBColumn = "VoidSelected";
            this.btnVoidSelected.EpiBinding = "CCTag.VoidSelected";
            this.btnVoidSelected.EpiGuid = "166eac26-4c33-4a86-8abc-64f0b0ca4115";
            this.btnVoidSelected.EpiKeyField = true;
            this.btnVoidSelected.Location = new System.Drawing.Point(171, 393);
            this.btnVoidSelected.Name = "btnVoidSelected";
            this.btnVoidSelected.Size = new System.Drawing.Size(112, 22);
            this.btnVoidSelected.TabIndex = 25;
            this.btnVoidSelected.TabStop = false;
            resources.ApplyResources(this.btnVoidSelected, "btnVoidSelected");
            this.btnVoidSelected.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DBColumn = "SelectAll";
            this.btnSelectAll.EpiBinding = "CCTag.SelectAll";
            this.btnSelectAll.EpiGuid = "bc728c29-3e85-42af-b0ce-4e95121b4e67";
            this.btnSelectAll.EpiKeyField = true;
            this.btnSelectAll.Location = new System.Drawing.Point(307, 393);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(112, 22);
            this.btnSelectAll.TabIndex = 26;
            this.btnSelectAll.TabStop = false;
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnDeselect
            // 
            this.btnDeselect.DBColumn = "DeselectAll";
            this.btnDeselect.EpiBinding = "CCTag.DeselectAll";
            this.btnDeselect.EpiGuid = "2d08db21-9a51-484e-bedb-958806b4d251";
            this.btnDeselect.EpiKeyField = true;
            this.btnDeselect.Location = new System.Drawing.Point(443, 393);
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.Size = new System.Drawing.Size(112, 22);
            this.btnDeselect.TabIndex = 27;
            this.btnDeselect.TabStop = false;
            resources.ApplyResources(this.btnDeselect, "btnDeselect");
            this.btnDeselect.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // VoidBlankTagsPanel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Controls.Add(this.btnDeselect);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnVoidSelected);
            this.Controls.Add(this.grpBxVoidBlank);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnVoidAll);
            this.Name = "VoidBlankTagsPanel";
            this.Size = new System.Drawing.Size(735, 424);
            this.Controls.SetChildIndex(this.btnVoidAll, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.grpBxVoidBlank, 0);
            this.Controls.SetChildIndex(this.btnVoidSelected, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            this.Controls.SetChildIndex(this.btnDeselect, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpBxVoidBlank)).EndInit();
            this.grpBxVoidBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVoidBlankTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccTagDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Resources;
using System.Data;
using System.Collections.Generic;
using Ice.Lib.Framework;

namespace Erp.UI.App.CountCycleEntry
{
    partial class GenerateTagsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private EpiGroupBox gbxBlankTags;
        public EpiLabel lblBlankTagsOnly;
        public EpiCheckBox cbxBlankTagsOnly;
        public EpiLabel lblBlankTagCount;
        private EpiGroupBox gbxGenTagConditions;
        public EpiRadioButton rbtnByWarehouse;
        public EpiRadioButton rbtnByPartWarehouse;
        public EpiRadioButton rbtnByPart;
        public EpiLabel lbBinUOMLot;
        public EpiLabel lblByPartClass;
        public EpiLabel lblByPartBinUOM;
        public EpiNumericEditor nedBlankTagCount;
        public EpiButton btnGenTag;
        private DataSet dsUI;
        private System.Data.DataTable dtUI;
        private DataColumn dcTagPrefix;
        private DataColumn dcStartTagNum;
        private DataColumn dcBlankTagsOnly;
        private DataColumn dcLimitPartsSelected;
        private DataColumn dcMaxPartsSelected;
        private DataColumn dcNumberOfBlankTags;
        private DataColumn dcOrderBy;
        private DataColumn dcActivity;
        private DataColumn dcRelatedTags;
        private System.Data.DataColumn dcRowMod;
        private System.Data.DataColumn dcRowIdent;
        private System.Data.DataColumn dcPost;
        public EpiButton btnCancel;
        public EpiLabel lblIncludeNonNettable;
        public EpiCheckBox cbxIncludeNonNettable;
        public EpiNumericEditor nedBlankPCIDTagCount;
        public EpiLabel lblBlankPCIDTagCount;
        public EpiLabel lblNestedPCID;
        public EpiCheckBox chxNestedPCID;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenerateTagsPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.gbxBlankTags = new Ice.Lib.Framework.EpiGroupBox();
            this.lblNestedPCID = new Ice.Lib.Framework.EpiLabel();
            this.chxNestedPCID = new Ice.Lib.Framework.EpiCheckBox();
            this.nedBlankPCIDTagCount = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblBlankPCIDTagCount = new Ice.Lib.Framework.EpiLabel();
            this.lblIncludeNonNettable = new Ice.Lib.Framework.EpiLabel();
            this.cbxIncludeNonNettable = new Ice.Lib.Framework.EpiCheckBox();
            this.nedBlankTagCount = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblBlankTagCount = new Ice.Lib.Framework.EpiLabel();
            this.lblBlankTagsOnly = new Ice.Lib.Framework.EpiLabel();
            this.cbxBlankTagsOnly = new Ice.Lib.Framework.EpiCheckBox();
            this.gbxGenTagConditions = new Ice.Lib.Framework.EpiGroupBox();
            this.lblByPartBinUOM = new Ice.Lib.Framework.EpiLabel();
            this.lblByPartClass = new Ice.Lib.Framework.EpiLabel();
            this.lbBinUOMLot = new Ice.Lib.Framework.EpiLabel();
            this.rbtnByPart = new Ice.Lib.Framework.EpiRadioButton();
            this.rbtnByPartWarehouse = new Ice.Lib.Framework.EpiRadioButton();
            this.rbtnByWarehouse = new Ice.Lib.Framework.EpiRadioButton();
            this.btnGenTag = new Ice.Lib.Framework.EpiButton();
            this.dsUI = new System.Data.DataSet();
            this.dtUI = new System.Data.DataTable();
            this.dcTagPrefix = new System.Data.DataColumn();
            this.dcPost = new System.Data.DataColumn();
            this.dcStartTagNum = new System.Data.DataColumn();
            this.dcNumberOfBlankTags = new System.Data.DataColumn();
            this.dcBlankTagsOnly = new System.Data.DataColumn();
            this.dcOrderBy = new System.Data.DataColumn();
            this.dcActivity = new System.Data.DataColumn();
            this.dcRelatedTags = new System.Data.DataColumn();
            this.dcLimitPartsSelected = new System.Data.DataColumn();
            this.dcMaxPartsSelected = new System.Data.DataColumn();
            this.dcRowMod = new System.Data.DataColumn();
            this.dcRowIdent = new System.Data.DataColumn();
            this.btnCancel = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBlankTags)).BeginInit();
            this.gbxBlankTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNestedPCID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedBlankPCIDTagCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIncludeNonNettable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedBlankTagCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBlankTagsOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGenTagConditions)).BeginInit();
            this.gbxGenTagConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsUI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUI)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxBlankTags
            // 
            this.gbxBlankTags.Controls.Add(this.lblNestedPCID);
            this.gbxBlankTags.Controls.Add(this.chxNestedPCID);
            this.gbxBlankTags.Controls.Add(this.nedBlankPCIDTagCount);
            this.gbxBlankTags.Controls.Add(this.lblBlankPCIDTagCount);
            this.gbxBlankTags.Controls.Add(this.lblIncludeNonNettable);
            this.gbxBlankTags.Controls.Add(this.cbxIncludeNonNettable);
            this.gbxBlankTags.Controls.Add(this.nedBlankTagCount);
            this.gbxBlankTags.Controls.Add(this.lblBlankTagCount);
            this.gbxBlankTags.Controls.Add(this.lblBlankTagsOnly);
            this.gbxBlankTags.Controls.Add(this.cbxBlankTagsOnly);
            this.gbxBlankTags.EpiGuid = "783ee53e-a857-4e10-9392-e45cd3938d24";
            this.gbxBlankTags.Location = new System.Drawing.Point(8, 8);
            this.gbxBlankTags.Name = "gbxBlankTags";
            this.gbxBlankTags.Size = new System.Drawing.Size(600, 74);
            this.gbxBlankTags.TabIndex = 20;
            // 
            // lblNestedPCID
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblNestedPCID.Appearance = appearance1;
            this.lblNestedPCID.EpiGuid = "e83c3d44-947d-4112-a281-4efa4dc33346";
            this.lblNestedPCID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNestedPCID.Location = new System.Drawing.Point(403, 47);
            this.lblNestedPCID.Name = "lblNestedPCID";
            this.lblNestedPCID.Size = new System.Drawing.Size(191, 21);
            this.lblNestedPCID.TabIndex = 9;
            resources.ApplyResources(this.lblNestedPCID, "lblNestedPCID");
            // 
            // chxNestedPCID
            // 
            this.chxNestedPCID.BackColorInternal = System.Drawing.Color.Transparent;
            this.chxNestedPCID.DBColumn = "NestedPCID";
            this.chxNestedPCID.EpiBinding = "CCHdr.NestedPCID";
            this.chxNestedPCID.EpiGuid = "2bf11b30-5b69-4582-b2c7-71b8be044d93";
            this.chxNestedPCID.EpiLabel = "lblNestedPCID";
            this.chxNestedPCID.Location = new System.Drawing.Point(381, 47);
            this.chxNestedPCID.Name = "chxNestedPCID";
            this.chxNestedPCID.Size = new System.Drawing.Size(16, 21);
            this.chxNestedPCID.TabIndex = 8;
            // 
            // nedBlankPCIDTagCount
            // 
            this.nedBlankPCIDTagCount.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedBlankPCIDTagCount.Appearance = appearance2;
            this.nedBlankPCIDTagCount.DBColumn = "NumOfBlankPCIDTags";
            this.nedBlankPCIDTagCount.EpiBinding = "CCHdr.NumOfBlankPCIDTags";
            this.nedBlankPCIDTagCount.EpiGuid = "252179ee-9ce9-4a7b-99c9-b2fbfec877c9";
            this.nedBlankPCIDTagCount.EpiLabel = "lblBlankPCIDTagCount";
            this.nedBlankPCIDTagCount.Location = new System.Drawing.Point(244, 38);
            this.nedBlankPCIDTagCount.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedBlankPCIDTagCount.Name = "nedBlankPCIDTagCount";
            this.nedBlankPCIDTagCount.Nullable = true;
            this.nedBlankPCIDTagCount.PromptChar = ' ';
            this.nedBlankPCIDTagCount.Size = new System.Drawing.Size(100, 21);
            this.nedBlankPCIDTagCount.TabIndex = 3;
            // 
            // lblBlankPCIDTagCount
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblBlankPCIDTagCount.Appearance = appearance3;
            this.lblBlankPCIDTagCount.EpiGuid = "7f4aa7cd-c62c-4dea-822d-d755334b0fe4";
            this.lblBlankPCIDTagCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBlankPCIDTagCount.Location = new System.Drawing.Point(23, 38);
            this.lblBlankPCIDTagCount.Name = "lblBlankPCIDTagCount";
            this.lblBlankPCIDTagCount.Size = new System.Drawing.Size(215, 21);
            this.lblBlankPCIDTagCount.TabIndex = 2;
            resources.ApplyResources(this.lblBlankPCIDTagCount, "lblBlankPCIDTagCount");
            // 
            // lblIncludeNonNettable
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblIncludeNonNettable.Appearance = appearance4;
            this.lblIncludeNonNettable.EpiGuid = "b8340218-69e8-4f9e-a28c-116fad4fa1d0";
            this.lblIncludeNonNettable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIncludeNonNettable.Location = new System.Drawing.Point(403, 28);
            this.lblIncludeNonNettable.Name = "lblIncludeNonNettable";
            this.lblIncludeNonNettable.Size = new System.Drawing.Size(191, 21);
            this.lblIncludeNonNettable.TabIndex = 7;
            resources.ApplyResources(this.lblIncludeNonNettable, "lblIncludeNonNettable");
            // 
            // cbxIncludeNonNettable
            // 
            this.cbxIncludeNonNettable.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxIncludeNonNettable.DBColumn = "IncludeNonNettable";
            this.cbxIncludeNonNettable.EpiBinding = "CCHdr.IncludeNonNettable";
            this.cbxIncludeNonNettable.EpiGuid = "ead822cd-1efa-42e3-92ba-7f4caebb382a";
            this.cbxIncludeNonNettable.EpiLabel = "lblIncludeNonNettable";
            this.cbxIncludeNonNettable.Location = new System.Drawing.Point(381, 28);
            this.cbxIncludeNonNettable.Name = "cbxIncludeNonNettable";
            this.cbxIncludeNonNettable.Size = new System.Drawing.Size(16, 21);
            this.cbxIncludeNonNettable.TabIndex = 6;
            // 
            // nedBlankTagCount
            // 
            this.nedBlankTagCount.AlwaysInEditMode = true;
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedBlankTagCount.Appearance = appearance5;
            this.nedBlankTagCount.DBColumn = "NumOfBlankTags";
            this.nedBlankTagCount.EpiBinding = "CCHdr.NumOfBlankTags";
            this.nedBlankTagCount.EpiGuid = "8b6aae7f-e435-4b18-9991-a815bb4bbcbe";
            this.nedBlankTagCount.EpiLabel = "lblBlankTagCount";
            this.nedBlankTagCount.Location = new System.Drawing.Point(244, 11);
            this.nedBlankTagCount.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedBlankTagCount.Name = "nedBlankTagCount";
            this.nedBlankTagCount.Nullable = true;
            this.nedBlankTagCount.PromptChar = ' ';
            this.nedBlankTagCount.Size = new System.Drawing.Size(100, 21);
            this.nedBlankTagCount.TabIndex = 1;
            // 
            // lblBlankTagCount
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblBlankTagCount.Appearance = appearance6;
            this.lblBlankTagCount.EpiGuid = "371b9b79-4123-4c9d-a85d-5a897cfd8c89";
            this.lblBlankTagCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBlankTagCount.Location = new System.Drawing.Point(68, 11);
            this.lblBlankTagCount.Name = "lblBlankTagCount";
            this.lblBlankTagCount.Size = new System.Drawing.Size(170, 21);
            this.lblBlankTagCount.TabIndex = 0;
            resources.ApplyResources(this.lblBlankTagCount, "lblBlankTagCount");
            // 
            // lblBlankTagsOnly
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblBlankTagsOnly.Appearance = appearance7;
            this.lblBlankTagsOnly.EpiGuid = "e70f678c-7983-4fdb-b337-8c9ad366b61d";
            this.lblBlankTagsOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBlankTagsOnly.Location = new System.Drawing.Point(403, 7);
            this.lblBlankTagsOnly.Name = "lblBlankTagsOnly";
            this.lblBlankTagsOnly.Size = new System.Drawing.Size(191, 21);
            this.lblBlankTagsOnly.TabIndex = 5;
            resources.ApplyResources(this.lblBlankTagsOnly, "lblBlankTagsOnly");
            // 
            // cbxBlankTagsOnly
            // 
            this.cbxBlankTagsOnly.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxBlankTagsOnly.DBColumn = "BlankTagsOnly";
            this.cbxBlankTagsOnly.EpiBinding = "CCHdr.BlankTagsOnly";
            this.cbxBlankTagsOnly.EpiGuid = "82ee3d54-6b26-4e58-b96b-77fcbf17cef5";
            this.cbxBlankTagsOnly.EpiLabel = "lblBlankTagsOnly";
            this.cbxBlankTagsOnly.Location = new System.Drawing.Point(381, 7);
            this.cbxBlankTagsOnly.Name = "cbxBlankTagsOnly";
            this.cbxBlankTagsOnly.Size = new System.Drawing.Size(16, 21);
            this.cbxBlankTagsOnly.TabIndex = 4;
            // 
            // gbxGenTagConditions
            // 
            this.gbxGenTagConditions.Controls.Add(this.lblByPartBinUOM);
            this.gbxGenTagConditions.Controls.Add(this.lblByPartClass);
            this.gbxGenTagConditions.Controls.Add(this.lbBinUOMLot);
            this.gbxGenTagConditions.Controls.Add(this.rbtnByPart);
            this.gbxGenTagConditions.Controls.Add(this.rbtnByPartWarehouse);
            this.gbxGenTagConditions.Controls.Add(this.rbtnByWarehouse);
            this.gbxGenTagConditions.EpiGuid = "b96264e5-d8e8-42c7-9cfa-2a7c328c1914";
            this.gbxGenTagConditions.Location = new System.Drawing.Point(8, 88);
            this.gbxGenTagConditions.Name = "gbxGenTagConditions";
            this.gbxGenTagConditions.Size = new System.Drawing.Size(600, 99);
            this.gbxGenTagConditions.TabIndex = 21;
            // 
            // lblByPartBinUOM
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblByPartBinUOM.Appearance = appearance8;
            this.lblByPartBinUOM.EpiAutoSize = false;
            this.lblByPartBinUOM.EpiGuid = "dba5ce1e-5cc3-4b89-b5e9-08443c746590";
            this.lblByPartBinUOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblByPartBinUOM.Location = new System.Drawing.Point(49, 65);
            this.lblByPartBinUOM.Name = "lblByPartBinUOM";
            this.lblByPartBinUOM.Size = new System.Drawing.Size(384, 21);
            this.lblByPartBinUOM.TabIndex = 5;
            resources.ApplyResources(this.lblByPartBinUOM, "lblByPartBinUOM");
            // 
            // lblByPartClass
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblByPartClass.Appearance = appearance9;
            this.lblByPartClass.EpiGuid = "cad40f24-1cbc-4ee7-a5e7-ddab1249c51c";
            this.lblByPartClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblByPartClass.Location = new System.Drawing.Point(49, 38);
            this.lblByPartClass.Name = "lblByPartClass";
            this.lblByPartClass.Size = new System.Drawing.Size(384, 21);
            this.lblByPartClass.TabIndex = 4;
            resources.ApplyResources(this.lblByPartClass, "lblByPartClass");
            // 
            // lbBinUOMLot
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lbBinUOMLot.Appearance = appearance10;
            this.lbBinUOMLot.EpiGuid = "a68ab298-ab33-4f0d-aceb-3b9390ce4d9f";
            this.lbBinUOMLot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbBinUOMLot.Location = new System.Drawing.Point(49, 11);
            this.lbBinUOMLot.Name = "lbBinUOMLot";
            this.lbBinUOMLot.Size = new System.Drawing.Size(384, 21);
            this.lbBinUOMLot.TabIndex = 0;
            resources.ApplyResources(this.lbBinUOMLot, "lbBinUOMLot");
            // 
            // rbtnByPart
            // 
            this.rbtnByPart.DBColumn = "TagSortOption";
            this.rbtnByPart.EpiBinding = "CCHdr.TagSortOption";
            this.rbtnByPart.EpiGuid = "337b8686-458b-48fc-b082-ee181ea56ec0";
            this.rbtnByPart.EpiLabel = "lblByPartClass";
            this.rbtnByPart.EpiRadioText = "1";
            this.rbtnByPart.Location = new System.Drawing.Point(23, 38);
            this.rbtnByPart.Name = "rbtnByPart";
            this.rbtnByPart.Size = new System.Drawing.Size(20, 21);
            this.rbtnByPart.TabIndex = 1;
            resources.ApplyResources(this.rbtnByPart, "rbtnByPart");
            this.rbtnByPart.UseAppStyling = false;
            // 
            // rbtnByPartWarehouse
            // 
            this.rbtnByPartWarehouse.DBColumn = "TagSortOption";
            this.rbtnByPartWarehouse.EpiBinding = "CCHdr.TagSortOption";
            this.rbtnByPartWarehouse.EpiGuid = "e0249000-48a9-4f2e-9178-7999eba3891d";
            this.rbtnByPartWarehouse.EpiLabel = "lblByPartBinUOM";
            this.rbtnByPartWarehouse.EpiRadioText = "2";
            this.rbtnByPartWarehouse.Location = new System.Drawing.Point(23, 65);
            this.rbtnByPartWarehouse.Name = "rbtnByPartWarehouse";
            this.rbtnByPartWarehouse.Size = new System.Drawing.Size(20, 21);
            this.rbtnByPartWarehouse.TabIndex = 2;
            resources.ApplyResources(this.rbtnByPartWarehouse, "rbtnByPartWarehouse");
            this.rbtnByPartWarehouse.UseAppStyling = false;
            // 
            // rbtnByWarehouse
            // 
            this.rbtnByWarehouse.DBColumn = "TagSortOption";
            this.rbtnByWarehouse.EpiBinding = "CCHdr.TagSortOption";
            this.rbtnByWarehouse.EpiGuid = "55e07fbb-de8a-4cd9-b873-86c05ccf1aae";
            this.rbtnByWarehouse.EpiLabel = "lbBinUOMLot";
            this.rbtnByWarehouse.EpiRadioText = "0";
            this.rbtnByWarehouse.Location = new System.Drawing.Point(23, 11);
            this.rbtnByWarehouse.Name = "rbtnByWarehouse";
            this.rbtnByWarehouse.Size = new System.Drawing.Size(20, 21);
            this.rbtnByWarehouse.TabIndex = 0;
            resources.ApplyResources(this.rbtnByWarehouse, "rbtnByWarehouse");
            this.rbtnByWarehouse.UseAppStyling = false;
            // 
            // btnGenTag
            // 
            this.btnGenTag.DBColumn = "GenerateTags";
            this.btnGenTag.EpiBinding = "CCHdr.GenerateTags";
            this.btnGenTag.EpiGuid = "69e7cfcc-1127-4ae2-9bc2-f92116a7dfe0";
            this.btnGenTag.EpiKeyField = true;
            this.btnGenTag.Location = new System.Drawing.Point(8, 193);
            this.btnGenTag.Name = "btnGenTag";
            this.btnGenTag.Size = new System.Drawing.Size(119, 22);
            this.btnGenTag.TabIndex = 22;
            this.btnGenTag.TabStop = false;
            resources.ApplyResources(this.btnGenTag, "btnGenTag");
            this.btnGenTag.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // dsUI
            // 
            this.dsUI.DataSetName = "CountEntryUI";
            this.dsUI.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsUI.Tables.AddRange(new System.Data.DataTable[] {
            this.dtUI});
            // 
            // dtUI
            // 
            this.dtUI.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcTagPrefix,
            this.dcPost,
            this.dcStartTagNum,
            this.dcNumberOfBlankTags,
            this.dcBlankTagsOnly,
            this.dcOrderBy,
            this.dcActivity,
            this.dcRelatedTags,
            this.dcLimitPartsSelected,
            this.dcMaxPartsSelected,
            this.dcRowMod,
            this.dcRowIdent});
            this.dtUI.TableName = "UI";
            // 
            // dcTagPrefix
            // 
            this.dcTagPrefix.ColumnName = "TagPrefix";
            // 
            // dcPost
            // 
            this.dcPost.ColumnName = "Post";
            this.dcPost.DataType = typeof(bool);
            // 
            // dcStartTagNum
            // 
            this.dcStartTagNum.ColumnName = "StartingTagNumber";
            this.dcStartTagNum.DataType = typeof(int);
            // 
            // dcNumberOfBlankTags
            // 
            this.dcNumberOfBlankTags.ColumnName = "NumberOfBlankTags";
            this.dcNumberOfBlankTags.DataType = typeof(int);
            // 
            // dcBlankTagsOnly
            // 
            this.dcBlankTagsOnly.ColumnName = "BlankTagsOnly";
            this.dcBlankTagsOnly.DataType = typeof(bool);
            // 
            // dcOrderBy
            // 
            this.dcOrderBy.ColumnName = "OrderBy";
            // 
            // dcActivity
            // 
            this.dcActivity.ColumnName = "Activity";
            this.dcActivity.DataType = typeof(bool);
            // 
            // dcRelatedTags
            // 
            this.dcRelatedTags.ColumnName = "RelatedTags";
            this.dcRelatedTags.DataType = typeof(bool);
            // 
            // dcLimitPartsSelected
            // 
            this.dcLimitPartsSelected.ColumnName = "LimitPartsSelected";
            this.dcLimitPartsSelected.DataType = typeof(bool);
            // 
            // dcMaxPartsSelected
            // 
            this.dcMaxPartsSelected.ColumnName = "MaxPartsSelected";
            this.dcMaxPartsSelected.DataType = typeof(int);
            // 
            // dcRowMod
            // 
            this.dcRowMod.ColumnName = "RowMod";
            // 
            // dcRowIdent
            // 
            this.dcRowIdent.AllowDBNull = false;
            this.dcRowIdent.AutoIncrement = true;
            this.dcRowIdent.ColumnName = "RowIdent";
            this.dcRowIdent.DataType = typeof(int);
            // 
            // btnCancel
            // 
            this.btnCancel.EpiGuid = "befcb471-5948-4d5c-b249-497d7f02ec24";
            this.btnCancel.Location = new System.Drawing.Point(133, 193);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 22);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.TabStop = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // GenerateTagsPanel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnGenTag);
            this.Controls.Add(this.gbxGenTagConditions);
            this.Controls.Add(this.gbxBlankTags);
            this.Name = "GenerateTagsPanel";
            this.Size = new System.Drawing.Size(617, 224);
            this.Controls.SetChildIndex(this.gbxBlankTags, 0);
            this.Controls.SetChildIndex(this.gbxGenTagConditions, 0);
            this.Controls.SetChildIndex(this.btnGenTag, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gbxBlankTags)).EndInit();
            this.gbxBlankTags.ResumeLayout(false);
            this.gbxBlankTags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNestedPCID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedBlankPCIDTagCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxIncludeNonNettable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedBlankTagCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxBlankTagsOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGenTagConditions)).EndInit();
            this.gbxGenTagConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsUI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

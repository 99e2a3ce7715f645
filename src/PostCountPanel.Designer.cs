namespace Erp.UI.App.CountCycleEntry
{
    public class PostCountPanel : Ice.Lib.Framework.EpiBasePanel
    {

        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        public Ice.Lib.Framework.EpiLabel lbPostTransDate;
        public Ice.Lib.Framework.EpiButton btnPost;
        private System.Data.DataSet dsUI;
        private System.Data.DataTable dtUI;
        private System.Data.DataColumn dcTagPrefix;
        private System.Data.DataColumn dcStartTagNum;
        private System.Data.DataColumn dcBlankTagsOnly;
        private System.Data.DataColumn dcLimitPartsSelected;
        private System.Data.DataColumn dcMaxPartsSelected;
        private System.Data.DataColumn dcNumberOfBlankTags;
        private System.Data.DataColumn dcOrderBy;
        private System.Data.DataColumn dcActivity;
        private System.Data.DataColumn dcRelatedTags;
        private System.Data.DataColumn dcRowMod;
        private System.Data.DataColumn dcRowIdent;
        private System.Data.DataColumn dcPost;

        // This is the container (if any) in which the controls will appear
        private System.ComponentModel.Container components = null;

        public PostCountPanel() :
            base()
        {
            // This call is required by the Designer.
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostCountPanel));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
			this.txtLogFilename = new Ice.Lib.Framework.EpiTextBox();
			this.lblLogFilename = new Ice.Lib.Framework.EpiLabel();
			this.dtePostTransDate = new Ice.Lib.Framework.EpiDateTimeEditor();
			this.lbPostTransDate = new Ice.Lib.Framework.EpiLabel();
			this.btnPost = new Ice.Lib.Framework.EpiButton();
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
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLogFilename)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePostTransDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsUI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtUI)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtLogFilename);
			this.groupBox1.Controls.Add(this.lblLogFilename);
			this.groupBox1.Controls.Add(this.dtePostTransDate);
			this.groupBox1.Controls.Add(this.lbPostTransDate);
			this.groupBox1.EpiGuid = "1dcb84e9-6b81-404f-b78f-3582abd69667";
			this.groupBox1.Location = new System.Drawing.Point(16, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(456, 81);
			this.groupBox1.TabIndex = 0;
			// 
			// txtLogFilename
			// 
			resources.ApplyResources(appearance4, "appearance4");
			appearance4.ForceApplyResources = "";
			this.txtLogFilename.Appearance = appearance4;
			this.txtLogFilename.AutoSize = false;
			this.txtLogFilename.DBColumn = "LogFilename";
			this.txtLogFilename.EpiBinding = "CCHdr.LogFilename";
			this.txtLogFilename.EpiGuid = "4e6a843a-7107-48d8-95c7-d43fbc3b27ec";
			this.txtLogFilename.EpiLabel = "lblLogFilename";
			this.txtLogFilename.Location = new System.Drawing.Point(181, 39);
			this.txtLogFilename.Name = "txtLogFilename";
			this.txtLogFilename.Size = new System.Drawing.Size(228, 21);
			this.txtLogFilename.TabIndex = 3;
			// 
			// lblLogFilename
			// 
			resources.ApplyResources(appearance3, "appearance3");
			appearance3.ForceApplyResources = "";
			this.lblLogFilename.Appearance = appearance3;
			this.lblLogFilename.EpiGuid = "e967e137-697a-4237-bfb5-fec586055894";
			this.lblLogFilename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLogFilename.Location = new System.Drawing.Point(15, 40);
			this.lblLogFilename.Name = "lblLogFilename";
			this.lblLogFilename.Size = new System.Drawing.Size(160, 20);
			this.lblLogFilename.TabIndex = 2;
			resources.ApplyResources(this.lblLogFilename, "lblLogFilename");
			// 
			// dtePostTransDate
			// 
			appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
			this.dtePostTransDate.Appearance = appearance5;
			this.dtePostTransDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Date;
			this.dtePostTransDate.DBColumn = "PostTransDate";
			this.dtePostTransDate.EpiBinding = "CCHdr.PostTransDate";
			this.dtePostTransDate.EpiGuid = "da7f11fb-5331-45f9-9181-6954491fb8f5";
			this.dtePostTransDate.Location = new System.Drawing.Point(181, 12);
			this.dtePostTransDate.Name = "dtePostTransDate";
			this.dtePostTransDate.TabIndex = 1;
			this.dtePostTransDate.Value = null;
			// 
			// lbPostTransDate
			// 
			resources.ApplyResources(appearance6, "appearance6");
			appearance6.ForceApplyResources = "";
			this.lbPostTransDate.Appearance = appearance6;
			this.lbPostTransDate.EpiGuid = "46698eb7-0e4d-4612-a783-3584f9cc8383";
			this.lbPostTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPostTransDate.Location = new System.Drawing.Point(15, 13);
			this.lbPostTransDate.Name = "lbPostTransDate";
			this.lbPostTransDate.Size = new System.Drawing.Size(160, 20);
			this.lbPostTransDate.TabIndex = 0;
			resources.ApplyResources(this.lbPostTransDate, "lbPostTransDate");
			// 
			// btnPost
			// 
			this.btnPost.DBColumn = "PostCount";
			this.btnPost.EpiBinding = "CCHdr.PostCount";
			this.btnPost.EpiGuid = "ace7a56a-6109-4c5f-8aed-1c3516090034";
			this.btnPost.Location = new System.Drawing.Point(15, 103);
			this.btnPost.Name = "btnPost";
			this.btnPost.Size = new System.Drawing.Size(112, 22);
			this.btnPost.TabIndex = 1;
			this.btnPost.TabStop = false;
			resources.ApplyResources(this.btnPost, "btnPost");
			this.btnPost.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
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
            this.btnCancel.EpiGuid = "2404753e-b7bd-44ae-a170-1afb40df6d4c";
            this.btnCancel.Location = new System.Drawing.Point(148, 103);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 22);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // PostCountPanel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.groupBox1);
            this.Name = "PostCountPanel";
            this.Size = new System.Drawing.Size(487, 137);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnPost, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePostTransDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsUI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ice.Lib.Framework.EpiButton btnCancel;
        private Ice.Lib.Framework.EpiTextBox txtLogFilename;
        public Ice.Lib.Framework.EpiLabel lblLogFilename;
        private Ice.Lib.Framework.EpiDateTimeEditor dtePostTransDate;
    }
}

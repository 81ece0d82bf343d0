using DevExpress.Utils;
using DevExpress.XtraEditors;

partial class ReportForm14
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox gbSearch;
    private DevExpress.XtraEditors.LabelControl lblMemberNo;
    private DevExpress.XtraEditors.LabelControl lblIdRange;
    private DevExpress.XtraEditors.TextEdit txtEndID;
    private DevExpress.XtraEditors.TextEdit txtBeginID;
    private DevExpress.XtraEditors.SimpleButton btnNumSearch;
    private DevExpress.XtraEditors.SimpleButton btnBeginIDSearch;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.SimpleButton btnMemberRecordSearch;
    private DevExpress.XtraEditors.LookUpEdit lkupMemberRecord;
    private DevExpress.XtraEditors.LabelControl lblMemberRecord;
    private DevExpress.XtraEditors.CheckButton btnCheckMember;
    private DevExpress.XtraEditors.CheckButton btnCheckAll;
    private DevExpress.XtraEditors.LabelControl lbCategory;
    private DevExpress.XtraEditors.ComboBoxEdit cbCategory;
    private ReportPickerControl reportPicker;
    private DevExpress.XtraEditors.LabelControl lblMemberGroup;
    private DevExpress.XtraEditors.ComboBoxEdit cbxMemberGroup;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm14));
        this.gbSearch = new System.Windows.Forms.GroupBox();
        this.btnCheckMember = new DevExpress.XtraEditors.CheckButton();
        this.btnCheckAll = new DevExpress.XtraEditors.CheckButton();
        this.lbCategory = new DevExpress.XtraEditors.LabelControl();
        this.cbCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnMemberRecordSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lkupMemberRecord = new DevExpress.XtraEditors.LookUpEdit();
        this.lblMemberRecord = new DevExpress.XtraEditors.LabelControl();
        this.btnNumSearch = new DevExpress.XtraEditors.SimpleButton();
        this.lblIdRange = new DevExpress.XtraEditors.LabelControl();
        this.txtEndID = new DevExpress.XtraEditors.TextEdit();
        this.btnBeginIDSearch = new DevExpress.XtraEditors.SimpleButton();
        this.txtBeginID = new DevExpress.XtraEditors.TextEdit();
        this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.lblMemberGroup = new DevExpress.XtraEditors.LabelControl();
        this.cbxMemberGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.gbSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkupMemberRecord.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndID.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBeginID.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxMemberGroup.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // gbSearch
        // 
        this.gbSearch.Controls.Add(this.lblMemberGroup);
        this.gbSearch.Controls.Add(this.cbxMemberGroup);
        this.gbSearch.Controls.Add(this.btnCheckMember);
        this.gbSearch.Controls.Add(this.btnCheckAll);
        this.gbSearch.Controls.Add(this.lbCategory);
        this.gbSearch.Controls.Add(this.cbCategory);
        this.gbSearch.Controls.Add(this.btnMemberRecordSearch);
        this.gbSearch.Controls.Add(this.lkupMemberRecord);
        this.gbSearch.Controls.Add(this.lblMemberRecord);
        this.gbSearch.Controls.Add(this.btnNumSearch);
        this.gbSearch.Controls.Add(this.lblIdRange);
        this.gbSearch.Controls.Add(this.txtEndID);
        this.gbSearch.Controls.Add(this.btnBeginIDSearch);
        this.gbSearch.Controls.Add(this.txtBeginID);
        this.gbSearch.Controls.Add(this.lblMemberNo);
        this.gbSearch.Location = new System.Drawing.Point(12, 13);
        this.gbSearch.Name = "gbSearch";
        this.gbSearch.Size = new System.Drawing.Size(431, 313);
        this.gbSearch.TabIndex = 0;
        this.gbSearch.TabStop = false;
        // 
        // btnCheckMember
        // 
        this.btnCheckMember.Image = ((System.Drawing.Image)(resources.GetObject("ales.Image")));
        this.btnCheckMember.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCheckMember.Location = new System.Drawing.Point(264, 116);
        this.btnCheckMember.Name = "btnChcek_Member";
        this.btnCheckMember.Size = new System.Drawing.Size(27, 25);
        this.btnCheckMember.TabIndex = 8;
        this.btnCheckMember.Visible = false;
        this.btnCheckMember.CheckedChanged += new System.EventHandler(this.btnCheckMember_CheckedChanged);
        // 
        // btnCheckAll
        // 
        this.btnCheckAll.Checked = true;
        this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("alet.Image")));
        this.btnCheckAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCheckAll.Location = new System.Drawing.Point(237, 116);
        this.btnCheckAll.Name = "btnCheck_All";
        this.btnCheckAll.Size = new System.Drawing.Size(27, 25);
        this.btnCheckAll.TabIndex = 7;
        this.btnCheckAll.Visible = false;
        this.btnCheckAll.CheckedChanged += new System.EventHandler(this.btnCheckAll_CheckedChanged);
        // 
        // lbCategory
        // 
        this.lbCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCategory.Location = new System.Drawing.Point(12, 122);
        this.lbCategory.Name = "lbCategory";
        this.lbCategory.Size = new System.Drawing.Size(90, 13);
        this.lbCategory.TabIndex = 92;
        this.lbCategory.Text = "تصنيف  :";
        this.lbCategory.Visible = false;
        // 
        // cbCategory
        // 
        this.cbCategory.Location = new System.Drawing.Point(108, 119);
        this.cbCategory.Name = "cbCategory";
        this.cbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbCategory.Size = new System.Drawing.Size(123, 20);
        this.cbCategory.TabIndex = 6;
        this.cbCategory.Visible = false;
        // 
        // btnMemberRecordSearch
        // 
        this.btnMemberRecordSearch.Image = ((System.Drawing.Image)(resources.GetObject("alep.Image")));
        this.btnMemberRecordSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnMemberRecordSearch.Location = new System.Drawing.Point(205, 53);
        this.btnMemberRecordSearch.Name = "btnMemberRecord_Search";
        this.btnMemberRecordSearch.Size = new System.Drawing.Size(26, 23);
        this.btnMemberRecordSearch.TabIndex = 5;
        this.btnMemberRecordSearch.Click += new System.EventHandler(this.btnMemberRecordSearch_Click);
        // 
        // lkupMemberRecord
        // 
        this.lkupMemberRecord.Location = new System.Drawing.Point(79, 54);
        this.lkupMemberRecord.Name = "lkupMemberRecord";
        this.lkupMemberRecord.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkupMemberRecord.Properties.NullText = "";
        this.lkupMemberRecord.Size = new System.Drawing.Size(123, 20);
        this.lkupMemberRecord.TabIndex = 4;
        // 
        // lblMemberRecord
        // 
        this.lblMemberRecord.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMemberRecord.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMemberRecord.Location = new System.Drawing.Point(6, 58);
        this.lblMemberRecord.Name = "labelControl5";
        this.lblMemberRecord.Size = new System.Drawing.Size(70, 13);
        this.lblMemberRecord.TabIndex = 85;
        this.lblMemberRecord.Text = "구성원기록 :";
        // 
        // btnNumSearch
        // 
        this.btnNumSearch.Image = ((System.Drawing.Image)(resources.GetObject("alem.Image")));
        this.btnNumSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnNumSearch.Location = new System.Drawing.Point(396, 25);
        this.btnNumSearch.Name = "btnNumSearch";
        this.btnNumSearch.Size = new System.Drawing.Size(26, 23);
        this.btnNumSearch.TabIndex = 3;
        this.btnNumSearch.Click += new System.EventHandler(this.btnNumSearch_Click);
        // 
        // lblIdRange
        // 
        this.lblIdRange.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblIdRange.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblIdRange.Location = new System.Drawing.Point(231, 29);
        this.lblIdRange.Name = "labelControl14";
        this.lblIdRange.Size = new System.Drawing.Size(37, 13);
        this.lblIdRange.TabIndex = 84;
        this.lblIdRange.Text = "번호 ~";
        // 
        // txtEndID
        // 
        this.txtEndID.Location = new System.Drawing.Point(270, 26);
        this.txtEndID.Name = "txtEndID";
        this.txtEndID.Size = new System.Drawing.Size(123, 20);
        this.txtEndID.TabIndex = 2;
        this.txtEndID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEndID_KeyDown);
        // 
        // btnBeginIDSearch
        // 
        this.btnBeginIDSearch.Image = ((System.Drawing.Image)(resources.GetObject("alen.Image")));
        this.btnBeginIDSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBeginIDSearch.Location = new System.Drawing.Point(205, 25);
        this.btnBeginIDSearch.Name = "btnBeginIDSearch";
        this.btnBeginIDSearch.Size = new System.Drawing.Size(26, 23);
        this.btnBeginIDSearch.TabIndex = 1;
        this.btnBeginIDSearch.Click += new System.EventHandler(this.btnBeginIDSearch_Click);
        // 
        // txtBeginID
        // 
        this.txtBeginID.Location = new System.Drawing.Point(79, 26);
        this.txtBeginID.Name = "txtBeginID";
        this.txtBeginID.Size = new System.Drawing.Size(123, 20);
        this.txtBeginID.TabIndex = 0;
        this.txtBeginID.EditValueChanged += new System.EventHandler(this.txtBeginID_EditValueChanged);
        this.txtBeginID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBeginID_KeyDown);
        // 
        // lblMemberNo
        // 
        this.lblMemberNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMemberNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMemberNo.Location = new System.Drawing.Point(12, 29);
        this.lblMemberNo.Name = "labelControl2";
        this.lblMemberNo.Size = new System.Drawing.Size(63, 13);
        this.lblMemberNo.TabIndex = 70;
        this.lblMemberNo.Text = "회원번호 :";
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aleo.ImageStream")));
        this.imageCollection.Images.SetKeyName(0, "Search_32x32.png");
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString("");
        this.reportPicker.SetUserCode("");
        this.reportPicker.Location = new System.Drawing.Point(449, 21);
        this.reportPicker.Name = "acItem";
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 305);
        this.reportPicker.SetBasePath("");
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 118;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_CloseRequested));
        this.reportPicker.Load += new System.EventHandler(this.reportPicker_Load);
        // 
        // lblMemberGroup
        // 
        this.lblMemberGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblMemberGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMemberGroup.Location = new System.Drawing.Point(6, 84);
        this.lblMemberGroup.Name = "labelControl1";
        this.lblMemberGroup.Size = new System.Drawing.Size(70, 13);
        this.lblMemberGroup.TabIndex = 122;
        this.lblMemberGroup.Text = "그룹유형 :";
        // 
        // cbxMemberGroup
        // 
        this.cbxMemberGroup.Location = new System.Drawing.Point(79, 81);
        this.cbxMemberGroup.Name = "cbxMemberGroup";
        this.cbxMemberGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbxMemberGroup.Size = new System.Drawing.Size(123, 20);
        this.cbxMemberGroup.TabIndex = 123;
        // 
        // cajo_SearchMemberRecord
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(788, 369);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.gbSearch);
        this.Name = "cajo_SearchMemberRecord";
        this.Text = "회원기록조회";
        this.Load += new System.EventHandler(this.Form_Load);
        this.gbSearch.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkupMemberRecord.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtEndID.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtBeginID.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxMemberGroup.Properties)).EndInit();
        this.ResumeLayout(false);

    }
}

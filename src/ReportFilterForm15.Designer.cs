partial class ReportFilterForm15 {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilterForm15));
        this.gbParam = new System.Windows.Forms.GroupBox();
        this.label3 = new DevExpress.XtraEditors.LabelControl();
        this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lbtitleCoverage = new DevExpress.XtraEditors.LabelControl();
        this.button2 = new DevExpress.XtraEditors.SimpleButton();
        this.lbVendorTo = new DevExpress.XtraEditors.LabelControl();
        this.txtVendorName = new DevExpress.XtraEditors.TextEdit();
        this.sbVendor = new DevExpress.XtraEditors.SimpleButton();
        this.cmbVendor = new DevExpress.XtraEditors.TextEdit();
        this.lbVendor = new DevExpress.XtraEditors.LabelControl();
        this.txtCoverageEndDate = new DevExpress.XtraEditors.DateEdit();
        this.txtCoverageStartDate = new DevExpress.XtraEditors.DateEdit();
        this.lbCoverage = new DevExpress.XtraEditors.LabelControl();
        this.lbCoverageTo = new DevExpress.XtraEditors.LabelControl();
        this.lbCategoryTo = new DevExpress.XtraEditors.LabelControl();
        this.sbCategoryTo = new DevExpress.XtraEditors.SimpleButton();
        this.txtCategoryName = new DevExpress.XtraEditors.LookUpEdit();
        this.sbCategory = new DevExpress.XtraEditors.SimpleButton();
        this.cmbCategory = new DevExpress.XtraEditors.LookUpEdit();
        this.lbCategory = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        this.gbParam.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVendorName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageEndDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageEndDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageStartDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageStartDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // gbParam
        // 
        this.gbParam.Controls.Add(this.label3);
        this.gbParam.Controls.Add(this.cmbSortBy);
        this.gbParam.Controls.Add(this.lbtitleCoverage);
        this.gbParam.Controls.Add(this.button2);
        this.gbParam.Controls.Add(this.lbVendorTo);
        this.gbParam.Controls.Add(this.txtVendorName);
        this.gbParam.Controls.Add(this.sbVendor);
        this.gbParam.Controls.Add(this.cmbVendor);
        this.gbParam.Controls.Add(this.lbVendor);
        this.gbParam.Controls.Add(this.txtCoverageEndDate);
        this.gbParam.Controls.Add(this.txtCoverageStartDate);
        this.gbParam.Controls.Add(this.lbCoverage);
        this.gbParam.Controls.Add(this.lbCoverageTo);
        this.gbParam.Controls.Add(this.lbCategoryTo);
        this.gbParam.Controls.Add(this.sbCategoryTo);
        this.gbParam.Controls.Add(this.txtCategoryName);
        this.gbParam.Controls.Add(this.sbCategory);
        this.gbParam.Controls.Add(this.cmbCategory);
        this.gbParam.Controls.Add(this.lbCategory);
        this.gbParam.Location = new System.Drawing.Point(12, 13);
        this.gbParam.Name = "gbParam";
        this.gbParam.Size = new System.Drawing.Size(435, 313);
        this.gbParam.TabIndex = 0;
        this.gbParam.TabStop = false;
        // 
        // label3
        // 
        this.label3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.label3.Location = new System.Drawing.Point(11, 145);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(70, 13);
        this.label3.TabIndex = 97;
        this.label3.Text = "Use update date";
        // 
        // cmbSortBy
        // 
        this.cmbSortBy.Location = new System.Drawing.Point(84, 142);
        this.cmbSortBy.Name = "cmbSortBy";
        this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbSortBy.Size = new System.Drawing.Size(123, 20);
        this.cmbSortBy.TabIndex = 10;
        // 
        // lbtitleCoverage
        // 
        this.lbtitleCoverage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbtitleCoverage.Location = new System.Drawing.Point(84, 104);
        this.lbtitleCoverage.Name = "lbtitleCoverage";
        this.lbtitleCoverage.Size = new System.Drawing.Size(343, 13);
        this.lbtitleCoverage.TabIndex = 95;
        this.lbtitleCoverage.Text = "range";
        // 
        // button2
        // 
        this.button2.Image = global::iResLib.Properties.Resources.magnifier;
        this.button2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.button2.Location = new System.Drawing.Point(401, 25);
        this.button2.Name = "button2";
        this.button2.Size = new System.Drawing.Size(26, 23);
        this.button2.TabIndex = 3;
        this.button2.Click += new System.EventHandler(this.button2_Click);
        // 
        // lbVendorTo
        // 
        this.lbVendorTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbVendorTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbVendorTo.Location = new System.Drawing.Point(238, 29);
        this.lbVendorTo.Name = "lbVendorTo";
        this.lbVendorTo.Size = new System.Drawing.Size(34, 13);
        this.lbVendorTo.TabIndex = 94;
        this.lbVendorTo.Text = StringTable.GetString2(-1716754595);
        // 
        // txtVendorName
        // 
        this.txtVendorName.Location = new System.Drawing.Point(275, 26);
        this.txtVendorName.Name = "txtVendorName";
        this.txtVendorName.Size = new System.Drawing.Size(123, 20);
        this.txtVendorName.TabIndex = 2;
        // 
        // sbVendor
        // 
        this.sbVendor.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbVendor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.sbVendor.Location = new System.Drawing.Point(210, 25);
        this.sbVendor.Name = "sbVendor";
        this.sbVendor.Size = new System.Drawing.Size(26, 23);
        this.sbVendor.TabIndex = 1;
        this.sbVendor.Click += new System.EventHandler(this.sbVendor_Click);
        // 
        // cmbVendor
        // 
        this.cmbVendor.Location = new System.Drawing.Point(84, 26);
        this.cmbVendor.Name = "cmbVendor";
        this.cmbVendor.Size = new System.Drawing.Size(123, 20);
        this.cmbVendor.TabIndex = 0;
        this.cmbVendor.EditValueChanged += new System.EventHandler(this.cmbVendor_EditValueChanged);
        // 
        // lbVendor
        // 
        this.lbVendor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbVendor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbVendor.Location = new System.Drawing.Point(11, 29);
        this.lbVendor.Name = "lbVendor";
        this.lbVendor.Size = new System.Drawing.Size(70, 13);
        this.lbVendor.TabIndex = 90;
        this.lbVendor.Text = "vendor";
        // 
        // txtCoverageEndDate
        // 
        this.txtCoverageEndDate.EditValue = null;
        this.txtCoverageEndDate.Location = new System.Drawing.Point(275, 78);
        this.txtCoverageEndDate.Name = "txtCoverageEndDate";
        this.txtCoverageEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCoverageEndDate.Properties.ValidateOnEnterKey = true;
        this.txtCoverageEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtCoverageEndDate.Size = new System.Drawing.Size(123, 20);
        this.txtCoverageEndDate.TabIndex = 9;
        // 
        // txtCoverageStartDate
        // 
        this.txtCoverageStartDate.EditValue = null;
        this.txtCoverageStartDate.Location = new System.Drawing.Point(84, 78);
        this.txtCoverageStartDate.Name = "txtCoverageStartDate";
        this.txtCoverageStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCoverageStartDate.Properties.ValidateOnEnterKey = true;
        this.txtCoverageStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.txtCoverageStartDate.Size = new System.Drawing.Size(123, 20);
        this.txtCoverageStartDate.TabIndex = 8;
        this.txtCoverageStartDate.EditValueChanged += new System.EventHandler(this.txtCoverageStartDate_EditValueChanged);
        // 
        // lbCoverage
        // 
        this.lbCoverage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCoverage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCoverage.Location = new System.Drawing.Point(11, 81);
        this.lbCoverage.Name = "lbCoverage";
        this.lbCoverage.Size = new System.Drawing.Size(70, 13);
        this.lbCoverage.TabIndex = 88;
        this.lbCoverage.Text = "coverage";
        // 
        // lbCoverageTo
        // 
        this.lbCoverageTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbCoverageTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCoverageTo.Location = new System.Drawing.Point(238, 81);
        this.lbCoverageTo.Name = "lbCoverageTo";
        this.lbCoverageTo.Size = new System.Drawing.Size(34, 13);
        this.lbCoverageTo.TabIndex = 89;
        this.lbCoverageTo.Text = StringTable.GetString2(-1716754595);
        // 
        // lbCategoryTo
        // 
        this.lbCategoryTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lbCategoryTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCategoryTo.Location = new System.Drawing.Point(238, 55);
        this.lbCategoryTo.Name = "lbCategoryTo";
        this.lbCategoryTo.Size = new System.Drawing.Size(34, 13);
        this.lbCategoryTo.TabIndex = 85;
        this.lbCategoryTo.Text = StringTable.GetString2(-1716754595);
        // 
        // sbCategoryTo
        // 
        this.sbCategoryTo.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbCategoryTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.sbCategoryTo.Location = new System.Drawing.Point(401, 51);
        this.sbCategoryTo.Name = "sbCategoryTo";
        this.sbCategoryTo.Size = new System.Drawing.Size(26, 23);
        this.sbCategoryTo.TabIndex = 7;
        this.sbCategoryTo.Click += new System.EventHandler(this.sbCategoryTo_Click);
        // 
        // txtCategoryName
        // 
        this.txtCategoryName.Location = new System.Drawing.Point(275, 52);
        this.txtCategoryName.Name = "txtCategoryName";
        this.txtCategoryName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.txtCategoryName.Properties.NullText = string.Empty;
        this.txtCategoryName.Size = new System.Drawing.Size(123, 20);
        this.txtCategoryName.TabIndex = 6;
        // 
        // sbCategory
        // 
        this.sbCategory.Image = global::iResLib.Properties.Resources.magnifier;
        this.sbCategory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.sbCategory.Location = new System.Drawing.Point(210, 51);
        this.sbCategory.Name = "sbCategory";
        this.sbCategory.Size = new System.Drawing.Size(26, 23);
        this.sbCategory.TabIndex = 5;
        this.sbCategory.Click += new System.EventHandler(this.sbCategory_Click);
        // 
        // cmbCategory
        // 
        this.cmbCategory.Location = new System.Drawing.Point(84, 52);
        this.cmbCategory.Name = "cmbCategory";
        this.cmbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbCategory.Properties.NullText = string.Empty;
        this.cmbCategory.Size = new System.Drawing.Size(123, 20);
        this.cmbCategory.TabIndex = 4;
        this.cmbCategory.EditValueChanged += new System.EventHandler(this.cmbCategory_EditValueChanged);
        // 
        // lbCategory
        // 
        this.lbCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCategory.Location = new System.Drawing.Point(11, 55);
        this.lbCategory.Name = "lbCategory";
        this.lbCategory.Size = new System.Drawing.Size(70, 13);
        this.lbCategory.TabIndex = 74;
        this.lbCategory.Text = "category";
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        this.imageCollection1.Images.SetKeyName(0, "close-icon-by-iconshow.png");
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(455, 21);
        this.reportPicker.Name = "reportPicker";
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(325, 305);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 98;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.reportPicker_ReportRequested));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.reportPicker_PrintRequested));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.reportPicker_DesignRequested));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.reportPicker_CloseRequested));
        // 
        // ReportFilterForm15
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.gbParam);
        this.Name = "ReportFilterForm15";
        this.Text = "Stock on Hand Overview Report";
        this.Load += new System.EventHandler(this.ReportFilterForm15_Load);
        this.gbParam.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtVendorName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbVendor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageEndDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageEndDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageStartDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCoverageStartDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmbCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox gbParam;
    private DevExpress.XtraEditors.LabelControl lbCategory;
    private DevExpress.XtraEditors.SimpleButton sbCategory;
    private DevExpress.XtraEditors.LookUpEdit cmbCategory;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.LabelControl lbCategoryTo;
    private DevExpress.XtraEditors.SimpleButton sbCategoryTo;
    private DevExpress.XtraEditors.LookUpEdit txtCategoryName;
    private DevExpress.XtraEditors.DateEdit txtCoverageEndDate;
    private DevExpress.XtraEditors.DateEdit txtCoverageStartDate;
    private DevExpress.XtraEditors.LabelControl lbCoverage;
    private DevExpress.XtraEditors.LabelControl lbCoverageTo;
    private DevExpress.XtraEditors.SimpleButton button2;
    private DevExpress.XtraEditors.LabelControl lbVendorTo;
    private DevExpress.XtraEditors.TextEdit txtVendorName;
    private DevExpress.XtraEditors.SimpleButton sbVendor;
    private DevExpress.XtraEditors.TextEdit cmbVendor;
    private DevExpress.XtraEditors.LabelControl lbVendor;
    private DevExpress.XtraEditors.LabelControl lbtitleCoverage;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
    private ReportPickerControl reportPicker;
}

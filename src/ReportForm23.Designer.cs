partial class ReportForm23
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.SimpleButton btnLookupFrom;
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm23));
        this.txtCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.lblFilter = new DevExpress.XtraEditors.LabelControl();
        this.cboFilter = new DevExpress.XtraEditors.ComboBoxEdit();
        this.grpHeader = new System.Windows.Forms.GroupBox();
        this.lblStatus = new DevExpress.XtraEditors.LabelControl();
        this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblLookupTo = new DevExpress.XtraEditors.LabelControl();
        this.btnLookupTo = new DevExpress.XtraEditors.SimpleButton();
        this.lkpTo = new DevExpress.XtraEditors.LookUpEdit();
        this.lkpFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.btnCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        this.txtCodeFrom = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.lblLookup = new DevExpress.XtraEditors.LabelControl();
        this.dtpTo = new DevExpress.XtraEditors.DateEdit();
        this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.reportPicker = new ReportPickerControl();
        btnLookupFrom = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).BeginInit();
        this.grpHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // btnLookupFrom
        // 
        btnLookupFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716918940))));
        btnLookupFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        btnLookupFrom.Location = new System.Drawing.Point(206, 73);
        btnLookupFrom.Name = StringTable.GetString2(-1716918947);
        btnLookupFrom.Size = new System.Drawing.Size(26, 23);
        btnLookupFrom.TabIndex = 12;
        btnLookupFrom.Click += new System.EventHandler(this.btnLookupFrom_Click);
        // 
        // txtCodeTo
        // 
        this.txtCodeTo.Location = new System.Drawing.Point(271, 49);
        this.txtCodeTo.Name = StringTable.GetString2(-1716892147);
        this.txtCodeTo.Size = new System.Drawing.Size(123, 20);
        this.txtCodeTo.TabIndex = 8;
        // 
        // lblFilter
        // 
        this.lblFilter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFilter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFilter.Location = new System.Drawing.Point(7, 103);
        this.lblFilter.Name = StringTable.GetString2(-1716754545);
        this.lblFilter.Size = new System.Drawing.Size(70, 13);
        this.lblFilter.TabIndex = 16;
        this.lblFilter.Text = StringTable.GetString2(-1716733188);
        // 
        // cboFilter
        // 
        this.cboFilter.Location = new System.Drawing.Point(80, 100);
        this.cboFilter.Name = StringTable.GetString2(-1716733203);
        this.cboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboFilter.Size = new System.Drawing.Size(123, 20);
        this.cboFilter.TabIndex = 17;
        // 
        // grpHeader
        // 
        this.grpHeader.Controls.Add(this.lblStatus);
        this.grpHeader.Controls.Add(this.cboStatus);
        this.grpHeader.Controls.Add(this.lblType);
        this.grpHeader.Controls.Add(this.cboType);
        this.grpHeader.Controls.Add(this.lblLookupTo);
        this.grpHeader.Controls.Add(this.btnLookupTo);
        this.grpHeader.Controls.Add(this.lkpTo);
        this.grpHeader.Controls.Add(btnLookupFrom);
        this.grpHeader.Controls.Add(this.lkpFrom);
        this.grpHeader.Controls.Add(this.btnCodeTo);
        this.grpHeader.Controls.Add(this.lblCodeTo);
        this.grpHeader.Controls.Add(this.txtCodeTo);
        this.grpHeader.Controls.Add(this.btnCodeFrom);
        this.grpHeader.Controls.Add(this.txtCodeFrom);
        this.grpHeader.Controls.Add(this.lblCode);
        this.grpHeader.Controls.Add(this.lblLookup);
        this.grpHeader.Controls.Add(this.dtpTo);
        this.grpHeader.Controls.Add(this.dtpFrom);
        this.grpHeader.Controls.Add(this.lblDateFrom);
        this.grpHeader.Controls.Add(this.lblDateTo);
        this.grpHeader.Controls.Add(this.lblFilter);
        this.grpHeader.Controls.Add(this.cboFilter);
        this.grpHeader.Location = new System.Drawing.Point(12, 13);
        this.grpHeader.Name = StringTable.GetString2(-1716886388);
        this.grpHeader.Size = new System.Drawing.Size(435, 313);
        this.grpHeader.TabIndex = 0;
        this.grpHeader.TabStop = false;
        // 
        // lblStatus
        // 
        this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStatus.Location = new System.Drawing.Point(7, 129);
        this.lblStatus.Name = StringTable.GetString2(-1716764941);
        this.lblStatus.Size = new System.Drawing.Size(70, 13);
        this.lblStatus.TabIndex = 18;
        this.lblStatus.Text = StringTable.GetString2(-1716863812);
        // 
        // cboStatus
        // 
        this.cboStatus.Location = new System.Drawing.Point(80, 126);
        this.cboStatus.Name = StringTable.GetString2(-1716863829);
        this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboStatus.Size = new System.Drawing.Size(123, 20);
        this.cboStatus.TabIndex = 19;
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(7, 155);
        this.lblType.Name = StringTable.GetString2(-1716614164);
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 20;
        this.lblType.Text = StringTable.GetString2(-1716758523);
        // 
        // cboType
        // 
        this.cboType.Location = new System.Drawing.Point(80, 152);
        this.cboType.Name = StringTable.GetString2(-1716893231);
        this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboType.Size = new System.Drawing.Size(123, 20);
        this.cboType.TabIndex = 21;
        // 
        // lblLookupTo
        // 
        this.lblLookupTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblLookupTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLookupTo.Location = new System.Drawing.Point(234, 77);
        this.lblLookupTo.Name = StringTable.GetString2(-1716773465);
        this.lblLookupTo.Size = new System.Drawing.Size(34, 13);
        this.lblLookupTo.TabIndex = 13;
        this.lblLookupTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnLookupTo
        // 
        this.btnLookupTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893371))));
        this.btnLookupTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnLookupTo.Location = new System.Drawing.Point(397, 73);
        this.btnLookupTo.Name = StringTable.GetString2(-1716893392);
        this.btnLookupTo.Size = new System.Drawing.Size(26, 23);
        this.btnLookupTo.TabIndex = 15;
        this.btnLookupTo.Click += new System.EventHandler(this.btnLookupTo_Click);
        // 
        // lkpTo
        // 
        this.lkpTo.Location = new System.Drawing.Point(271, 74);
        this.lkpTo.Name = StringTable.GetString2(-1716863845);
        this.lkpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpTo.Properties.NullText = "";
        this.lkpTo.Size = new System.Drawing.Size(123, 20);
        this.lkpTo.TabIndex = 14;
        // 
        // lkpFrom
        // 
        this.lkpFrom.Location = new System.Drawing.Point(80, 74);
        this.lkpFrom.Name = StringTable.GetString2(-1716918964);
        this.lkpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpFrom.Properties.NullText = "";
        this.lkpFrom.Size = new System.Drawing.Size(123, 20);
        this.lkpFrom.TabIndex = 11;
        this.lkpFrom.EditValueChanged += new System.EventHandler(this.lkpFrom_EditValueChanged);
        // 
        // btnCodeTo
        // 
        this.btnCodeTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893469))));
        this.btnCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCodeTo.Location = new System.Drawing.Point(397, 48);
        this.btnCodeTo.Name = StringTable.GetString2(-1716893475);
        this.btnCodeTo.Size = new System.Drawing.Size(26, 23);
        this.btnCodeTo.TabIndex = 9;
        this.btnCodeTo.Click += new System.EventHandler(this.btnCodeTo_Click);
        // 
        // lblCodeTo
        // 
        this.lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCodeTo.Location = new System.Drawing.Point(234, 52);
        this.lblCodeTo.Name = StringTable.GetString2(-1716773520);
        this.lblCodeTo.Size = new System.Drawing.Size(34, 13);
        this.lblCodeTo.TabIndex = 7;
        this.lblCodeTo.Text = StringTable.GetString2(-1716754595);
        // 
        // btnCodeFrom
        // 
        this.btnCodeFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716893491))));
        this.btnCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnCodeFrom.Location = new System.Drawing.Point(206, 48);
        this.btnCodeFrom.Name = StringTable.GetString2(-1716893529);
        this.btnCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.btnCodeFrom.TabIndex = 6;
        this.btnCodeFrom.Click += new System.EventHandler(this.btnCodeFrom_Click);
        // 
        // txtCodeFrom
        // 
        this.txtCodeFrom.Location = new System.Drawing.Point(80, 49);
        this.txtCodeFrom.Name = StringTable.GetString2(-1716893545);
        this.txtCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.txtCodeFrom.TabIndex = 5;
        this.txtCodeFrom.EditValueChanged += new System.EventHandler(this.txtCodeFrom_EditValueChanged);
        // 
        // lblCode
        // 
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(7, 52);
        this.lblCode.Name = StringTable.GetString2(-1716773791);
        this.lblCode.Size = new System.Drawing.Size(70, 13);
        this.lblCode.TabIndex = 4;
        this.lblCode.Text = StringTable.GetString2(-1716758451);
        // 
        // lblLookup
        // 
        this.lblLookup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblLookup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblLookup.Location = new System.Drawing.Point(7, 78);
        this.lblLookup.Name = StringTable.GetString2(-1716764885);
        this.lblLookup.Size = new System.Drawing.Size(70, 13);
        this.lblLookup.TabIndex = 10;
        this.lblLookup.Text = StringTable.GetString2(-1716758595);
        // 
        // dtpTo
        // 
        this.dtpTo.EditValue = null;
        this.dtpTo.Location = new System.Drawing.Point(271, 24);
        this.dtpTo.Name = StringTable.GetString2(-1716754649);
        this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpTo.Properties.ValidateOnEnterKey = true;
        this.dtpTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpTo.Size = new System.Drawing.Size(123, 20);
        this.dtpTo.TabIndex = 3;
        // 
        // dtpFrom
        // 
        this.dtpFrom.EditValue = null;
        this.dtpFrom.Location = new System.Drawing.Point(80, 24);
        this.dtpFrom.Name = StringTable.GetString2(-1716754667);
        this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpFrom.Properties.ValidateOnEnterKey = true;
        this.dtpFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpFrom.Size = new System.Drawing.Size(123, 20);
        this.dtpFrom.TabIndex = 1;
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(7, 27);
        this.lblDateFrom.Name = StringTable.GetString2(-1716773755);
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 0;
        this.lblDateFrom.Text = StringTable.GetString2(-1716754566);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 27);
        this.lblDateTo.Name = StringTable.GetString2(-1716773710);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.GetString2(-1716754595);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection.Images.SetKeyName(0, StringTable.GetString2(-1716893543));
        // 
        // reportPicker
        // 
        this.reportPicker.SetDesignEnabled(true);
        this.reportPicker.SetAddRemoveEnabled(true);
        this.reportPicker.SetConnectionString(string.Empty);
        this.reportPicker.SetUserCode(string.Empty);
        this.reportPicker.Location = new System.Drawing.Point(453, 20);
        this.reportPicker.Name = StringTable.GetString2(-1716893578);
        this.reportPicker.SetFileExtension(StringTable.GetString2(-1716765545));
        this.reportPicker.Size = new System.Drawing.Size(327, 306);
        this.reportPicker.SetBasePath(string.Empty);
        this.reportPicker.SetReportType(StringTable.GetString2(-1716767819));
        this.reportPicker.TabIndex = 1;
        this.reportPicker.AddReportRequested(new System.EventHandler(this.PrintPreview_ButtonClick));
        this.reportPicker.AddPrintRequested(new System.EventHandler(this.Print_ButtonClick));
        this.reportPicker.AddDesignRequested(new System.EventHandler(this.Design_ButtonClick));
        this.reportPicker.AddCloseRequested(new System.EventHandler(this.Close_ButtonClick));
        // 
        // ReportForm23
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.reportPicker);
        this.Controls.Add(this.grpHeader);
        this.Name = StringTable.GetString2(-1716863860);
        this.Text = StringTable.GetString2(-1716863903);
        this.Load += new System.EventHandler(this.ReportForm23_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).EndInit();
        this.grpHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl lblFilter;
    private DevExpress.XtraEditors.ComboBoxEdit cboFilter;
    private System.Windows.Forms.GroupBox grpHeader;
    private DevExpress.XtraEditors.DateEdit dtpTo;
    private DevExpress.XtraEditors.DateEdit dtpFrom;
    private DevExpress.XtraEditors.LabelControl lblDateFrom;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.LabelControl lblCode;
    private DevExpress.XtraEditors.LabelControl lblLookup;
    private DevExpress.XtraEditors.TextEdit txtCodeFrom;
    private DevExpress.XtraEditors.SimpleButton btnCodeFrom;
    private DevExpress.XtraEditors.SimpleButton btnCodeTo;
    private DevExpress.XtraEditors.LabelControl lblCodeTo;
    private DevExpress.XtraEditors.LabelControl lblLookupTo;
    private DevExpress.XtraEditors.SimpleButton btnLookupTo;
    private DevExpress.XtraEditors.LookUpEdit lkpTo;
    private DevExpress.XtraEditors.LookUpEdit lkpFrom;
    private DevExpress.XtraEditors.TextEdit txtCodeTo;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cboType;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.LabelControl lblStatus;
    private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
    private ReportPickerControl reportPicker;
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

partial class ExportForm4
{
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm4));
        this.chkActive = new DevExpress.XtraEditors.CheckEdit();
        this.lblFile = new DevExpress.XtraEditors.LabelControl();
        this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
        this.lblWarning = new DevExpress.XtraEditors.LabelControl();
        this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
        this.lblDescription = new DevExpress.XtraEditors.LabelControl();
        this.lblTitle = new DevExpress.XtraEditors.LabelControl();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.btnStart = new DevExpress.XtraEditors.SimpleButton();
        this.lblActive = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cboType = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // chkActive
        // 
        this.chkActive.Location = new System.Drawing.Point(99, 276);
        this.chkActive.Name = StringTable.GetString2(-1717007580);
        this.chkActive.Properties.Caption = string.Empty;
        this.chkActive.Size = new System.Drawing.Size(56, 19);
        this.chkActive.TabIndex = 61;
        this.chkActive.Visible = false;
        // 
        // lblFile
        // 
        this.lblFile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblFile.Location = new System.Drawing.Point(12, 226);
        this.lblFile.Name = StringTable.GetString2(-1716773520);
        this.lblFile.Size = new System.Drawing.Size(85, 13);
        this.lblFile.TabIndex = 58;
        this.lblFile.Text = StringTable.GetString2(-1717008226);
        // 
        // txtFilePath
        // 
        this.txtFilePath.Location = new System.Drawing.Point(101, 223);
        this.txtFilePath.Name = StringTable.GetString2(-1716704761);
        this.txtFilePath.Properties.ReadOnly = true;
        this.txtFilePath.Size = new System.Drawing.Size(244, 20);
        this.txtFilePath.TabIndex = 56;
        // 
        // lblWarning
        // 
        this.lblWarning.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblWarning.Location = new System.Drawing.Point(12, 167);
        this.lblWarning.Name = StringTable.GetString2(-1717008246);
        this.lblWarning.Size = new System.Drawing.Size(453, 31);
        this.lblWarning.TabIndex = 70;
        this.lblWarning.Text = StringTable.GetString2(-1717008260);
        this.lblWarning.Visible = false;
        // 
        // btnOpenFile
        // 
        this.btnOpenFile.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpenFile.Appearance.Options.UseFont = true;
        this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.btnOpenFile.Location = new System.Drawing.Point(16, 416);
        this.btnOpenFile.Name = StringTable.GetString2(-1717007511);
        this.btnOpenFile.Size = new System.Drawing.Size(117, 30);
        this.btnOpenFile.TabIndex = 69;
        this.btnOpenFile.Text = StringTable.GetString2(-1717007527);
        this.btnOpenFile.Click += new System.EventHandler(this._ExportXClick);
        // 
        // lblDescription
        // 
        this.lblDescription.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDescription.Location = new System.Drawing.Point(12, 35);
        this.lblDescription.Name = StringTable.GetString2(-1716739975);
        this.lblDescription.Size = new System.Drawing.Size(453, 117);
        this.lblDescription.TabIndex = 68;
        this.lblDescription.Text = StringTable.GetString2(-1716728824);
        // 
        // lblTitle
        // 
        this.lblTitle.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitle.Location = new System.Drawing.Point(12, 10);
        this.lblTitle.Name = StringTable.GetString2(-1717005756);
        this.lblTitle.Size = new System.Drawing.Size(315, 19);
        this.lblTitle.TabIndex = 67;
        this.lblTitle.Text = StringTable.GetString2(-1717005769);
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(375, 416);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(92, 30);
        this.btnClose.TabIndex = 65;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this._CloseClick);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(48, 315);
        this.progressBar.Name = StringTable.GetString2(-1717007400);
        this.progressBar.Size = new System.Drawing.Size(381, 18);
        this.progressBar.TabIndex = 64;
        // 
        // btnStart
        // 
        this.btnStart.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnStart.Appearance.Options.UseFont = true;
        this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnStart.Location = new System.Drawing.Point(185, 351);
        this.btnStart.Name = StringTable.GetString2(-1716733253);
        this.btnStart.Size = new System.Drawing.Size(100, 32);
        this.btnStart.TabIndex = 63;
        this.btnStart.Text = StringTable.GetString2(-1716715857);
        this.btnStart.Click += new System.EventHandler(this._YesClick);
        // 
        // lblActive
        // 
        this.lblActive.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblActive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblActive.Location = new System.Drawing.Point(12, 280);
        this.lblActive.Name = StringTable.GetString2(-1716764941);
        this.lblActive.Size = new System.Drawing.Size(85, 13);
        this.lblActive.TabIndex = 62;
        this.lblActive.Text = StringTable.GetString2(-1717007595);
        this.lblActive.Visible = false;
        // 
        // btnBrowse
        // 
        this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.btnBrowse.Location = new System.Drawing.Point(351, 221);
        this.btnBrowse.Name = StringTable.GetString2(-1716727901);
        this.btnBrowse.Size = new System.Drawing.Size(93, 24);
        this.btnBrowse.TabIndex = 57;
        this.btnBrowse.Text = StringTable.GetString2(-1717007561);
        this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(12, 253);
        this.lblType.Name = StringTable.GetString2(-1716773755);
        this.lblType.Size = new System.Drawing.Size(85, 13);
        this.lblType.TabIndex = 71;
        this.lblType.Text = StringTable.GetString2(-1717007466);
        this.lblType.Click += new System.EventHandler(this.lblType_Click);
        // 
        // cboType
        // 
        this.cboType.Location = new System.Drawing.Point(101, 250);
        this.cboType.Name = StringTable.GetString2(-1717007487);
        this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboType.Properties.ValidateOnEnterKey = true;
        this.cboType.Size = new System.Drawing.Size(91, 20);
        this.cboType.TabIndex = 72;
        this.cboType.SelectedIndexChanged += new System.EventHandler(this._cbxSelectedIndeValueChanged);
        // 
        // ExportForm4
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 460);
        this.Controls.Add(this.cboType);
        this.Controls.Add(this.lblType);
        this.Controls.Add(this.chkActive);
        this.Controls.Add(this.lblFile);
        this.Controls.Add(this.txtFilePath);
        this.Controls.Add(this.lblWarning);
        this.Controls.Add(this.btnOpenFile);
        this.Controls.Add(this.lblDescription);
        this.Controls.Add(this.lblTitle);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.btnStart);
        this.Controls.Add(this.lblActive);
        this.Controls.Add(this.btnBrowse);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717005788);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717005818);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportForm4_FormClosing);
        this.Load += new System.EventHandler(this.ExportForm4_Load);
        ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.CheckEdit chkActive;
    private DevExpress.XtraEditors.LabelControl lblFile;
    private DevExpress.XtraEditors.TextEdit txtFilePath;
    private DevExpress.XtraEditors.LabelControl lblWarning;
    private DevExpress.XtraEditors.SimpleButton btnOpenFile;
    private DevExpress.XtraEditors.LabelControl lblDescription;
    private DevExpress.XtraEditors.LabelControl lblTitle;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.ProgressBarControl progressBar;
    private DevExpress.XtraEditors.SimpleButton btnStart;
    private DevExpress.XtraEditors.LabelControl lblActive;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private DevExpress.XtraEditors.SimpleButton btnBrowse;
    private DevExpress.XtraEditors.LabelControl lblType;
    private DevExpress.XtraEditors.ComboBoxEdit cboType;
}

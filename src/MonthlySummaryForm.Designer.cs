partial class MonthlySummaryForm
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.groupControl1 = new System.Windows.Forms.GroupBox();
        this.rbNon77 = new DevExpress.XtraEditors.CheckEdit();
        this.fTarget = new DevExpress.XtraEditors.LabelControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.fTahun = new DevExpress.XtraEditors.SpinEdit();
        this.cmdExcel = new DevExpress.XtraEditors.SimpleButton();
        this.cmdPrint = new DevExpress.XtraEditors.SimpleButton();
        this.cmdEksit = new DevExpress.XtraEditors.SimpleButton();
        this.groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rbNon77.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.fTahun.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // groupControl1
        // 
        this.groupControl1.Controls.Add(this.rbNon77);
        this.groupControl1.Controls.Add(this.fTarget);
        this.groupControl1.Controls.Add(this.labelControl1);
        this.groupControl1.Controls.Add(this.fTahun);
        this.groupControl1.Location = new System.Drawing.Point(12, 13);
        this.groupControl1.Name = "groupControl1";
        this.groupControl1.Size = new System.Drawing.Size(447, 158);
        this.groupControl1.TabIndex = 74;
        this.groupControl1.TabStop = false;
        // 
        // rbNon77
        // 
        this.rbNon77.Location = new System.Drawing.Point(94, 99);
        this.rbNon77.Name = "rbNon77";
        this.rbNon77.Properties.Caption = "Aktiva Non Akun 77";
        this.rbNon77.Size = new System.Drawing.Size(193, 19);
        this.rbNon77.TabIndex = 90;
        // 
        // fTarget
        // 
        this.fTarget.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.fTarget.Location = new System.Drawing.Point(96, 62);
        this.fTarget.Name = "fTarget";
        this.fTarget.Size = new System.Drawing.Size(343, 13);
        this.fTarget.TabIndex = 88;
        this.fTarget.Text = "...";
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.labelControl1.Location = new System.Drawing.Point(15, 39);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(75, 13);
        this.labelControl1.TabIndex = 75;
        this.labelControl1.Text = "Bulan dan Tahun*";
        // 
        // fTahun
        // 
        this.fTahun.EditValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.fTahun.Location = new System.Drawing.Point(96, 36);
        this.fTahun.Name = "fTahun";
        this.fTahun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.fTahun.Properties.DisplayFormat.FormatString = "#,#";
        this.fTahun.Properties.Mask.EditMask = "#,#";
        this.fTahun.Properties.MaxLength = 4;
        this.fTahun.Properties.MaxValue = new decimal(new int[] {
        2100,
        0,
        0,
        0});
        this.fTahun.Properties.MinValue = new decimal(new int[] {
        2000,
        0,
        0,
        0});
        this.fTahun.Size = new System.Drawing.Size(57, 20);
        this.fTahun.TabIndex = 74;
        this.fTahun.EditValueChanged += new System.EventHandler(this.fbulan_EditValueChanged);
        // 
        // cmdExcel
        // 
        this.cmdExcel.Image = global::iResLib.Properties.Resources.edit_16;
        this.cmdExcel.Location = new System.Drawing.Point(476, 49);
        this.cmdExcel.Name = "cmdExcel";
        this.cmdExcel.Size = new System.Drawing.Size(84, 24);
        this.cmdExcel.TabIndex = 73;
        this.cmdExcel.Text = "&Edit Temp";
        this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
        // 
        // cmdPrint
        // 
        this.cmdPrint.Image = global::iResLib.Properties.Resources.printer;
        this.cmdPrint.Location = new System.Drawing.Point(476, 20);
        this.cmdPrint.Name = "cmdPrint";
        this.cmdPrint.Size = new System.Drawing.Size(84, 24);
        this.cmdPrint.TabIndex = 4;
        this.cmdPrint.Text = "&Tampil";
        this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
        // 
        // cmdEksit
        // 
        this.cmdEksit.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.cmdEksit.Location = new System.Drawing.Point(476, 147);
        this.cmdEksit.Name = "cmdEksit";
        this.cmdEksit.Size = new System.Drawing.Size(84, 24);
        this.cmdEksit.TabIndex = 1;
        this.cmdEksit.Text = "&Tutup";
        this.cmdEksit.Click += new System.EventHandler(this.cmdEksit_Click);
        // 
        // MonthlySummaryForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(583, 203);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(this.cmdExcel);
        this.Controls.Add(this.cmdPrint);
        this.Controls.Add(this.cmdEksit);
        this.Name = "LapOmset77Bulan";
        this.Text = "Laporan Perubahan Modal 77 by Bulan";
        this.Load += new System.EventHandler(this.Form1_Load);
        this.groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rbNon77.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.fTahun.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox groupControl1;
    private DevExpress.XtraEditors.SimpleButton cmdExcel;
    private DevExpress.XtraEditors.SimpleButton cmdPrint;
    private DevExpress.XtraEditors.SimpleButton cmdEksit;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.SpinEdit fTahun;
    private DevExpress.XtraEditors.LabelControl fTarget;
    private DevExpress.XtraEditors.CheckEdit rbNon77;

}

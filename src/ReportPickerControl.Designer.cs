partial class ReportPickerControl
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ImageListBoxControl lbReport;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton btPrint;
    private DevExpress.XtraEditors.SimpleButton btDesign;
    private DevExpress.XtraEditors.SimpleButton btClose;
    private DevExpress.XtraEditors.SimpleButton btReport;
    private DevExpress.XtraEditors.SimpleButton btDelete;
    private DevExpress.XtraEditors.SimpleButton btAdd;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPickerControl));
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btDelete = new DevExpress.XtraEditors.SimpleButton();
        this.btAdd = new DevExpress.XtraEditors.SimpleButton();
        this.btPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btDesign = new DevExpress.XtraEditors.SimpleButton();
        this.btClose = new DevExpress.XtraEditors.SimpleButton();
        this.btReport = new DevExpress.XtraEditors.SimpleButton();
        this.lbReport = new DevExpress.XtraEditors.ImageListBoxControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lbReport)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // panelControl1
        // 
        this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.btDelete);
        this.panelControl1.Controls.Add(this.btAdd);
        this.panelControl1.Controls.Add(this.btPrint);
        this.panelControl1.Controls.Add(this.btDesign);
        this.panelControl1.Controls.Add(this.btClose);
        this.panelControl1.Controls.Add(this.btReport);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelControl1.Location = new System.Drawing.Point(202, 0);
        this.panelControl1.Name = StringTable.GetString2(-1716765277);
        this.panelControl1.Size = new System.Drawing.Size(110, 246);
        this.panelControl1.TabIndex = 1;
        // 
        // btDelete
        // 
        this.btDelete.Image = iResLib.Properties.Resources.delete;
        this.btDelete.Location = new System.Drawing.Point(13, 152);
        this.btDelete.Name = StringTable.GetString2(-1716765294);
        this.btDelete.Size = new System.Drawing.Size(84, 30);
        this.btDelete.TabIndex = 4;
        this.btDelete.Text = StringTable.GetString2(-1716765309);
        this.btDelete.Click += new System.EventHandler(this.bt_OnDelete_Click);
        // 
        // btAdd
        // 
        this.btAdd.Image = iResLib.Properties.Resources.add;
        this.btAdd.Location = new System.Drawing.Point(13, 119);
        this.btAdd.Name = StringTable.GetString2(-1716765321);
        this.btAdd.Size = new System.Drawing.Size(84, 30);
        this.btAdd.TabIndex = 3;
        this.btAdd.Text = StringTable.GetString2(-1716765318);
        this.btAdd.Click += new System.EventHandler(this.bt_OnAdd_Click);
        // 
        // btPrint
        // 
        this.btPrint.Image = iResLib.Properties.Resources.printer;
        this.btPrint.Location = new System.Drawing.Point(13, 41);
        this.btPrint.Name = StringTable.GetString2(-1716765334);
        this.btPrint.Size = new System.Drawing.Size(84, 30);
        this.btPrint.TabIndex = 1;
        this.btPrint.Text = StringTable.GetString2(-1716765349);
        this.btPrint.Click += new System.EventHandler(this.bt_OnPrint_Click);
        // 
        // btDesign
        // 
        this.btDesign.Image = iResLib.Properties.Resources.design_16;
        this.btDesign.Location = new System.Drawing.Point(13, 74);
        this.btDesign.Name = StringTable.GetString2(-1716765361);
        this.btDesign.Size = new System.Drawing.Size(84, 30);
        this.btDesign.TabIndex = 2;
        this.btDesign.Text = StringTable.GetString2(-1716765377);
        this.btDesign.Click += new System.EventHandler(this.bt_OnDesign_Click);
        // 
        // btClose
        // 
        this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btClose.Image = iResLib.Properties.Resources.Tutup_16;
        this.btClose.Location = new System.Drawing.Point(13, 207);
        this.btClose.Name = StringTable.GetString2(-1716765406);
        this.btClose.Size = new System.Drawing.Size(84, 30);
        this.btClose.TabIndex = 5;
        this.btClose.Text = StringTable.GetString2(-1716765421);
        this.btClose.Click += new System.EventHandler(this.bt_OnClose_Click);
        // 
        // btReport
        // 
        this.btReport.Image = iResLib.Properties.Resources.LaporanPurp_16;
        this.btReport.Location = new System.Drawing.Point(13, 8);
        this.btReport.Name = StringTable.GetString2(-1716765435);
        this.btReport.Size = new System.Drawing.Size(84, 30);
        this.btReport.TabIndex = 0;
        this.btReport.Text = StringTable.GetString2(-1716765452);
        this.btReport.Click += new System.EventHandler(this.bt_OnReport_Click);
        // 
        // lbReport
        // 
        this.lbReport.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lbReport.ImageList = this.imageCollection1;
        this.lbReport.Location = new System.Drawing.Point(0, 0);
        this.lbReport.Name = StringTable.GetString2(-1716765466);
        this.lbReport.Size = new System.Drawing.Size(202, 246);
        this.lbReport.TabIndex = 0;
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.GetString2(-1716765464))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.GetString2(-1716765490));
        // 
        // ReportPickerControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lbReport);
        this.Controls.Add(this.panelControl1);
        this.Name = StringTable.GetString2(-1716765511);
        this.Size = new System.Drawing.Size(312, 246);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lbReport)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
}

sealed partial class ReportsForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraEditors.SimpleButton btnChoose;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private System.Windows.Forms.OpenFileDialog dlgOpen; 
    private MRG.Controls.UI.LoadingCircle circleProgress;
    private System.Windows.Forms.Label lblProcessing;
    private DevExpress.XtraTab.XtraTabControl tbcMain;
    private DevExpress.XtraTab.XtraTabPage tbpPCG;
    private DevExpress.XtraGrid.GridControl grcPCG;
    private DevExpress.XtraGrid.Views.Grid.GridView grvPCG;
    private DevExpress.XtraGrid.Views.Grid.GridView grvPCG_Chitiet;
    private DevExpress.XtraGrid.Views.Grid.GridView grvPCG_Chitiet_ImportError;
    private DevExpress.XtraTab.XtraTabPage tbpDC;
    private DevExpress.XtraGrid.GridControl grcDC;
    private DevExpress.XtraGrid.Views.Grid.GridView grvDC;
    private DevExpress.XtraGrid.Views.Grid.GridView grvDC_Chitiet;
    private DevExpress.XtraTab.XtraTabPage tbpChuyenkho;
    private DevExpress.XtraGrid.GridControl grdChuyenKho;
    private DevExpress.XtraGrid.Views.Grid.GridView grvChuyenKho;
    private DevExpress.XtraGrid.Views.Grid.GridView grvChuyenKho_Chitiet_ImportError;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
    private DevExpress.XtraTab.XtraTabPage tabPage4;
    private DevExpress.XtraGrid.GridControl grdHoanhang;
    private DevExpress.XtraGrid.Views.Grid.GridView grvHoanHang;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private DevExpress.XtraEditors.CheckEdit chk_insert;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsForm));
        DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnChoose = new DevExpress.XtraEditors.SimpleButton();
        this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
        this.circleProgress = new MRG.Controls.UI.LoadingCircle();
        this.lblProcessing = new System.Windows.Forms.Label();
        this.tbcMain = new DevExpress.XtraTab.XtraTabControl();
        this.tbpPCG = new DevExpress.XtraTab.XtraTabPage();
        this.grcPCG = new DevExpress.XtraGrid.GridControl();
        this.grvPCG = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.grvPCG_Chitiet = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.grvPCG_Chitiet_ImportError = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tbpDC = new DevExpress.XtraTab.XtraTabPage();
        this.grcDC = new DevExpress.XtraGrid.GridControl();
        this.grvDC = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.grvDC_Chitiet = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tbpChuyenkho = new DevExpress.XtraTab.XtraTabPage();
        this.grdChuyenKho = new DevExpress.XtraGrid.GridControl();
        this.grvChuyenKho = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.grvChuyenKho_Chitiet_ImportError = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
        this.grdHoanhang = new DevExpress.XtraGrid.GridControl();
        this.grvHoanHang = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.chk_insert = new DevExpress.XtraEditors.CheckEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
        this.tbcMain.SuspendLayout();
        this.tbpPCG.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grcPCG)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG_Chitiet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG_Chitiet_ImportError)).BeginInit();
        this.tbpDC.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grcDC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvDC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvDC_Chitiet)).BeginInit();
        this.tbpChuyenkho.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdChuyenKho)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvChuyenKho)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvChuyenKho_Chitiet_ImportError)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
        this.tabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdHoanhang)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvHoanHang)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_insert.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(568, 404);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 3;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnChoose
        // 
        this.btnChoose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716704965))));
        this.btnChoose.Location = new System.Drawing.Point(478, 404);
        this.btnChoose.Name = StringTable.GetString2(-1716705001);
        this.btnChoose.Size = new System.Drawing.Size(84, 24);
        this.btnChoose.TabIndex = 2;
        this.btnChoose.Text = StringTable.GetString2(-1716764837);
        this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
        // 
        // circleProgress
        // 
        this.circleProgress.Active = false;
        this.circleProgress.Color = System.Drawing.Color.CornflowerBlue;
        this.circleProgress.InnerCircleRadius = 8;
        this.circleProgress.Location = new System.Drawing.Point(12, 399);
        this.circleProgress.Name = StringTable.GetString2(-1716952614);
        this.circleProgress.NumberSpoke = 24;
        this.circleProgress.OuterCircleRadius = 9;
        this.circleProgress.RotationSpeed = 100;
        this.circleProgress.Size = new System.Drawing.Size(27, 23);
        this.circleProgress.SpokeThickness = 4;
        this.circleProgress.StylePreset = MRG.Controls.UI.LoadingCircle.StylePresets.IE7;
        this.circleProgress.TabIndex = 3;
        this.circleProgress.Visible = false;
        // 
        // lblProcessing
        // 
        this.lblProcessing.AutoSize = true;
        this.lblProcessing.Location = new System.Drawing.Point(46, 404);
        this.lblProcessing.Name = StringTable.GetString2(-1716952632);
        this.lblProcessing.Size = new System.Drawing.Size(159, 13);
        this.lblProcessing.TabIndex = 4;
        this.lblProcessing.Text = StringTable.GetString2(-1716952667);
        this.lblProcessing.Visible = false;
        // 
        // tbcMain
        // 
        this.tbcMain.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
        this.tbcMain.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
        this.tbcMain.Location = new System.Drawing.Point(11, 91);
        this.tbcMain.Name = StringTable.GetString2(-1716952701);
        this.tbcMain.SelectedTabPage = this.tbpPCG;
        this.tbcMain.Size = new System.Drawing.Size(646, 305);
        this.tbcMain.TabIndex = 46;
        this.tbcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tbpPCG,
        this.tbpDC,
        this.tbpChuyenkho,
        this.tabPage4});
        // 
        // tbpPCG
        // 
        this.tbpPCG.Controls.Add(this.grcPCG);
        this.tbpPCG.Name = StringTable.GetString2(-1716689799);
        this.tbpPCG.Size = new System.Drawing.Size(582, 303);
        this.tbpPCG.Text = StringTable.GetString2(-1716711111);
        // 
        // grcPCG
        // 
        this.grcPCG.Dock = System.Windows.Forms.DockStyle.Fill;
        gridLevelNode1.RelationName = StringTable.GetString2(-1716952717);
        this.grcPCG.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
        gridLevelNode1});
        this.grcPCG.Location = new System.Drawing.Point(0, 0);
        this.grcPCG.MainView = this.grvPCG;
        this.grcPCG.Name = StringTable.GetString2(-1716952730);
        this.grcPCG.Size = new System.Drawing.Size(582, 303);
        this.grcPCG.TabIndex = 3;
        this.grcPCG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvPCG,
        this.grvPCG_Chitiet,
        this.grvPCG_Chitiet_ImportError});
        // 
        // grvPCG
        // 
        this.grvPCG.GridControl = this.grcPCG;
        this.grvPCG.Name = StringTable.GetString2(-1716952746);
        this.grvPCG.OptionsView.ColumnAutoWidth = false;
        this.grvPCG.OptionsView.ShowGroupPanel = false;
        // 
        // grvPCG_Chitiet
        // 
        this.grvPCG_Chitiet.GridControl = this.grcPCG;
        this.grvPCG_Chitiet.Name = StringTable.GetString2(-1716756865);
        // 
        // grvPCG_Chitiet_ImportError
        // 
        this.grvPCG_Chitiet_ImportError.GridControl = this.grcPCG;
        this.grvPCG_Chitiet_ImportError.Name = StringTable.GetString2(-1716952763);
        // 
        // tbpDC
        // 
        this.tbpDC.Controls.Add(this.grcDC);
        this.tbpDC.Name = StringTable.GetString2(-1716952779);
        this.tbpDC.Size = new System.Drawing.Size(582, 303);
        this.tbpDC.Text = StringTable.GetString2(-1716971055);
        // 
        // grcDC
        // 
        this.grcDC.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grcDC.Location = new System.Drawing.Point(0, 0);
        this.grcDC.MainView = this.grvDC;
        this.grcDC.Name = StringTable.GetString2(-1716952798);
        this.grcDC.Size = new System.Drawing.Size(582, 303);
        this.grcDC.TabIndex = 4;
        this.grcDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvDC,
        this.grvDC_Chitiet});
        // 
        // grvDC
        // 
        this.grvDC.GridControl = this.grcDC;
        this.grvDC.Name = StringTable.GetString2(-1716952814);
        this.grvDC.OptionsView.ColumnAutoWidth = false;
        this.grvDC.OptionsView.ShowGroupPanel = false;
        // 
        // grvDC_Chitiet
        // 
        this.grvDC_Chitiet.GridControl = this.grcDC;
        this.grvDC_Chitiet.Name = StringTable.GetString2(-1716589426);
        // 
        // tbpChuyenkho
        // 
        this.tbpChuyenkho.Controls.Add(this.grdChuyenKho);
        this.tbpChuyenkho.Name = StringTable.GetString2(-1716952831);
        this.tbpChuyenkho.Size = new System.Drawing.Size(582, 303);
        this.tbpChuyenkho.Text = StringTable.GetString2(-1716744029);
        // 
        // grdChuyenKho
        // 
        this.grdChuyenKho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdChuyenKho.Location = new System.Drawing.Point(0, 0);
        this.grdChuyenKho.MainView = this.grvChuyenKho;
        this.grdChuyenKho.Name = StringTable.GetString2(-1716952834);
        this.grdChuyenKho.Size = new System.Drawing.Size(582, 303);
        this.grdChuyenKho.TabIndex = 5;
        this.grdChuyenKho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvChuyenKho,
        this.grvChuyenKho_Chitiet_ImportError,
        this.gridView9});
        // 
        // grvChuyenKho
        // 
        this.grvChuyenKho.GridControl = this.grdChuyenKho;
        this.grvChuyenKho.Name = StringTable.GetString2(-1716952850);
        this.grvChuyenKho.OptionsView.ColumnAutoWidth = false;
        this.grvChuyenKho.OptionsView.ShowGroupPanel = false;
        // 
        // grvChuyenKho_Chitiet_ImportError
        // 
        this.grvChuyenKho_Chitiet_ImportError.GridControl = this.grdChuyenKho;
        this.grvChuyenKho_Chitiet_ImportError.Name = StringTable.GetString2(-1716589394);
        // 
        // gridView9
        // 
        this.gridView9.GridControl = this.grdChuyenKho;
        this.gridView9.Name = StringTable.GetString2(-1716735854);
        // 
        // tabPage4
        // 
        this.tabPage4.Controls.Add(this.grdHoanhang);
        this.tabPage4.Name = StringTable.GetString2(-1716952867);
        this.tabPage4.Size = new System.Drawing.Size(582, 303);
        this.tabPage4.Text = StringTable.GetString2(-1716970978);
        // 
        // grdHoanhang
        // 
        this.grdHoanhang.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdHoanhang.Location = new System.Drawing.Point(0, 0);
        this.grdHoanhang.MainView = this.grvHoanHang;
        this.grdHoanhang.Name = StringTable.GetString2(-1716952886);
        this.grdHoanhang.Size = new System.Drawing.Size(582, 303);
        this.grdHoanhang.TabIndex = 6;
        this.grdHoanhang.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvHoanHang,
        this.gridView6});
        // 
        // grvHoanHang
        // 
        this.grvHoanHang.GridControl = this.grdHoanhang;
        this.grvHoanHang.Name = StringTable.GetString2(-1716952902);
        this.grvHoanHang.OptionsView.ColumnAutoWidth = false;
        this.grvHoanHang.OptionsView.ShowGroupPanel = false;
        // 
        // gridView6
        // 
        this.gridView6.GridControl = this.grdHoanhang;
        this.gridView6.Name = StringTable.GetString2(-1716589410);
        // 
        // chk_insert
        // 
        this.chk_insert.Location = new System.Drawing.Point(144, 12);
        this.chk_insert.Name = StringTable.GetString2(-1716952919);
        this.chk_insert.Properties.AutoHeight = false;
        this.chk_insert.Properties.Caption = string.Empty;
        this.chk_insert.Size = new System.Drawing.Size(30, 19);
        this.chk_insert.TabIndex = 63;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(8, 6);
        this.labelControl1.Name = StringTable.GetString2(-1716764885);
        this.labelControl1.Size = new System.Drawing.Size(113, 29);
        this.labelControl1.TabIndex = 64;
        this.labelControl1.Text = StringTable.GetString2(-1716952933);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(127, 11);
        this.labelControl2.Name = StringTable.GetString2(-1716764941);
        this.labelControl2.Size = new System.Drawing.Size(17, 20);
        this.labelControl2.TabIndex = 65;
        this.labelControl2.Text = StringTable.GetString2(-1716768310);
        // 
        // labelControl3
        // 
        this.labelControl3.Location = new System.Drawing.Point(11, 72);
        this.labelControl3.Name = StringTable.GetString2(-1716773791);
        this.labelControl3.Size = new System.Drawing.Size(77, 13);
        this.labelControl3.TabIndex = 66;
        this.labelControl3.Text = StringTable.GetString2(-1716952965);
        // 
        // ReportsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(669, 440);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.chk_insert);
        this.Controls.Add(this.tbcMain);
        this.Controls.Add(this.lblProcessing);
        this.Controls.Add(this.circleProgress);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnChoose);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716953004);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716953010);
        this.Load += new System.EventHandler(this.ReportsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
        this.tbcMain.ResumeLayout(false);
        this.tbpPCG.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grcPCG)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG_Chitiet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvPCG_Chitiet_ImportError)).EndInit();
        this.tbpDC.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grcDC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvDC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvDC_Chitiet)).EndInit();
        this.tbpChuyenkho.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdChuyenKho)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvChuyenKho)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvChuyenKho_Chitiet_ImportError)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
        this.tabPage4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdHoanhang)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvHoanHang)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_insert.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

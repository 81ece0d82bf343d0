partial class TransferForm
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

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferForm));
        this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
        this.tpPerthn = new DevExpress.XtraTab.XtraTabPage();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.openListButton = new DevExpress.XtraEditors.SimpleButton();
        this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
        this.gcStatusDownload = new DevExpress.XtraGrid.GridControl();
        this.grdStatusDownload = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
        this.selectAllButton = new DevExpress.XtraEditors.SimpleButton();
        this.btnBind = new DevExpress.XtraEditors.SimpleButton();
        this.processButton = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl1 = new System.Windows.Forms.Label();
        this.sourceCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.tpStatusDownload = new DevExpress.XtraTab.XtraTabPage();
        this.lboxLogStatusDownload = new DevExpress.XtraEditors.ListBoxControl();
        this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.btnLogs = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
        this.mainTabs.SuspendLayout();
        this.tpPerthn.SuspendLayout();
        this.xtraTabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcStatusDownload)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdStatusDownload)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
        this.panelControl4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sourceCombo.Properties)).BeginInit();
        this.tpStatusDownload.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lboxLogStatusDownload)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // mainTabs
        // 
        this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.mainTabs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainTabs.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
        this.mainTabs.Location = new System.Drawing.Point(12, 12);
        this.mainTabs.Name = "tcBarang";
        this.mainTabs.SelectedTabPage = this.tpPerthn;
        this.mainTabs.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
        this.mainTabs.Size = new System.Drawing.Size(651, 359);
        this.mainTabs.TabIndex = 0;
        this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.tpPerthn,
        this.xtraTabPage2,
        this.tpStatusDownload});
        // 
        // tpPerthn
        // 
        this.tpPerthn.Controls.Add(this.labelControl3);
        this.tpPerthn.Controls.Add(this.labelControl2);
        this.tpPerthn.Controls.Add(this.openListButton);
        this.tpPerthn.Name = "tpPerthn";
        this.tpPerthn.Size = new System.Drawing.Size(645, 331);
        this.tpPerthn.Text = "Proses Stockopname ... ";
        // 
        // labelControl3
        // 
        this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(52, 181);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(546, 86);
        this.labelControl3.TabIndex = 2;
        this.labelControl3.Text = "labelControl3";
        // 
        // labelControl2
        // 
        this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(52, 15);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(546, 37);
        this.labelControl2.TabIndex = 1;
        this.labelControl2.Text = "labelControl1";
        // 
        // openListButton
        // 
        this.openListButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.openListButton.Image = ((System.Drawing.Image)(resources.GetObject("aotr.Image")));
        this.openListButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.openListButton.Location = new System.Drawing.Point(197, 58);
        this.openListButton.Name = "aotr";
        this.openListButton.Size = new System.Drawing.Size(243, 106);
        this.openListButton.TabIndex = 0;
        this.openListButton.Click += new System.EventHandler(this.openListButton_Click);
        // 
        // xtraTabPage2
        // 
        this.xtraTabPage2.Controls.Add(this.gcStatusDownload);
        this.xtraTabPage2.Controls.Add(this.panelControl4);
        this.xtraTabPage2.Name = "xtraTabPage2";
        this.xtraTabPage2.Size = new System.Drawing.Size(649, 334);
        this.xtraTabPage2.Text = "Stockopname Outlet";
        // 
        // gcStatusDownload
        // 
        this.gcStatusDownload.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcStatusDownload.Location = new System.Drawing.Point(0, 71);
        this.gcStatusDownload.MainView = this.grdStatusDownload;
        this.gcStatusDownload.Name = "gcStatusDownload";
        this.gcStatusDownload.Size = new System.Drawing.Size(649, 263);
        this.gcStatusDownload.TabIndex = 2;
        this.gcStatusDownload.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grdStatusDownload});
        // 
        // grdStatusDownload
        // 
        this.grdStatusDownload.GridControl = this.gcStatusDownload;
        this.grdStatusDownload.Name = "grdStatusDownload";
        this.grdStatusDownload.OptionsView.ShowGroupPanel = false;
        // 
        // panelControl4
        // 
        this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl4.Controls.Add(this.selectAllButton);
        this.panelControl4.Controls.Add(this.btnBind);
        this.panelControl4.Controls.Add(this.processButton);
        this.panelControl4.Controls.Add(this.labelControl1);
        this.panelControl4.Controls.Add(this.sourceCombo);
        this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelControl4.Location = new System.Drawing.Point(0, 0);
        this.panelControl4.Name = "panelControl4";
        this.panelControl4.Size = new System.Drawing.Size(649, 71);
        this.panelControl4.TabIndex = 3;
        // 
        // selectAllButton
        // 
        this.selectAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.selectAllButton.Appearance.Options.UseTextOptions = true;
        this.selectAllButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.selectAllButton.Location = new System.Drawing.Point(380, 14);
        this.selectAllButton.Name = "aotq";
        this.selectAllButton.Size = new System.Drawing.Size(83, 44);
        this.selectAllButton.TabIndex = 10;
        this.selectAllButton.Text = "Select All";
        this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
        // 
        // btnBind
        // 
        this.btnBind.Image = ((System.Drawing.Image)(resources.GetObject("btnBind.Image")));
        this.btnBind.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnBind.Location = new System.Drawing.Point(270, 24);
        this.btnBind.Name = "btnBind";
        this.btnBind.Size = new System.Drawing.Size(42, 24);
        this.btnBind.TabIndex = 9;
        this.btnBind.Click += new System.EventHandler(this.f_load_browse);
        // 
        // processButton
        // 
        this.processButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
        this.processButton.Appearance.Options.UseFont = true;
        this.processButton.Image = ((System.Drawing.Image)(resources.GetObject("aotp.Image")));
        this.processButton.Location = new System.Drawing.Point(482, 14);
        this.processButton.Name = "aotp";
        this.processButton.Size = new System.Drawing.Size(146, 44);
        this.processButton.TabIndex = 8;
        this.processButton.Text = "Proses";
        this.processButton.Click += new System.EventHandler(this.btnTransfer_Click);
        // 
        // labelControl1
        // 
        this.labelControl1.Location = new System.Drawing.Point(12, 27);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(96, 18);
        this.labelControl1.TabIndex = 6;
        this.labelControl1.Text = "Cabang/Divisi";
        this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // sourceCombo
        // 
        this.sourceCombo.Location = new System.Drawing.Point(114, 27);
        this.sourceCombo.Name = "cmbCabang";
        this.sourceCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sourceCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.sourceCombo.Properties.ValidateOnEnterKey = true;
        this.sourceCombo.Size = new System.Drawing.Size(150, 20);
        this.sourceCombo.TabIndex = 7;
        this.sourceCombo.SelectedIndexChanged += new System.EventHandler(this._bind_grid);
        // 
        // tpStatusDownload
        // 
        this.tpStatusDownload.Controls.Add(this.lboxLogStatusDownload);
        this.tpStatusDownload.Controls.Add(this.progressBar);
        this.tpStatusDownload.Controls.Add(this.btnLogs);
        this.tpStatusDownload.Controls.Add(this.labelControl5);
        this.tpStatusDownload.Name = "tpStatusDownload";
        this.tpStatusDownload.Size = new System.Drawing.Size(645, 331);
        this.tpStatusDownload.Text = "Status Download";
        // 
        // lboxLogStatusDownload
        // 
        this.lboxLogStatusDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lboxLogStatusDownload.Appearance.Options.UseTextOptions = true;
        this.lboxLogStatusDownload.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lboxLogStatusDownload.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lboxLogStatusDownload.Location = new System.Drawing.Point(21, 78);
        this.lboxLogStatusDownload.Name = "lboxLogStatusDownload";
        this.lboxLogStatusDownload.Size = new System.Drawing.Size(610, 196);
        this.lboxLogStatusDownload.TabIndex = 14;
        // 
        // progressBar
        // 
        this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.progressBar.Location = new System.Drawing.Point(21, 54);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(610, 18);
        this.progressBar.TabIndex = 12;
        // 
        // btnLogs
        // 
        this.btnLogs.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.btnLogs.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.btnLogs.Appearance.Options.UseFont = true;
        this.btnLogs.Image = ((System.Drawing.Image)(resources.GetObject("btnLogs.Image")));
        this.btnLogs.Location = new System.Drawing.Point(169, 280);
        this.btnLogs.Name = "btnLogs";
        this.btnLogs.Size = new System.Drawing.Size(306, 39);
        this.btnLogs.TabIndex = 11;
        this.btnLogs.Text = "Dismiss and show me the download log!";
        this.btnLogs.Click += new System.EventHandler(this.btnLogs_Click);
        // 
        // labelControl5
        // 
        this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
        this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(124, 32);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(434, 40);
        this.labelControl5.TabIndex = 3;
        this.labelControl5.Text = "Please be patient, we\'re downloading data from your local branch. See progress be" +
            "low. When finish see detail.";
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
        this.closeButton.Location = new System.Drawing.Point(578, 365);
        this.closeButton.Name = "btnClose";
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "Close";
        this.closeButton.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // TransferForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(675, 401);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.mainTabs);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(691, 440);
        this.Name = "adr";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Download Data AMC by ST";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransferForm_FormClosing);
        this.Load += new System.EventHandler(this.f_Load);
        ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
        this.mainTabs.ResumeLayout(false);
        this.tpPerthn.ResumeLayout(false);
        this.xtraTabPage2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcStatusDownload)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdStatusDownload)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
        this.panelControl4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sourceCombo.Properties)).EndInit();
        this.tpStatusDownload.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.lboxLogStatusDownload)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraTab.XtraTabPage tpPerthn;
    private DevExpress.XtraEditors.SimpleButton openListButton;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraGrid.GridControl gcStatusDownload;
    private DevExpress.XtraGrid.Views.Grid.GridView grdStatusDownload;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private System.Windows.Forms.Label labelControl1;
    private DevExpress.XtraEditors.SimpleButton processButton;
    private DevExpress.XtraEditors.SimpleButton btnBind;
    public DevExpress.XtraEditors.SimpleButton closeButton;
    public DevExpress.XtraEditors.ProgressBarControl progressBar;
    public DevExpress.XtraEditors.LabelControl labelControl5;
    public DevExpress.XtraTab.XtraTabPage tpStatusDownload;
    public DevExpress.XtraTab.XtraTabControl mainTabs;
    public DevExpress.XtraEditors.ListBoxControl lboxLogStatusDownload;
    public DevExpress.XtraEditors.SimpleButton btnLogs;
    public DevExpress.XtraEditors.ComboBoxEdit sourceCombo;
    public DevExpress.XtraEditors.SimpleButton selectAllButton;
}

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class ReportForm47 : XtraForm
{
    private string explanation = string.Empty;
    private DataTable optionTable;
    private PostgresAccess dbAccess;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.LabelControl lblExp;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private System.Windows.Forms.PictureBox pb;
    private DevExpress.XtraEditors.SimpleButton btnApplyAll;
    private DevExpress.XtraEditors.SimpleButton btnRefresh;
    private SimpleButton btnApplySelected;

    public ReportForm47()
    {
        InitializeComponent();
        InitGridColumns();
        InitOptionTable();
        LoadOptions();

        BeepPlayer.MessageBeep(0u);
    }

    private void InitGridColumns()
    {
        BeepPlayer.AddGridColumn(gridView, "gi_n", "size_desc", "size_desc", 85, false, "", true, 0);
        BeepPlayer.AddGridColumn(gridView, "premixId", "premix_id", "premix_id", 40, false, "", true, 1);
        BeepPlayer.AddGridColumn(gridView, "premixPackId", "premix_pack_id", "premix_pack_id", 88, false, "", true, 1);
        BeepPlayer.AddGridColumn(gridView, "panel_type", "panel_type", "panel_type", 87, false, StringTable.GetString2(-1716767683), true, 2);
    }

    private void InitOptionTable()
    {
        optionTable = null;
        optionTable = new DataTable("potype");
        optionTable.Columns.Add("size_desc");
        optionTable.Columns.Add("premix_id");
        optionTable.Columns.Add("premix_pack_id");
        optionTable.Columns.Add("panel_type");
        optionTable.Columns.Add("packName");
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Form_Load(object sender, EventArgs e)
    {
        explanation = string.Format("{0}", "");
        lblExp.Text = explanation;
    }

    private void LoadOptions()
    {
        dbAccess = new PostgresAccess(SharedState.CurrentSession);

        DataTable sqlResult = null;
        string sqlComm = string.Empty;

        sqlComm = "select  size_desc, premix_id, premix_pack_id, panel_type from xpos";

        dbAccess = new PostgresAccess(SharedState.CurrentSession);
        dbAccess.Prepare(sqlComm);
        sqlResult = null;

        if (dbAccess.Fill("xposTable", ref sqlResult, true) > 0)
        {
            return;
        }           
        
        gridControl.DataSource = sqlResult;
    }

    private void BtnApplyAll_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(string.Format("{0}{0}", ""), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
            return;
        }

        PanelOptionTask pg = new PanelOptionTask();
        pg.Execute();
        
        LoadOptions();
    }

    private void BtnRefresh_Click(object sender, EventArgs e)
    {
        LoadOptions();
    }

    private void BtnApplySelected_Click(object sender, EventArgs e)
    {
        int selRow = -1;
        string gi_n = string.Empty;
        string premixId = string.Empty;
        string panel_type = string.Empty;
        string packName = string.Empty;

        if (MessageBox.Show(string.Format("{0}{0}", ""), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
            return;
        }

        try
        {
            selRow = gridView.GetSelectedRows()[0];
            gi_n = gridView.GetRowCellValue(selRow, "size_desc").ToString();
            premixId = gridView.GetRowCellValue(selRow, "premix_id").ToString();
            panel_type = gridView.GetRowCellValue(selRow, "panel_type").ToString();
            packName = gridView.GetRowCellValue(selRow, "premix_pack_id").ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(string.Format("{0}", ""), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (gi_n.Equals(string.Empty))
        {
            return;
        }

        if (MessageBox.Show(string.Format("{0}", gi_n), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            if (panel_type.Equals("p"))
            {
                PanelOptionTask pg = new PanelOptionTask(panel_type, packName);
                pg.Execute();
            }
            else
            {
                PanelOptionTask pg = new PanelOptionTask(gi_n, premixId, panel_type);
                pg.Execute();
            }

            LoadOptions();
        }
    }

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
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm47));
        gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.lblExp = new DevExpress.XtraEditors.LabelControl();
        btnCancel = new DevExpress.XtraEditors.SimpleButton();
        this.pb = new System.Windows.Forms.PictureBox();
        this.btnApplyAll = new DevExpress.XtraEditors.SimpleButton();
        this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
        this.btnApplySelected = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
        this.SuspendLayout();
        // 
        // gridControl
        // 
        this.gridControl.Location = new System.Drawing.Point(11, 83);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = "gridControl";
        this.gridControl.Size = new System.Drawing.Size(587, 219);
        this.gridControl.TabIndex = 11;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView});
        // 
        // gridView
        // 
        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = "gridView";
        this.gridView.OptionsBehavior.Editable = false;
        this.gridView.OptionsBehavior.ReadOnly = true;
        this.gridView.OptionsView.ShowGroupPanel = false;
        // 
        // lblExp
        // 
        this.lblExp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblExp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblExp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExp.Location = new System.Drawing.Point(92, 24);
        this.lblExp.Name = "lblExp";
        this.lblExp.Size = new System.Drawing.Size(383, 41);
        this.lblExp.TabIndex = 10;
        this.lblExp.Text = "form_locale_56";
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnGetEdcCaptureData.Image")));
        this.btnCancel.Location = new System.Drawing.Point(499, 317);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(97, 30);
        this.btnCancel.TabIndex = 9;
        this.btnCancel.Text = "string_525";
        // 
        // pb
        // 
        this.pb.Image = ((System.Drawing.Image)(resources.GetObject("pb.Image")));
        this.pb.Location = new System.Drawing.Point(11, 12);
        this.pb.Name = "pb";
        this.pb.Size = new System.Drawing.Size(62, 65);
        this.pb.TabIndex = 8;
        this.pb.TabStop = false;
        // 
        // btnApplyAll
        // 
        this.btnApplyAll.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
        this.btnApplyAll.Location = new System.Drawing.Point(159, 317);
        this.btnApplyAll.Name = "simpleButton1";
        this.btnApplyAll.Size = new System.Drawing.Size(141, 30);
        this.btnApplyAll.TabIndex = 12;
        this.btnApplyAll.Text = "string_254";
        this.btnApplyAll.Click += new System.EventHandler(this.BtnApplyAll_Click);
        // 
        // btnRefresh
        // 
        this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
        this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnRefresh.Location = new System.Drawing.Point(556, 53);
        this.btnRefresh.Name = "simpleButton2";
        this.btnRefresh.Size = new System.Drawing.Size(42, 24);
        this.btnRefresh.TabIndex = 13;
        this.btnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
        // 
        // btnApplySelected
        // 
        this.btnApplySelected.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
        this.btnApplySelected.Location = new System.Drawing.Point(12, 317);
        this.btnApplySelected.Name = "simpleButton3";
        this.btnApplySelected.Size = new System.Drawing.Size(141, 30);
        this.btnApplySelected.TabIndex = 14;
        this.btnApplySelected.Text = "string_52";
        this.btnApplySelected.Click += new System.EventHandler(this.BtnApplySelected_Click);
        // 
        // ReportForm47
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(608, 358);
        this.Controls.Add(this.btnApplySelected);
        this.Controls.Add(this.btnRefresh);
        this.Controls.Add(this.btnApplyAll);
        this.Controls.Add(this.gridControl);
        this.Controls.Add(this.lblExp);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.pb);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "pm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "form_locale_255";
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
        this.ResumeLayout(false);

    }
}

/*
 * Shows two grids of records, from m_meja and from m_area, each row with a sync status icon, and
 * mirrors SyncUploader's state through a marquee bar and a pull button. Load builds the grid
 * columns and picture editors. The first Shown marks the form initialized, queries PostgreSQL for
 * both lists and picks the bar's state from SyncUploader. ReloadData, SetProgressIdle and
 * SetProgressBusy marshal onto the UI thread with Invoke, and they do nothing until the window
 * handle exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iResLib;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Npgsql;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

public sealed class UploadProgressForm : XtraForm {
    /// <summary>
    /// Set once in OnFormShown. ReloadAllData returns early while this is false, so reload requests
    /// made before the first show load nothing.
    /// </summary>
    private bool initialized = false;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    public DevExpress.XtraGrid.GridControl PrimaryGrid;
    public DevExpress.XtraGrid.Views.Grid.GridView PrimaryGridView;
    public DevExpress.XtraEditors.MarqueeProgressBarControl BusyProgressBar;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage primaryTabPage;
    private DevExpress.XtraTab.XtraTabPage secondaryTabPage;
    private DevExpress.XtraEditors.SimpleButton pullDataButton;
    public DevExpress.XtraGrid.GridControl SecondaryGrid;
    public DevExpress.XtraGrid.Views.Grid.GridView SecondaryGridView;
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private DataSet dataSet = new DataSet("rt");

    public UploadProgressForm() {
        InitializeComponent();
        // Runs after InitializeComponent, so it overrides the designer's CenterParent and the form
        // opens centred on the screen.
        StartPosition = FormStartPosition.CenterScreen;
    }

    private void OnFormLoad(object sender, EventArgs e) {
        // Both views get the same seven columns, bound by field name. These names must match the
        // columns the queries return, including png, which the loaders replace with an Image
        // column.
        BeepPlayer.AddGridColumn(PrimaryGridView, "kode", "Kode", "Kode", 200, false, "", true, 0);
        BeepPlayer.AddGridColumn(PrimaryGridView, "nama", "Nama", "Nama", 180, false, "", true, 1);
        BeepPlayer.AddGridColumn(PrimaryGridView, "keterangan", "Keterangan", "Keterangan", 100, false, "", true, 2);
        BeepPlayer.AddGridColumn(PrimaryGridView, "queue", "Queue", "Queue", 80, false, "", false, 3);
        BeepPlayer.AddGridColumn(PrimaryGridView, "png", "PNG", "PNG", 80, false, "", false, 4);
        BeepPlayer.AddGridColumn(PrimaryGridView, "aktif", "Aktif", "Aktif", 40, false, "", false, 5);
        BeepPlayer.AddGridColumn(PrimaryGridView, "tanggal", "Tanggal", "Tanggal", 150, false, "", false, 6);

        BeepPlayer.AddGridColumn(SecondaryGridView, "kode", "Kode", "Kode", 200, false, "", true, 0);
        BeepPlayer.AddGridColumn(SecondaryGridView, "nama", "Nama", "Nama", 180, false, "", true, 1);
        BeepPlayer.AddGridColumn(SecondaryGridView, "keterangan", "Keterangan", "Keterangan", 100, false, "", true, 2);
        BeepPlayer.AddGridColumn(SecondaryGridView, "queue", "Queue", "Queue", 80, false, "", false, 3);
        BeepPlayer.AddGridColumn(SecondaryGridView, "png", "PNG", "PNG", 80, false, "", false, 4);
        BeepPlayer.AddGridColumn(SecondaryGridView, "aktif", "Aktif", "Aktif", 40, false, "", false, 5);
        BeepPlayer.AddGridColumn(SecondaryGridView, "tanggal", "Tanggal", "Tanggal", 150, false, "", false, 6);

        // The png columns use a picture editor so the Image values set by GetSyncStatusImage are
        // drawn. Clip mode keeps each image at its own size, and an empty NullText leaves cells
        // without an image blank.
        RepositoryItemPictureEdit RepositoryItemPictureEdit2;
        RepositoryItemPictureEdit2 =
            (RepositoryItemPictureEdit) SecondaryGridView.GridControl.RepositoryItems.Add("PictureEdit");
        RepositoryItemPictureEdit2.SizeMode = PictureSizeMode.Clip;
        RepositoryItemPictureEdit2.NullText = "";
        SecondaryGridView.Columns["png"].ColumnEdit = RepositoryItemPictureEdit2;


        RepositoryItemPictureEdit RepositoryItemPictureEdit1;
        RepositoryItemPictureEdit1 =
            (RepositoryItemPictureEdit) PrimaryGridView.GridControl.RepositoryItems.Add("PictureEdit");
        RepositoryItemPictureEdit1.SizeMode = PictureSizeMode.Clip;
        RepositoryItemPictureEdit1.NullText = "";
        PrimaryGridView.Columns["png"].ColumnEdit = RepositoryItemPictureEdit1;
    }

    /// <summary>
    /// Safe to call from any thread once the handle exists. Before that the call is silently
    /// dropped rather than queued.
    /// </summary>
    public void ReloadData() {
        if (IsHandleCreated) {
            Invoke((MethodInvoker) ReloadAllData);
        }
    }

    /// <summary>
    /// Opens its own connection, and only a return of 0 from OpenConnection lets the load go ahead.
    /// It then rebinds PrimaryGrid to a fresh table and tries to keep the selected row.
    /// </summary>
    private void LoadPrimaryData() {
        DataTable et;
        string eu2;

        var connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        if (connection.OpenConnection(true) != 0) {
            return;
        }
        eu2 = string.Empty;
        try {
            eu2 = "select " +
                               " a.kode, b.queu as Nama ,a.keterangan, '0' as Queue, a.gambar as png, a.aktif, a.tanggal,c.nama as areac   " +
                               " from m_meja a LEFT OUTER JOIN m_area b ON (b.kode=a.kode_area) " +
                               "LEFT OUTER JOIN m_areac c on (c.kode=b.kode_areac) ";
            eu2 += "order by c.nama,b.kode";

            var fj = new PostgresAccess(SharedState.CurrentSession);
            fj.Prepare(eu2);
            et = null;
            fj.Fill(eu2, ref et, true);
            if (et == null) {
                return;
            }
            // The query's png (the stored picture) gives way to the status icon column.
            et.Columns.Remove("png");
            et.Columns.Add("png", typeof (Image));
            foreach (DataRow dr in et.Rows) {
                dr["nama"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dr["nama"]));
                dr["png"] = GetSyncStatusImage(BeepPlayer.ToText(dr["aktif"]));
            }

            // Indexing [0] throws when nothing is selected. The exception is swallowed, leaving
            // -1.
            int selectedRow = -1;
            try {
                selectedRow = PrimaryGridView.GetSelectedRows()[0];
            } catch (Exception) {
            }

            PrimaryGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            PrimaryGridView.OptionsSelection.MultiSelect = true;
            PrimaryGrid.DataSource = et;
            // The view sort, not the SQL order by c.nama, decides what the grid shows: group name
            // first, then kode.
            et.DefaultView.Sort = "areac,kode asc";
            // Clearing first means only the remembered handle stays selected under multi-select.
            // Because it is a row handle, the same position is reselected, not necessarily the
            // same record.
            PrimaryGridView.ClearSelection();
            PrimaryGridView.SelectRow(selectedRow);
            et = null;
        } catch (Exception uo) {
            MessageBox.Show(uo.Message + Environment.NewLine + uo.StackTrace, AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
        connection.CloseConnection(true);
    }

    /// <summary>
    /// Same pattern over m_area. It binds SecondaryGrid and sorts by areaview, the meja_kode and
    /// meja_nama pair joined by a space. Missing printer names come back as empty strings through
    /// coalesce.
    /// </summary>
    private void LoadSecondaryData() {
        DataTable et;
        string eu2;

        var connection = new DbConnectionHelper();
        connection.SetConnectionString(SharedState.CurrentSession.BuildConnectionString());
        if (connection.OpenConnection(true) != 0) {
            return;
        }
        eu2 = string.Empty;
        try {
            eu2 = "select (a.meja_kode||' '||a.meja_nama) as areaview, '0' as Queue,   " +
                               " a.kode,a.nama,a.keterangan, a.aktif,a.tanggal,a.gambar as png, a.stsrv, " +
                               " coalesce(a.printer1_nama,'') as printer1_nama, " +
                               " coalesce(a.printer2_nama,'') as printer2_nama , " +
                               " coalesce(a.printer3_nama,'') as printer3_nama  " +
                               " from m_area a ";
            eu2 += "order by a.kode";
            var fj = new PostgresAccess(SharedState.CurrentSession);
            fj.Prepare(eu2);
            et = null;
            fj.Fill(eu2, ref et, true);
            et.Columns.Remove("png");
            et.Columns.Add("png", typeof (Image));
            foreach (DataRow dr in et.Rows) {
                dr["nama"] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(dr["nama"]));
                dr["png"] = GetSyncStatusImage(BeepPlayer.ToText(dr["aktif"]));
            }

            int selectedRow = -1;
            try {
                selectedRow = SecondaryGridView.GetSelectedRows()[0];
            } catch (Exception) {
            }

            SecondaryGridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            SecondaryGridView.OptionsSelection.MultiSelect = true;
            SecondaryGrid.DataSource = et;
            et.DefaultView.Sort = "areaview";
            SecondaryGridView.ClearSelection();
            SecondaryGridView.SelectRow(selectedRow);
            et = null;
        } catch (Exception uo) {
            MessageBox.Show(uo.Message + Environment.NewLine + uo.StackTrace, AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }
        connection.CloseConnection(true);
    }

    /// <summary>
    /// The switch is case-sensitive. "TIDAK" gives the upload icon, "YA" the success icon, and any
    /// other text, for example "ya", the error icon. The initial assignment is always replaced.
    /// </summary>
    private Image GetSyncStatusImage(string kolom) {
        Image result = iResLib.Properties.Resources.cloud_upload_16;
        switch (kolom) {
            case "TIDAK":
                result = iResLib.Properties.Resources.cloud_upload_16;
                break;
            case "YA":
                result = iResLib.Properties.Resources.cloud_success_16;
                break;
            default:
                result = iResLib.Properties.Resources.cloud_error_16;
                break;
        }
        return result;
    }

    private void OnCloseClick(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// Stops the marquee and sets the pull button from SyncUploader.IsIdle, on the UI thread.
    /// </summary>
    public void SetProgressIdle() {
        if (IsHandleCreated) {
            Invoke((MethodInvoker) ApplyIdleState);
        }
    }


    /// <summary>
    /// Starts the marquee on the UI thread. The pull button is changed only when SyncUploader
    /// reports idle.
    /// </summary>
    public void SetProgressBusy() {
        if (IsHandleCreated) {
            Invoke((MethodInvoker) ApplyBusyState);
        }
    }

    /// <summary>
    /// initialized must be set before ReloadData, otherwise ReloadAllData would return at once and
    /// the grids would stay empty.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e) {
        if (!initialized) {
            initialized = true;
            ReloadData();
            // With no pending changes the bar is idle even if the worker is running. With changes
            // pending it animates only while the worker is busy.
            if (SyncUploader.CountPendingChanges() == 0) {
                SetProgressIdle();
            }
            else if (SyncUploader.worker.IsBusy){
                SetProgressBusy();
            }
            else
            {
                SetProgressIdle();
            }
        }
        // Runs on every Shown, not just the first. An idle uploader disables the button with
        // "Proses Syn", anything else enables "Tarik Data".
        if (SyncUploader.IsIdle()) {
            pullDataButton.Enabled = false;
            pullDataButton.Text = "Proses Syn";
        }
        else {
            pullDataButton.Enabled = true;
            pullDataButton.Text = "Tarik Data";
        }
    }

    /// <summary>
    /// After ResetState the button is forced off whatever IsIdle reports. It stays that way until
    /// the next Shown or the next idle or busy update.
    /// </summary>
    private void OnPullDataClick(object sender, EventArgs e) {
        SyncUploader.ResetState();
        pullDataButton.Enabled = false;
        pullDataButton.Text = "Proses Syn";
    }


    /// <summary>
    /// Releases designer components, then the base form's resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: two tab pages, each with a docked grid, above a bottom panel holding the
    /// marquee bar, the pull button and the close button. The marquee starts stopped and paused.
    /// The form's Load and Shown events are wired here.
    /// </summary>
    private void InitializeComponent() {
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadProgressForm));
        this.PrimaryGrid = new DevExpress.XtraGrid.GridControl();
        this.PrimaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.pullDataButton = new DevExpress.XtraEditors.SimpleButton();
        this.BusyProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.tabControl = new DevExpress.XtraTab.XtraTabControl();
        this.primaryTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.secondaryTabPage = new DevExpress.XtraTab.XtraTabPage();
        this.SecondaryGrid = new DevExpress.XtraGrid.GridControl();
        this.SecondaryGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
        this.bottomPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BusyProgressBar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
        this.tabControl.SuspendLayout();
        this.primaryTabPage.SuspendLayout();
        this.secondaryTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryGridView)).BeginInit();
        this.SuspendLayout();
        // 
        // PrimaryGrid
        // 
        this.PrimaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PrimaryGrid.Location = new System.Drawing.Point(0, 0);
        this.PrimaryGrid.MainView = this.PrimaryGridView;
        this.PrimaryGrid.Name = "gridControl1";
        this.PrimaryGrid.Size = new System.Drawing.Size(832, 319);
        this.PrimaryGrid.TabIndex = 5;
        this.PrimaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.PrimaryGridView});
        // 
        // PrimaryGridView
        // 
        this.PrimaryGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
        styleFormatCondition1});
        this.PrimaryGridView.GridControl = this.PrimaryGrid;
        this.PrimaryGridView.Name = "gridView1";
        this.PrimaryGridView.OptionsView.ColumnAutoWidth = false;
        this.PrimaryGridView.OptionsView.ShowGroupPanel = false;
        // 
        // bottomPanel
        // 
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        this.bottomPanel.Controls.Add(this.pullDataButton);
        this.bottomPanel.Controls.Add(this.BusyProgressBar);
        this.bottomPanel.Controls.Add(this.closeButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 356);
        this.bottomPanel.Name = "panelControl1";
        this.bottomPanel.Size = new System.Drawing.Size(853, 46);
        this.bottomPanel.TabIndex = 6;
        // 
        // pullDataButton
        // 
        this.pullDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.pullDataButton.Image = iResLib.Properties.Resources.play_16;
        this.pullDataButton.Location = new System.Drawing.Point(654, 8);
        this.pullDataButton.Name = "pullDataButton";
        this.pullDataButton.Size = new System.Drawing.Size(99, 30);
        this.pullDataButton.TabIndex = 18;
        this.pullDataButton.Text = "Tarik Data";
        this.pullDataButton.Click += new System.EventHandler(this.OnPullDataClick);
        // 
        // BusyProgressBar
        // 
        this.BusyProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.BusyProgressBar.EditValue = 0;
        this.BusyProgressBar.Location = new System.Drawing.Point(3, 7);
        this.BusyProgressBar.Name = "marqueeProgressBarControl1";
        this.BusyProgressBar.Properties.MarqueeAnimationSpeed = 30;
        this.BusyProgressBar.Properties.Paused = true;
        this.BusyProgressBar.Properties.Stopped = true;
        this.BusyProgressBar.Size = new System.Drawing.Size(636, 32);
        this.BusyProgressBar.TabIndex = 17;
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = iResLib.Properties.Resources.Tutup_16;
        this.closeButton.Location = new System.Drawing.Point(759, 8);
        this.closeButton.Name = "simpleButton2";
        this.closeButton.Size = new System.Drawing.Size(84, 30);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "Batal";
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // tabControl
        // 
        this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.tabControl.Location = new System.Drawing.Point(8, 6);
        this.tabControl.Name = "tabControl1";
        this.tabControl.SelectedTabPage = this.primaryTabPage;
        this.tabControl.Size = new System.Drawing.Size(834, 344);
        this.tabControl.TabIndex = 10;
        this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.primaryTabPage,
        this.secondaryTabPage});
        // 
        // primaryTabPage
        // 
        this.primaryTabPage.Controls.Add(this.PrimaryGrid);
        this.primaryTabPage.Name = "Area";
        this.primaryTabPage.Size = new System.Drawing.Size(832, 319);
        this.primaryTabPage.Text = "Area";
        // 
        // secondaryTabPage
        // 
        this.secondaryTabPage.Controls.Add(this.SecondaryGrid);
        this.secondaryTabPage.Name = "secondaryTabPage";
        this.secondaryTabPage.Size = new System.Drawing.Size(828, 316);
        this.secondaryTabPage.Text = "Meja";
        // 
        // SecondaryGrid
        // 
        this.SecondaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.SecondaryGrid.Location = new System.Drawing.Point(0, 0);
        this.SecondaryGrid.MainView = this.SecondaryGridView;
        this.SecondaryGrid.Name = "secondaryGrid";
        this.SecondaryGrid.Size = new System.Drawing.Size(828, 316);
        this.SecondaryGrid.TabIndex = 9;
        this.SecondaryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.SecondaryGridView});
        // 
        // SecondaryGridView
        // 
        this.SecondaryGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
        styleFormatCondition2});
        this.SecondaryGridView.GridControl = this.SecondaryGrid;
        this.SecondaryGridView.Name = "gridView2";
        this.SecondaryGridView.OptionsView.ColumnAutoWidth = false;
        this.SecondaryGridView.OptionsView.ShowGroupPanel = false;
        // 
        // UploadProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(853, 402);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.bottomPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(801, 441);
        this.Name = "UploadProgressForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sinkronisasi Area Meja";
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
        this.bottomPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.BusyProgressBar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
        this.tabControl.ResumeLayout(false);
        this.primaryTabPage.ResumeLayout(false);
        this.secondaryTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryGridView)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Loads the primary grid, then the secondary grid. Each load opens and closes its own
    /// connection, so a failure in one does not stop the other.
    /// </summary>
    private void ReloadAllData() {
        if (!initialized) {
            return;
        }
        LoadPrimaryData();
        LoadSecondaryData();
    }


    /// <summary>
    /// Stopping and pausing together freezes the marquee.
    /// </summary>
    private void ApplyIdleState() {
        BusyProgressBar.Properties.Stopped = true;
        BusyProgressBar.Properties.Paused = true;

        if (SyncUploader.IsIdle()) {
            pullDataButton.Enabled = false;
            pullDataButton.Text = "Proses Syn";
        }
        else {
            pullDataButton.Enabled = true;
            pullDataButton.Text = "Tarik Data";
        }
    }

    /// <summary>
    /// When the uploader is not idle the button is left as it was, unlike ApplyIdleState, which
    /// always sets it.
    /// </summary>
    private void ApplyBusyState() {
        BusyProgressBar.Properties.Stopped = false;
        BusyProgressBar.Properties.Paused = false;

        if (SyncUploader.IsIdle()) {
            pullDataButton.Enabled = false;
            pullDataButton.Text = "Proses Syn";
        }
    }
}

/*
 * Shows automatic account entries in a DevExpress grid and lets the user add, edit or delete them.
 * ReloadGridData queries the database through PostgresAccess, copies the result into a local
 * DataTable with fixed columns, binds it and restores the previous selection by row handle. Cell
 * edits pass through CellValueChanging and then CellValueChanged, which write the changed field
 * back with an Update keyed on the code kept in the ID column and write an audit entry when
 * Execute returns zero. Those handlers use the PostgresAccess instance that ReloadGridData
 * creates, so the Load handler must run first. Buttons and function keys share the same handlers,
 * and Add and Edit open ItemEditForm modally and then reload a ReferenceCache.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

public sealed class ItemListForm3 : DevExpress.XtraEditors.XtraForm
{
    #region inisialisasi variabel
    /// <summary>
    /// Column names shared by the local DataTable, the grid columns' FieldName values and the
    /// database parameters, so all three must stay the same; the name column maps to TRANSAKSI, not
    /// to a NAMA field.
    /// </summary>
    private string _ID = "ID_REKENING_OTOMATIS";
    private string _KODE_PERKIRAAN = "KODE_PERKIRAAN";
    private string _NAMA_PERKIRAAN = "TRANSAKSI";
    private string _NAMA_KELOMPOK = "GRP_REKENING";
    private string _FIELD_BD = "IS_MANUAL";
    private System.ComponentModel.Container components = null;
    private DevExpress.XtraGrid.Columns.GridColumn colTipePerkiraan;
    /// <summary>
    /// Table name passed to Fill and to every Prepare for insert, update and delete in this form.
    /// </summary>
    private string TABEL_OTOMATIS = StringTable.GetString2(-1716710416);
    #endregion
    #region Component Designer generated code
    private GridColumn colNoKode;
    private GridColumn colNamaKode;
    private PanelControl panelControl1;
    private PanelControl panelControl2;
    private GridControl gridPerkiraan;
    private GridView tvPerkiraan;
    private GridColumn colIndex;
    private SimpleButton btKembali;
    private PriceCalculator2 priceCalculator;
    private PostgresAccess postgresAccess;
    private GridColumn colDogId;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private GridColumn colStatus;
    private SimpleButton btnAdd;
    private SimpleButton btnEdit;
    private SimpleButton simpleButton1;
    #region Inisialisasi Komponen
    /// <summary>
    /// InitializeComponent must run first because it creates the controls; eClass is built here
    /// because the Add, Edit and Delete handlers call its HasAccess before doing anything.
    /// </summary>
    public ItemListForm3()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        eClass = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Designer-owned components are disposed only on an explicit Dispose, not from the
        // finalizer path.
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemListForm3));
        this.gridPerkiraan = new DevExpress.XtraGrid.GridControl();
        this.tvPerkiraan = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNoKode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNamaKode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDogId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colTipePerkiraan = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.btKembali = new DevExpress.XtraEditors.SimpleButton();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.gridPerkiraan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvPerkiraan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        this.panelControl2.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridPerkiraan
        // 
        this.gridPerkiraan.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridPerkiraan.Location = new System.Drawing.Point(0, 0);
        this.gridPerkiraan.MainView = this.tvPerkiraan;
        this.gridPerkiraan.Name = "gridPerkiraan";
        this.gridPerkiraan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemTextEdit1});
        this.gridPerkiraan.Size = new System.Drawing.Size(429, 296);
        this.gridPerkiraan.TabIndex = 0;
        this.gridPerkiraan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.tvPerkiraan});
        this.gridPerkiraan.Enter += new System.EventHandler(this.gridPerkiraan_Enter);
        // 
        // tvPerkiraan
        // 
        this.tvPerkiraan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colIndex,
        this.colNoKode,
        this.colNamaKode,
        this.colDogId,
        this.colTipePerkiraan,
        this.colStatus});
        this.tvPerkiraan.GridControl = this.gridPerkiraan;
        this.tvPerkiraan.Name = "tvPerkiraan";
        this.tvPerkiraan.OptionsView.ShowGroupPanel = false;
        this.tvPerkiraan.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.tvPerkiraan_PopupMenuShowing);
        this.tvPerkiraan.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.tvPerkiraan_CellValueChanged);
        this.tvPerkiraan.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.BOOKING_CellValueChanging);
        this.tvPerkiraan.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.tvPerkiraan_InvalidRowException);
        this.tvPerkiraan.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.tvPerkiraan_ValidateRow);
        // 
        // colIndex
        // 
        this.colIndex.Caption = "No";
        this.colIndex.FieldName = "ID_REKENING_OTOMATIS";
        this.colIndex.Name = "colIndex";
        this.colIndex.Width = 50;
        // 
        // colNoKode
        // 
        this.colNoKode.AppearanceHeader.Options.UseTextOptions = true;
        this.colNoKode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNoKode.Caption = "Kode Perkiraan";
        this.colNoKode.FieldName = "KODE_PERKIRAAN";
        this.colNoKode.Name = "colNoKode";
        this.colNoKode.OptionsColumn.AllowEdit = false;
        this.colNoKode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colNoKode.OptionsFilter.AllowAutoFilter = false;
        this.colNoKode.OptionsFilter.AllowFilter = false;
        this.colNoKode.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Status", string.Empty)});
        this.colNoKode.Visible = true;
        this.colNoKode.VisibleIndex = 0;
        this.colNoKode.Width = 70;
        // 
        // colNamaKode
        // 
        this.colNamaKode.AppearanceHeader.Options.UseTextOptions = true;
        this.colNamaKode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colNamaKode.Caption = "Nama Transaksi";
        this.colNamaKode.FieldName = "TRANSAKSI";
        this.colNamaKode.Name = "colNamaKode";
        this.colNamaKode.OptionsColumn.AllowEdit = false;
        this.colNamaKode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colNamaKode.OptionsFilter.AllowAutoFilter = false;
        this.colNamaKode.OptionsFilter.AllowFilter = false;
        this.colNamaKode.Visible = true;
        this.colNamaKode.VisibleIndex = 1;
        this.colNamaKode.Width = 248;
        // 
        // colDogId
        // 
        this.colDogId.AppearanceHeader.Options.UseTextOptions = true;
        this.colDogId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDogId.Caption = "Kelompok";
        this.colDogId.ColumnEdit = this.repositoryItemTextEdit1;
        this.colDogId.FieldName = "GRP_REKENING";
        this.colDogId.Name = "colDogId";
        this.colDogId.OptionsColumn.AllowEdit = false;
        this.colDogId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDogId.OptionsFilter.AllowAutoFilter = false;
        this.colDogId.OptionsFilter.AllowFilter = false;
        this.colDogId.Visible = true;
        this.colDogId.VisibleIndex = 2;
        this.colDogId.Width = 136;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // colTipePerkiraan
        // 
        this.colTipePerkiraan.AppearanceCell.Options.UseTextOptions = true;
        this.colTipePerkiraan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTipePerkiraan.AppearanceHeader.Options.UseTextOptions = true;
        this.colTipePerkiraan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colTipePerkiraan.Caption = "Pakai Manual";
        this.colTipePerkiraan.FieldName = "IS_MANUAL";
        this.colTipePerkiraan.Name = "colTipePerkiraan";
        this.colTipePerkiraan.OptionsColumn.AllowEdit = false;
        this.colTipePerkiraan.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colTipePerkiraan.OptionsFilter.AllowAutoFilter = false;
        this.colTipePerkiraan.OptionsFilter.AllowFilter = false;
        this.colTipePerkiraan.Visible = true;
        this.colTipePerkiraan.VisibleIndex = 3;
        // 
        // colStatus
        // 
        this.colStatus.AppearanceCell.Options.UseTextOptions = true;
        this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
        this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colStatus.Caption = "Status";
        this.colStatus.FieldName = "IS_DEFAULT";
        this.colStatus.Name = "colStatus";
        this.colStatus.OptionsColumn.AllowEdit = false;
        this.colStatus.OptionsColumn.AllowFocus = false;
        this.colStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colStatus.OptionsColumn.ReadOnly = true;
        this.colStatus.OptionsFilter.AllowAutoFilter = false;
        this.colStatus.OptionsFilter.AllowFilter = false;
        this.colStatus.Visible = true;
        this.colStatus.VisibleIndex = 4;
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.btnAdd);
        this.panelControl1.Controls.Add(this.btnEdit);
        this.panelControl1.Controls.Add(this.simpleButton1);
        this.panelControl1.Controls.Add(this.btKembali);
        this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelControl1.Location = new System.Drawing.Point(0, 296);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(429, 36);
        this.panelControl1.TabIndex = 1;
        // 
        // btnAdd
        // 
        this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
        this.btnAdd.Location = new System.Drawing.Point(90, 6);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(72, 24);
        this.btnAdd.TabIndex = 8;
        this.btnAdd.Text = "F11 Tambah";
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        // 
        // btnEdit
        // 
        this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
        this.btnEdit.Location = new System.Drawing.Point(12, 6);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(72, 24);
        this.btnEdit.TabIndex = 7;
        this.btnEdit.Text = "F9 Ubah";
        this.btnEdit.Click += new System.EventHandler(this.btnTambah_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
        this.simpleButton1.Location = new System.Drawing.Point(168, 6);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(72, 24);
        this.simpleButton1.TabIndex = 0;
        this.simpleButton1.Text = "F12 Hapus";
        this.simpleButton1.Click += new System.EventHandler(this.btnHapus_Click);
        // 
        // btKembali
        // 
        this.btKembali.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btKembali.Image = ((System.Drawing.Image)(resources.GetObject("btKembali.Image")));
        this.btKembali.Location = new System.Drawing.Point(337, 6);
        this.btKembali.Name = "btKembali";
        this.btKembali.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.btKembali.Size = new System.Drawing.Size(84, 24);
        this.btKembali.TabIndex = 1;
        this.btKembali.Text = "End Kembali";
        this.btKembali.Click += new System.EventHandler(this.btKembali_Click);
        // 
        // panelControl2
        // 
        this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl2.Controls.Add(this.gridPerkiraan);
        this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelControl2.Location = new System.Drawing.Point(0, 0);
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.Size = new System.Drawing.Size(429, 296);
        this.panelControl2.TabIndex = 0;
        // 
        // ItemListForm3
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.CancelButton = this.btKembali;
        this.ClientSize = new System.Drawing.Size(429, 332);
        this.Controls.Add(this.panelControl2);
        this.Controls.Add(this.panelControl1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716540251);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Kode Perkiraan";
        this.Load += new System.EventHandler(this.ItemListForm3_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemListForm3_KeyDown);
        this.Resize += new System.EventHandler(this.BOOKING_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.gridPerkiraan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvPerkiraan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        this.panelControl2.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
    #endregion
    #endregion
    /// <summary>
    /// Rebuilds the grid's data source from the database each time it is called, leaving the old
    /// data in place when the query fails.
    /// </summary>
    public void ReloadGridData()
    {
        DataTable dt = new DataTable(StringTable.GetString2(-1716771368));
        // A new instance on each reload; every later edit and delete in this form goes through
        // this same field.
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716629150));

        DataTable source = null;
        // A nonzero result from Fill is treated as failure. The grid then keeps its previous
        // data source, and the columns below are never built.
        if (postgresAccess.Fill(TABEL_OTOMATIS, ref source, true) > 0)
        {
            return;
        }

        // The column types decide the editors: GRP_REKENING is decimal to match the numeric mask
        // on repositoryItemTextEdit1, and IS_MANUAL is bool so the grid shows a check box.
        dt.Columns.Add(_ID, typeof(string));
        dt.Columns.Add(_KODE_PERKIRAAN, typeof(string));
        dt.Columns.Add(_NAMA_PERKIRAAN, typeof(string));
        dt.Columns.Add(_NAMA_KELOMPOK, typeof(decimal));
        dt.Columns.Add(_FIELD_BD, typeof(bool));
        dt.Columns.Add("IS_DEFAULT", typeof(string));

        // ImportRow copies each source row into dt, matching values to dt's columns by name.
        foreach (DataRow row in source.Rows)
        {
            dt.NewRow();
            dt.ImportRow(row);
        }

        // Stays -1 when nothing is selected, because GetSelectedRows then returns an empty array
        // and indexing it throws.
        int selectedRowHandle = -1;
        try
        {
            selectedRowHandle = this.tvPerkiraan.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }

        // Multi-select is switched on here and switched off again by gridPerkiraan_Enter once the
        // grid gets focus.
        tvPerkiraan.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        tvPerkiraan.OptionsSelection.MultiSelect = true;

        gridPerkiraan.DataSource = dt;
        tvPerkiraan.ClearSelection();
        // The selection is restored by handle, meaning position, so if rows were added or removed
        // the same position may now hold a different code.
        tvPerkiraan.SelectRow(selectedRowHandle);

        // Tutup DataTable
        dt = null;

        BeepPlayer.SetEditorHilightRequired(repositoryItemTextEdit1);
        BeepPlayer.SetEditorHilightRequired(colDogId);
    }

    /// <summary>
    /// Loads the grid first; in Hotel mode the Edit, Add and Delete buttons are hidden, and because
    /// HandleKeyDown checks Visible, F9, F11 and F12 do nothing in that mode either.
    /// </summary>
    private void ItemListForm3_Load(object sender, EventArgs e)
    {
        ReloadGridData();

        if (Settings2.Mode == Settings2.AppMode.Hotel)
        {
            btnEdit.Visible = false;
            btnAdd.Visible = false;
            simpleButton1.Visible = false;
            return;
        }

        btnEdit.Visible = true;
        btnAdd.Visible = true;
        simpleButton1.Visible = true;
    }

    /// <summary>
    /// Writes a single edited field to the database. The ID column holds the code as last saved,
    /// and the code cell holds the current text. For example, with ID "1101" and the code changed
    /// to "1102", the update sets KODE_PERKIRAAN to "1102" where it equals "1101", and ID then
    /// becomes "1102". An edit to the ID column itself matches no branch below, so the
    /// SetRowCellValue call near the end re-enters this handler without any effect.
    /// </summary>
    private void tvPerkiraan_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string oldValue = tvPerkiraan.GetRowCellValue(e.RowHandle, _ID).ToString();
        string kodePerkiraan = tvPerkiraan.GetRowCellValue(e.RowHandle, _KODE_PERKIRAAN).ToString();
        object newValue = e.Value;

        if (e.Column.FieldName.Equals(_KODE_PERKIRAAN))
        {

            // Equal code and ID mean the code did not really change, so nothing is written.
            if (!kodePerkiraan.Equals(oldValue))
            {
                // A blank ID marks a row that was never saved, so the code is inserted as a new
                // record instead of updated.
                if (oldValue.Equals(string.Empty))
                {
                    if (!newValue.ToString().Trim().Equals(string.Empty))
                    {
                        postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Insert, TABEL_OTOMATIS);
                        postgresAccess.AddParameter(_KODE_PERKIRAAN, newValue);
                        object nama = tvPerkiraan.GetRowCellValue(e.RowHandle, _NAMA_PERKIRAAN);
                        // A blank name or a missing group is left out of the insert instead of
                        // being sent as an empty value.
                        if (nama != null && !nama.ToString().Trim().Equals(string.Empty))
                            postgresAccess.AddParameter(_NAMA_PERKIRAAN, nama);
                        object kelompok = tvPerkiraan.GetRowCellValue(e.RowHandle, _NAMA_KELOMPOK);
                        if (kelompok != null && kelompok != DBNull.Value)
                            postgresAccess.AddParameter(_NAMA_KELOMPOK, kelompok);
                        // A zero return is taken as success here, and only then is the audit entry
                        // written.
                        if (postgresAccess.Execute() == 0)
                        {
                            EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Information, newValue.ToString(), "Data kode rekening otomatis berhasil ditambahkan ...", EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                        }
                    }
                }
                else if (!newValue.ToString().Trim().Equals(string.Empty))
                {
                    // Renames the saved record: the new code is set where the stored code equals
                    // the old one kept in ID.
                    postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, TABEL_OTOMATIS);
                    postgresAccess.AddParameter(_KODE_PERKIRAAN, newValue);
                    postgresAccess.AddCondition(_KODE_PERKIRAAN, StringTable.GetString2(-1716768230), oldValue, string.Empty);
                    if (postgresAccess.Execute() == 0)
                    {
                        EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Information, newValue.ToString(), "Data kode rekening otomatis telah berhasil dirubah ...", EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                    }
                }

                // Copies the new code into the ID column so the next edit on this row builds its
                // condition from the current code and not the replaced one. A code cleared to blank
                // is not saved and leaves the ID column as it was.
                if (!kodePerkiraan.Trim().Equals(string.Empty))
                    tvPerkiraan.SetRowCellValue(e.RowHandle, _ID, kodePerkiraan);
                return;
            }
        }
        else if (e.Column.FieldName.Equals(_NAMA_PERKIRAAN))
        {
            // A blank name is not saved, but the grid cell keeps the blank text.
            if (!newValue.ToString().Trim().Equals(string.Empty))
            {
                postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, TABEL_OTOMATIS);
                postgresAccess.AddParameter(_NAMA_PERKIRAAN, newValue);
                postgresAccess.AddCondition(_KODE_PERKIRAAN, StringTable.GetString2(-1716768230), oldValue, string.Empty);
                if (postgresAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Information, newValue.ToString(), "Data kode rekening otomatis telah berhasil dirubah ...", EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }
            }
        }
        else if (e.Column.FieldName.Equals(_NAMA_KELOMPOK))
        {
            // Only null is skipped, so DBNull.Value passes this check and is sent to the update.
            if (newValue != null)
            {
                postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, TABEL_OTOMATIS);
                postgresAccess.AddParameter(_NAMA_KELOMPOK, newValue);
                postgresAccess.AddCondition(_KODE_PERKIRAAN, StringTable.GetString2(-1716768230), oldValue, string.Empty);
                if (postgresAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Information, newValue.ToString(), "Data kode rekening otomatis telah berhasil dirubah ...", EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }
            }
        }
        else if (e.Column.FieldName.Equals(_FIELD_BD) && newValue != null && !oldValue.Equals(string.Empty))
        {
            // This first update has no condition, so it clears IS_MANUAL on every row of the
            // table. The second update then sets the new value on the edited row alone, so at most
            // one record keeps the flag set. CellValueChanging does the same to the rows in the
            // grid.
            postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, TABEL_OTOMATIS);
            postgresAccess.AddParameter(_FIELD_BD, false);
            postgresAccess.Execute();
            postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Update, TABEL_OTOMATIS);
            postgresAccess.AddParameter(_FIELD_BD, newValue);
            postgresAccess.AddCondition(_KODE_PERKIRAAN, StringTable.GetString2(-1716768230), oldValue, string.Empty);
            postgresAccess.Execute();
            if (postgresAccess.Execute() == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Information, newValue.ToString(), "Data kode rekening otomatis telah berhasil dirubah ...", EmptyMarker.AuditSeverity.Information, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
            }
        }
    }

    /// <summary>
    /// Keeps the user on a row whose code is blank; if reading the code throws, such as on a null
    /// cell, the row is accepted.
    /// </summary>
    private void tvPerkiraan_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string nama = string.Empty;
        try
        {
            nama = tvPerkiraan.GetRowCellValue(e.RowHandle, _KODE_PERKIRAAN).ToString();
        }
        catch (Exception)
        {
            return;
        }

        if (nama.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            MessageBox.Show(StringTable.GetString2(-1716628919), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;

        }
    }

    /// <summary>
    /// NoAction suppresses the grid's own error dialog because ValidateRow has already shown a
    /// message; the row stays focused until its code is filled in.
    /// </summary>
    private void tvPerkiraan_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Keeps the Kembali button 6 pixels from the right edge of the form's outer width; with a
    /// width of 445 and a button width of 84, Left becomes 355.
    /// </summary>
    void BOOKING_Resize(object sender, EventArgs e)
    {
        btKembali.Left = this.Width - btKembali.Width - 6;
    }

    /// <summary>
    /// Clears the shared PostgresAccess before closing; the Cancel DialogResult on this button also
    /// lets Esc close the form.
    /// </summary>
    private void btKembali_Click(object sender, EventArgs e)
    {
        postgresAccess = null;
        this.Close();
    }

    /// <summary>
    /// Needs Delete rights, acts only on the first selected row, and asks for confirmation before
    /// removing it from both the table and the grid.
    /// </summary>
    private void btnHapus_Click(object sender, EventArgs e)
    {
        if (!eClass.HasAccess(StringTable.GetString2(-1716540295), Bootstrapper.AccessLevel.Delete, true))
        {
            return;
        }

        int selectedRowIndex = -1;
        string selectedKode = string.Empty;
        string pesan = string.Empty;
        try
        {
            selectedRowIndex = this.tvPerkiraan.GetSelectedRows()[0];
            selectedKode = tvPerkiraan.GetRowCellValue(selectedRowIndex, _KODE_PERKIRAAN).ToString();
        }
        catch (Exception)
        {
            pesan = StringTable.GetString2(-1716628947);
            MessageBox.Show(pesan, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        pesan = string.Format("Hapus Rekening Otomatis {0} ?", selectedKode);

        if (MessageBox.Show(pesan, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                postgresAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, TABEL_OTOMATIS);
                postgresAccess.AddCondition(_KODE_PERKIRAAN, StringTable.GetString2(-1716768230), selectedKode, string.Empty);

                // The audit entry is written only when Execute returns zero.
                if (postgresAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Deletion, selectedKode, "Data transaksi Rekening Otomatis berhasil dihapus ...", EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
                }

                // Removes the row from the bound DataTable, so no reload is needed to hide it.
                tvPerkiraan.DeleteRow(selectedRowIndex);
            }
            catch (DataException dbError)
            {
                pesan = String.Format(StringTable.GetString2(-1716625977), dbError.GetErrorCode(), dbError.Message);
                ErrorReporter2.Log(StringTable.GetString2(-1716626013), pesan);
            }
        }
    }

    /// <summary>
    /// Runs before CellValueChanged. When the IS_MANUAL cell of a saved row changes, it clears the
    /// flag in every bound row so that only the edited row shows the new value, matching the two
    /// updates in CellValueChanged. If reading the cells throws, oldValue stays empty and nothing
    /// is cleared.
    /// </summary>
    private void BOOKING_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        string oldValue = string.Empty;
        object newValue = string.Empty;
        try
        {
            oldValue = tvPerkiraan.GetRowCellValue(e.RowHandle, _ID).ToString();
            string nama;
            nama = tvPerkiraan.GetRowCellValue(e.RowHandle, _KODE_PERKIRAAN).ToString();
            newValue = e.Value;
        }
        catch (Exception)
        {

        }

        if (e.Column.FieldName.Equals(_FIELD_BD))
        {
            if (newValue != null && !oldValue.Equals(string.Empty))
            {
                // The cast relies on ReloadGridData having bound a DataTable to the grid.
                foreach (DataRow dr in ((DataTable)gridPerkiraan.DataSource).Rows)
                {
                    dr[_FIELD_BD] = false;
                }
            }
        }
    }

    /// <summary>
    /// Wired to the F11 "Tambah" button and key. It checks Add rights and opens the dialog with no
    /// code, so it creates a new entry.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
        if (!eClass.HasAccess(StringTable.GetString2(-1716540295), Bootstrapper.AccessLevel.Add, true))
        {
            return;
        }

        ItemEditForm form = new ItemEditForm();
        form.ShowDialog();

        // Runs after the modal dialog closes and refreshes the cached reference values for the
        // current session's connection.
        ReferenceCache kps = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        kps.ReloadDecimalValues();
        kps.ReloadByteValues();
    }

    /// <summary>
    /// Wired to the F9 "Ubah" button and key. It checks Edit rights and opens the dialog for the
    /// selected code.
    /// </summary>
    private void btnTambah_Click(object sender, EventArgs e)
    {
        if (!eClass.HasAccess(StringTable.GetString2(-1716540295), Bootstrapper.AccessLevel.Edit, true))
        {
            return;
        }

        int selectedRowIndex = -1;
        string selectedKode = string.Empty;

        try
        {
            // The first selected row; an empty selection throws here and leads to the message
            // below.
            selectedRowIndex = this.tvPerkiraan.GetSelectedRows()[0];
            selectedKode = tvPerkiraan.GetRowCellValue(selectedRowIndex, _KODE_PERKIRAAN).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716742821), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        ItemEditForm afcfrmUbah = new ItemEditForm(selectedKode);
        afcfrmUbah.ShowDialog();

        // Same cache refresh as after Add, run once the edit dialog closes.
        ReferenceCache kps = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        kps.ReloadDecimalValues();
        kps.ReloadByteValues();
    }

    /// <summary>
    /// Turns off the multi-select that ReloadGridData turned on, so focusing the grid leaves
    /// single-row selection.
    /// </summary>
    private void gridPerkiraan_Enter(object sender, EventArgs e)
    {
        tvPerkiraan.OptionsSelection.MultiSelect = false;
    }

    /// <summary>
    /// Suppresses the grid's built-in context menus on headers and rows.
    /// </summary>
    private void tvPerkiraan_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Access checker created in the constructor and used by the Add, Edit and Delete handlers.
    /// </summary>
    Bootstrapper eClass;

    /// <summary>
    /// KeyPreview is on, so this runs before the focused control sees the key.
    /// </summary>
    private void ItemListForm3_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;
        HandleKeyDown(e.KeyCode, e.Control, out handled);

        if (!handled)
            e.Handled = handled;
    }
    /// <summary>
    /// F7, F8 and F10 are taken but do nothing. The F9, F11 and F12 keys act only while their
    /// button is enabled and shown, and Ctrl+End closes the form.
    /// </summary>
    void HandleKeyDown(Keys key, bool ctrl, out bool handled)
    {
        // The button handlers are called with null sender and arguments, which is safe only
        // because none of them reads those arguments.
        handled = true;
        switch (key)
        {
            case Keys.F7:
            case Keys.F8:
            case Keys.F10:
                break;
            case Keys.F9:
                if (btnEdit.Enabled && btnEdit.Visible)
                {
                    btnTambah_Click(null, null);
                    return;
                }
                break;
            case Keys.F11:
                if (btnAdd.Enabled && btnAdd.Visible)
                {
                    btnAdd_Click(null, null);
                    return;
                }
                break;
            case Keys.F12:
                if (simpleButton1.Enabled && simpleButton1.Visible)
                {
                    btnHapus_Click(null, null);
                    return;
                }
                break;
            // F5 moves focus to the Edit button and F6 moves it to the grid, whether or not those
            // controls are enabled.
            case Keys.F5:
                btnEdit.Focus();
                return;
            case Keys.F6:
                gridPerkiraan.Focus();
                return;
            case Keys.End:
                if (ctrl)
                {
                    btKembali_Click(null, null);
                    return;
                }
                break;
        }

        handled = true;
    }
}

/*
 * Runs a DevExpress data-entry window for one header record and its detail lines, stored in the
 * tables named by _tblAR and _tblARDetail, with _tblARBayar consulted for duplicate numbers. The
 * constructors set the starting mode (Add or Edit). Load then clears the editors and either shows
 * a placeholder number or loads a stored record through LoadData and LoadDetails. Lines reach the
 * grid from LoadOutstanding, which queries items for the chosen lkKontrak value and date range,
 * and CalculateTotals turns the grid table dt into three read-only totals. SaveData and DeleteData
 * check permissions and input, queue their statements in one QueryBuilder2 batch and run it with
 * one ExecuteBatch call, then reload or empty the form. All of these share _mode, _p and dt, and
 * ApplyMode is called after most changes of _mode to bring buttons and editor locks in line with
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Editors are not data-bound: LoadData copies query values into them and SaveData reads them back
/// into QueryBuilder2 calls, so a new header field needs code in both places.
/// </summary>
public sealed class LedgerEntryForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs the parameterised reads as Prepare, then AddParameter, then Fill; every caller here
    /// stops when Fill returns a positive number. CheckExists returns 1 when the key is found and 0
    /// when it is not.
    /// </summary>
    PostgresAccess _obj = null;
    /// <summary>
    /// Used for the lkKontrak list, the HasMatchingRow existence check, currency rates and the year
    /// warning added to success messages.
    /// </summary>
    LookupService _lupa = null;
    /// <summary>
    /// Binds lkKonsumen, resolves name aliases and queues PostYearEntries postings and
    /// WriteSimpleAuditRecord statements into the caller's builder.
    /// </summary>
    LookupBinder _umum = null;
    /// <summary>
    /// Built with the _kp value current at construction; supplies new numbers (ReadStoredValue),
    /// takes numbers back (SaveValue) and queues AppendRecordParams when the saved number differs
    /// from _p.
    /// </summary>
    ProfileStore _dok = null;
    /// <summary>
    /// Used only for GetServerTime, which replaces the local clock whenever deTgl is locked by
    /// permission.
    /// </summary>
    PriceCalculator2 _wkt = null;
    /// <summary>
    /// BuildFlagCommand is queued with true when a line is saved and with false when a stored line
    /// is removed or the whole record is deleted.
    /// </summary>
    TransactionRepository _lab = null;
    /// <summary>
    /// Backing table of the grid. initForm replaces it with a new instance, so the grid shows the
    /// old table until DataSource is set again.
    /// </summary>
    System.Data.DataTable dt;
    /// <summary>
    /// Running counter that LoadOutstanding appends to each row key so keys stay distinct within
    /// one load.
    /// </summary>
    int dtOrder;
    /// <summary>
    /// False until the Shown event. The lkKontrak and date-range handlers call LoadOutstanding only
    /// when it is true, so the values that construction and Load assign do not start queries.
    /// </summary>
    bool _isShown = false;
    /// <summary>
    /// Written into the header and passed to PostYearEntries. ClearForm resets it from
    /// LookupNameAlias, LoadData reads it from the stored header and btnPtg_Click lets the user
    /// choose it.
    /// </summary>
    string _ptg = string.Empty;
    /// <summary>
    /// _tgl and _tgljthtmp hold the start and end of the range passed to the LoadOutstanding query;
    /// ClearForm sets the current month as default.
    /// </summary>
    System.DateTime _tgl;
    System.DateTime _tgljthtmp;
    /// <summary>
    /// Table names come from StringTable; _tblARBayar is used here only to reject a number that
    /// already exists there.
    /// </summary>
    private string _tblAR = StringTable.GetString2(-1716700613);
    private string _tblARDetail = StringTable.GetString2(-1716714058);
    private string _tblARBayar = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Passed to ProfileStore, AccessChecker, SessionState locks, the audit entries,
    /// QueryResultForm and a header column.
    /// </summary>
    string _kp = string.Empty;
    /// <summary>
    /// Key of the record as stored. Edit updates, deletes and locks use it as the match value, so
    /// changing txtNoAR renames the record on save. In Add it holds the placeholder from
    /// SetAutoNumber until GenerateNumber or a successful save replaces it.
    /// </summary>
    string _p = string.Empty;
    /// <summary>
    /// lkKontrak value as loaded by LoadData; the Edit save path rechecks lkKontrak with
    /// HasMatchingRow only when the current value differs from it.
    /// </summary>
    string _kontrakLama = string.Empty;
    BeepPlayer.EditMode _mode;
    /// <summary>
    /// Answers the HasAccess permission checks for numbering, dates, add, edit, delete and btnPtg.
    /// </summary>
    Bootstrapper _evt;
    /// <summary>
    /// Filled through the out parameter of HasAccess in btnNew_Click, SaveData (Edit) and
    /// DeleteData. It goes into the header only when not empty, and into each audit entry.
    /// </summary>
    public string ApprovalReason = string.Empty;

    private System.ComponentModel.IContainer components;
    private PanelControl panel3;
    private Panel panel4;
    private SimpleButton btnDelete;
    private SimpleButton btnClose;
    private SimpleButton btnSimpan;
    private GridControl gridControl1;
    private GridView gridView1;
    private GridView gridView2;
    private GridView gridView3;
    private DateEdit deTgl;
    private TextEdit txtNoAR;
    private TextEdit txtTime;
    private TextEdit txtUser;
    /// <summary>
    /// txtJumlah, txtSisaTagihan and txtTotalBayar are read-only totals written by CalculateTotals;
    /// SaveData requires txtTotalBayar to be above zero.
    /// </summary>
    private TextEdit txtJumlah;
    private LabelControl lblJumlah;
    private GridColumn colNoBukti;
    private GridColumn colNilai;
    private GridColumn colPotongan;
    private GridColumn colJumlah;
    private SimpleButton btnBrows;
    private SimpleButton btnPrint;
    private SimpleButton btnNew;
    private MemoEdit txtKeterangan;
    private SimpleButton btnHapusBaris;
    private GridColumn colUrut;
    private GridColumn colStatus;
    private System.Windows.Forms.Timer timer1;
    private TextEdit txtKurs;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private TextEdit txtArea;
    private LookUpEdit lkKontrak;
    private Panel panel2;
    private Panel panel1;
    private Panel panel5;
    private LabelControl lblNoAR;
    private LabelControl lblKontrak;
    private LabelControl lblTanggal;
    private LabelControl lblKurs;
    private LabelControl lblMataUang;
    private LabelControl lblUser;
    private LabelControl lblJam;
    private LabelControl lblKeterangan;
    private GridColumn colBiaya;
    private GridColumn colTanggal;
    private GridColumn colTglJthTmp;
    private RepositoryItemTextEdit repositoryItemTextEdit2;
    private GridColumn colMataUang;
    private LookUpEdit lkKonsumen;
    private LabelControl lblKonsumen;
    private TextEdit txtMataUang;
    /// <summary>
    /// cbTermin drives UpdateTermState and, through its displayed text, decides which posting call
    /// SaveData queues.
    /// </summary>
    private ComboBoxEdit cbTermin;
    private LabelControl lblTermin;
    private LabelControl lblReferensi;
    private TextEdit txtReferensi;
    private GridColumn colKurs;
    private LabelControl lblLunas;
    private CheckEdit chkLunas;
    private LabelControl lblArea;
    private GridColumn colTipe;
    /// <summary>
    /// deTglJthTmp holds the start and deJatuhTempo the end of the item range that LoadOutstanding
    /// queries.
    /// </summary>
    private DateEdit deJatuhTempo;
    private DateEdit deTglJthTmp;
    private LabelControl lblTglJthTmp;
    private LabelControl lblSd;
    private GridColumn colKontrak;
    private SimpleButton btnPtg;
    private GridColumn colKodeTipe;
    private TextEdit txtTotalBayar;
    private LabelControl lblTotalBayar;
    private TextEdit txtSisaTagihan;
    private LabelControl lblSisaTagihan;

    /// <summary>
    /// Opens a blank entry: _mode is Add, _kp takes the only argument and _p is empty. The helpers
    /// are created here because Load and ClearForm use them.
    /// </summary>
    public LedgerEntryForm2(string ks)
    {
        InitializeComponent();
        _kp = ks;
        _mode = BeepPlayer.EditMode.Add;
        _obj = new PostgresAccess(SharedState.CurrentSession);
        _evt = new Bootstrapper();
        _wkt = new PriceCalculator2(SharedState.CurrentSession);
        _dok = new ProfileStore(_kp);
        _lupa = new LookupService(SharedState.CurrentSession);
        _umum = new LookupBinder();
        _lab = new TransactionRepository();
        initForm();
        _p = string.Empty;
        _isShown = false;
    }

    /// <summary>
    /// Opens a stored record. The arguments land crosswise: ks becomes _p, the key Load passes to
    /// LoadData, and p becomes _kp.
    /// </summary>
    public LedgerEntryForm2(string ks, string p)
    {
        InitializeComponent();
        _kp = p;
        _mode = BeepPlayer.EditMode.Edit;
        _obj = new PostgresAccess(SharedState.CurrentSession);
        _evt = new Bootstrapper();
        _wkt = new PriceCalculator2(SharedState.CurrentSession);
        _dok = new ProfileStore(_kp);
        _lupa = new LookupService(SharedState.CurrentSession);
        _umum = new LookupBinder();
        _lab = new TransactionRepository();
        initForm();
        _p = ks;
        _isShown = false;
    }

    /// <summary>
    /// Runs before the form first appears. ClearForm sets defaults first. Add then shows the
    /// placeholder number, and Edit loads _p; LoadData switches to View when it finds the header.
    /// When no header is found, the mode stays Edit and ApplyMode is not called here.
    /// </summary>
    private void LedgerEntryForm2_Load(object ts, System.EventArgs e)
    {
        ClearForm();

        if (_mode == BeepPlayer.EditMode.Add)
        {
            ApplyMode();
            SetAutoNumber();
        }
        else if (_mode == BeepPlayer.EditMode.Edit)
        {
            LoadData(_p);
        }

        // When Settings2.ailt is false, the currency and rate editors and their grid columns are
        // hidden, but SaveData still reads and writes their values.
        if (!Settings2.ailt)
        {
            txtMataUang.Visible = false;
            txtKurs.Visible = false;
            lblMataUang.Visible = false;
            lblKurs.Visible = false;
            colMataUang.Visible = false;
            colKurs.Visible = false;
        }

        BeepPlayer.ApplyStyle(panel3);
        BeepPlayer.ApplyStyle(btnNew);
        BeepPlayer.ApplyStyle(btnSimpan);
        BeepPlayer.ApplyStyle(btnDelete);
        BeepPlayer.ApplyStyle(btnPrint);
        BeepPlayer.ApplyStyle(btnClose);
        BeepPlayer.ApplyStyle(gridView1);
        BeepPlayer.ApplyStyle(colTipe);
        BeepPlayer.ApplyStyle(colNoBukti);
        BeepPlayer.ApplyStyle(colKontrak);
        BeepPlayer.ApplyStyle(colTanggal);
        BeepPlayer.ApplyStyle(colTglJthTmp);
        BeepPlayer.ApplyStyle(colMataUang);
        BeepPlayer.ApplyStyle(colKurs);
        BeepPlayer.ApplyStyle(colNilai);
        BeepPlayer.ApplyStyle(colPotongan);
        BeepPlayer.ApplyStyle(colJumlah);
        BeepPlayer.ApplyStyle(colBiaya);
    }

    /// <summary>
    /// Replaces dt with an empty table whose 14 columns carry the FieldName keys of the 14 grid
    /// columns: two DateTime, five decimal, the rest text. Callers bind the grid to the new table
    /// afterwards.
    /// </summary>
    private void initForm()
    {
        dt = null;
        dt = new System.Data.DataTable(StringTable.GetString2(-1716737363));

        dt.Columns.Add(StringTable.GetString2(-1716777419));
        dt.Columns.Add(StringTable.GetString2(-1716737392));
        dt.Columns.Add(StringTable.GetString2(-1717164493));
        dt.Columns.Add(StringTable.GetString2(-1716776633));
        dt.Columns.Add(StringTable.GetString2(-1716756087), typeof(System.DateTime));
        dt.Columns.Add(StringTable.GetString2(-1717059605), typeof(System.DateTime));
        dt.Columns.Add(StringTable.GetString2(-1717059584));
        dt.Columns.Add(StringTable.GetString2(-1716777607));
        dt.Columns.Add(StringTable.GetString2(-1717047304), typeof(decimal));
        dt.Columns.Add(StringTable.GetString2(-1716985780), typeof(decimal));
        dt.Columns.Add(StringTable.GetString2(-1716985796), typeof(decimal));
        dt.Columns.Add(StringTable.GetString2(-1717047318), typeof(decimal));
        dt.Columns.Add(StringTable.GetString2(-1716985814), typeof(decimal));
        dt.Columns.Add(StringTable.GetString2(-1716760423));

        dtOrder = 0;
    }

    /// <summary>
    /// Sets buttons, caption and editor locks from _mode. View differs from Edit only in a disabled
    /// btnSimpan; the first edit in View calls MarkEdited, which returns the form to Edit.
    /// </summary>
    private void ApplyMode()
    {
        switch (_mode)
        {
            case BeepPlayer.EditMode.Add:
                // In Add, btnDelete gets the refresh image and another caption, because DeleteData
                // in Add only discards the unsaved entry and writes nothing.
                btnNew.Enabled = false;
                btnPrint.Enabled = false;
                btnDelete.Enabled = true;
                btnSimpan.Enabled = true;
                btnDelete.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717058574), StringTable.GetString2(-1717058583), string.Empty);
                btnDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.Edit:
                btnNew.Enabled = true;
                btnPrint.Enabled = true;
                btnDelete.Enabled = true;
                btnSimpan.Enabled = true;
                btnDelete.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717058612), StringTable.GetString2(-1717058583), _p);
                btnDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            case BeepPlayer.EditMode.View:
                btnNew.Enabled = true;
                btnPrint.Enabled = true;
                btnDelete.Enabled = true;
                btnSimpan.Enabled = false;
                btnDelete.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717058612), StringTable.GetString2(-1717058583), _p);
                btnDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            // ClearForm runs before SetReadOnly(true), so the cleared editors end up locked until
            // btnNew_Click starts a new entry.
            case BeepPlayer.EditMode.Empty:
                btnNew.Enabled = true;
                btnPrint.Enabled = false;
                btnDelete.Enabled = false;
                btnSimpan.Enabled = false;
                btnDelete.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717058574), StringTable.GetString2(-1717058583), string.Empty);
                ClearForm();
                btnDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Resets the editors, the grid binding and dt to new-entry defaults and rebinds the lookups.
    /// The assignments raise change handlers: lkKonsumen refills currency and rate, MarkEdited
    /// moves a View form to Edit, and after Shown the lkKontrak and date changes call
    /// LoadOutstanding.
    /// </summary>
    private void ClearForm()
    {
        // _ptg falls back to the alias LookupNameAlias returns for a fixed key; LoadData or
        // btnPtg_Click can replace it later.
        _ptg = _umum.LookupNameAlias(StringTable.GetString2(-1716751056));

        txtNoAR.Text = string.Empty;
        txtArea.EditValue = Settings2.ActiveScope;
        // When the date is locked by permission, the date comes from _wkt.GetServerTime() rather than the
        // local clock.
        if (!deTgl.Properties.ReadOnly)
        {
            // deTgl.Properties.ReadOnly reflects the last SetReadOnly call; during the first Load
            // ApplyMode has not run yet, so this test sees the editor's initial state.
            deTgl.EditValue = System.DateTime.Now;
        }
        else
        {
            deTgl.EditValue = _wkt.GetServerTime();
        }
        txtReferensi.EditValue = string.Empty;
        lkKontrak.EditValue = string.Empty;
        txtMataUang.Text = string.Empty;
        txtKurs.EditValue = 0m;
        txtKeterangan.Text = string.Empty;

        // The grid stays unbound from here until LoadDetails or LoadOutstanding binds the new dt.
        gridControl1.DataSource = null;
        txtUser.EditValue = Bootstrapper.LookupKeyA;
        txtJumlah.EditValue = 0m;
        txtSisaTagihan.EditValue = 0m;
        txtTotalBayar.EditValue = 0m;

        chkLunas.Checked = false;
        cbTermin.Enabled = true;

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        DataValidationHelpers.FillComboByCategory(cbTermin, StringTable.GetString2(-1716947674));
        _lupa.LoadLookupByCode(lkKontrak, StringTable.GetString2(-1716535514));

        // Server and Single modes bind lkKonsumen with an empty filter string and false as the
        // last flag; other modes pass a fixed string and true. lkKonsumen_Enter repeats the same
        // choice.
        if (Settings2.aiom == Settings2.AppMode.Server || Settings2.aiom == Settings2.AppMode.Single)
        {
            _umum.BindLookUpWithOptions(lkKonsumen, string.Empty, true, false);
        }
        else
        {
            _umum.BindLookUpWithOptions(lkKonsumen, StringTable.GetString2(-1716780326), true, true);
        }

        lkKonsumen.EditValue = string.Empty;

        // dt is rebuilt only after the lookups are rebound, giving the next load an empty table.
        initForm();

        // chkLunas is first set false and now true. Each change raises chkLunas_CheckedChanged,
        // and a later cbTermin selection can change it again through UpdateTermState.
        chkLunas.Checked = true;
        txtJumlah.Enabled = false;
        txtSisaTagihan.Enabled = false;
        txtTotalBayar.Enabled = false;

        BeepPlayer.FormatQuantity(txtKurs);
        BeepPlayer.FormatAmount(txtJumlah, true);
        BeepPlayer.FormatAmount(txtSisaTagihan, true);
        BeepPlayer.FormatAmount(txtTotalBayar, true);
        BeepPlayer.ApplyStyle(repositoryItemTextEdit1);
        BeepPlayer.ApplyStyle(repositoryItemTextEdit2);
        BeepPlayer.FormatRateEdit(colNilai);
        BeepPlayer.FormatRateEdit(colPotongan);
        BeepPlayer.FormatRateEdit(colJumlah);
        BeepPlayer.FormatRateEdit(colBiaya);
        BeepPlayer.ApplyStyle(colKurs);

        if (_mode == BeepPlayer.EditMode.Add)
        {
            BeepPlayer.ApplyStyle(deTgl);
        }
        else
        {
            BeepPlayer.ApplyStyle(deTgl);
        }
        BeepPlayer.ApplyStyle(deTglJthTmp);
        BeepPlayer.ApplyStyle(deJatuhTempo);

        // The default range is the current calendar month: _tgl is day 1 at midnight, and
        // _tgljthtmp is one millisecond before the first of next month, for example day 30 at
        // 23:59:59.999 in a 30-day month.
        _tgl = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        _tgljthtmp = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        _tgljthtmp = _tgl.AddMonths(1).AddMilliseconds(-1);

        // These assignments raise the date handlers; after Shown they reload items for the
        // now-empty lkKontrak value.
        deTglJthTmp.DateTime = _tgl;
        deJatuhTempo.DateTime = _tgljthtmp;

        // A ReferenceCache is built from the session connection string and its decimal values are
        // reloaded on every clear.
        ReferenceCache cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadDecimalValues();
    }

    /// <summary>
    /// x true locks the user-editable fields and false unlocks them, but several rules override x.
    /// LockNumber and LockDate permissions lock txtNoAR and deTgl, and the totals and txtMataUang
    /// stay locked. txtKurs stays disabled until UpdateRateState enables it. In Edit and View,
    /// lkKontrak, btnBrows, the date range and cbTermin stay locked, so the user cannot trigger
    /// LoadOutstanding on a stored record.
    /// </summary>
    private void SetReadOnly(bool x)
    {
        if (_evt.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.LockNumber, true))
        {
            txtNoAR.Properties.ReadOnly = true;
        }
        else
        {
            txtNoAR.Properties.ReadOnly = x;
        }
        if (_evt.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.LockDate, true))
        {
            deTgl.Properties.ReadOnly = true;
        }
        else
        {
            deTgl.Properties.ReadOnly = x;
        }
        deTglJthTmp.Properties.ReadOnly = x;
        deJatuhTempo.Properties.ReadOnly = x;
        lkKontrak.Properties.ReadOnly = x;
        lkKonsumen.Properties.ReadOnly = x;
        txtKurs.Properties.ReadOnly = x;
        cbTermin.Properties.ReadOnly = x;

        txtKurs.Enabled = false;

        txtJumlah.Properties.ReadOnly = true;
        txtSisaTagihan.Properties.ReadOnly = true;
        txtTotalBayar.Properties.ReadOnly = true;

        txtKeterangan.Properties.ReadOnly = x;

        btnHapusBaris.Enabled = !x;
        btnBrows.Enabled = !x;
        txtMataUang.Enabled = false;
        btnPtg.Enabled = !x;

        // This check settles btnPtg's Enabled state: a true result for Open disables it, otherwise
        // it follows x. Branch and Client modes then also hide it.
        if (_evt.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Open, false))
        {
            btnPtg.Enabled = false;
        }
        else
        {
            btnPtg.Enabled = !x;
        }

        if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.View)
        {
            lkKontrak.Properties.ReadOnly = true;
            btnBrows.Enabled = false;
            deTglJthTmp.Properties.ReadOnly = true;
            deJatuhTempo.Properties.ReadOnly = true;
            cbTermin.Enabled = false;
        }

        if (Settings2.aiom == Settings2.AppMode.Branch || Settings2.aiom == Settings2.AppMode.Client)
        {
            btnPtg.Enabled = false;
            btnPtg.Visible = false;
        }
    }

    /// <summary>
    /// Called by the change handlers. The first edit of a record in View turns the form to Edit and
    /// reapplies the mode, which enables btnSimpan and makes FormClosing ask about saving. In any
    /// other mode nothing changes.
    /// </summary>
    private void MarkEdited()
    {
        if (_mode == BeepPlayer.EditMode.View)
        {
            _mode = BeepPlayer.EditMode.Edit;
            ApplyMode();
        }
    }

    /// <summary>
    /// After a save or delete, open forms whose Name equals the fixed string are cast to
    /// RecordListForm11 and asked to RefreshData.
    /// </summary>
    private void RefreshListForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form f = Application.OpenForms[i];
            if (f.Name.Equals(StringTable.GetString2(-1717058660)))
            {
                ((RecordListForm11)f).RefreshData();
            }
        }
    }

    /// <summary>
    /// Takes the next number from _dok and also stores it in _p, so SaveData's later comparison of
    /// _p with noAR finds them equal and skips AppendRecordParams.
    /// </summary>
    private void GenerateNumber()
    {
        txtNoAR.Text = _dok.ReadStoredValue();
        _p = txtNoAR.Text;
    }

    /// <summary>
    /// Shows a fixed placeholder instead of a real number and copies it into _p. SaveData generates
    /// the number when txtNoAR, upper-cased, matches the string it compares against.
    /// </summary>
    private void SetAutoNumber()
    {
        txtNoAR.Text = StringTable.GetString2(-1716758839);
        _p = txtNoAR.Text;
    }

    /// <summary>
    /// Adds up the colJumlah field of the bound table into txtJumlah, keeping signs, and splits
    /// absolute values by colKodeTipe. Rows with the code tested here go to txtSisaTagihan and the
    /// rest go to txtTotalBayar. Example: a row of 100 with another code and a row of -40 with that
    /// code give txtJumlah 60, txtTotalBayar 100 and txtSisaTagihan 40.
    /// </summary>
    private void CalculateTotals()
    {
        System.Data.DataTable apzr = (System.Data.DataTable)gridControl1.DataSource;
        decimal dec;
        dec = 0;

        decimal amt;
        amt = 0;

        decimal totalLain = 0;
        decimal totalKhusus = 0;

        // With no bound table nothing is updated and MarkEdited is not called.
        if (apzr == null)
        {
            return;
        }

        foreach (System.Data.DataRow dr in apzr.Rows)
        {
            dec = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]);
            amt += dec;
            if (BeepPlayer.ToText(dr[StringTable.GetString2(-1717059584)]).Equals(StringTable.GetString2(-1716777999)))
            {
                totalKhusus += System.Math.Abs(dec);
            }
            else
            {
                totalLain += System.Math.Abs(dec);
            }
        }

        txtJumlah.EditValue = amt;
        txtTotalBayar.EditValue = totalLain;
        txtSisaTagihan.EditValue = totalKhusus;

        // Recalculating counts as an edit, so changing lines in View switches to Edit; LoadData
        // sets View only after LoadDetails, so a load still ends in View.
        MarkEdited();
    }

    /// <summary>
    /// Validates the form and writes the entry. All statements are collected in one QueryBuilder2
    /// and executed by a single ExecuteBatch(out errMsg) call, where 0 means success. Add inserts new rows.
    /// Edit updates the header keyed by the old number _p and reconciles the detail lines.
    /// </summary>
    private void SaveData()
    {
        // Edit requires the Edit permission. HasAccess also fills ApprovalReason, which the header
        // and audit entry carry. Add is not checked here.
        if (_mode == BeepPlayer.EditMode.Edit &&
            !_evt.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Edit, true, out ApprovalReason))
        {
            return;
        }

        // A second, table-level check through AccessChecker with _kp; a false result stops the
        // save.
        AccessChecker ktp = new AccessChecker(SharedState.CurrentSession, true);
        if (!ktp.IsAllowedWithContext(_tblAR, StringTable.GetString2(-1716773040),
            StringTable.GetString2(-1716755260), _kp))
        {
            return;
        }

        QueryBuilder2 ngb;
        string apzs = string.Empty;
        string noAR;
        int result;
        string noBukti;
        string tipe;
        string kontrak;
        string termin;
        string errMsg = string.Empty;
        System.Data.DataTable apzr;
        System.Data.DataTable xcd;
        System.DateTime tglAR;
        System.DateTime tglAwal;
        System.DateTime tglAkhir;
        int apza;

        result = -1;
        noBukti = string.Empty;
        tipe = string.Empty;
        kontrak = string.Empty;

        // termin keeps cbTermin's displayed text and is compared with a fixed string to choose the
        // posting call, while the header stores MapDisplayToCode of the edit value.
        termin = System.Convert.ToString(cbTermin.Text);
        noAR = txtNoAR.Text.Trim();

        // A date rejected by ValidateDateNotBeforeMonth stops the save, and this method shows no
        // message for it.
        if (!DataValidationHelpers.ValidateDateNotBeforeMonth(deTgl.DateTime, true, out errMsg))
        {
            return;
        }

        // The checks below run in order and stop at the first failure, showing a warning and
        // focusing an editor.
        if (txtNoAR.Text.Trim().Equals(string.Empty))
        {
            apzs = StringTable.GetString2(-1716758850);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtNoAR.Focus();
            txtNoAR.EditValue = noAR;
            return;
        }
        if (deTgl.EditValue == null)
        {
            apzs = StringTable.GetString2(-1716758887);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            deTgl.Focus();
            return;
        }
        if (lkKontrak.Text.Trim().Equals(string.Empty))
        {
            apzs = StringTable.GetString2(-1717062661);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lkKontrak.Focus();
            return;
        }
        if (lkKonsumen.EditValue.ToString().Equals(string.Empty))
        {
            apzs = StringTable.GetString2(-1716746248);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lkKonsumen.Focus();
            return;
        }
        if (lkKonsumen.Text.Trim().Equals(string.Empty))
        {
            apzs = StringTable.GetString2(-1716760159);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtMataUang.Focus();
            return;
        }

        // At least one grid row is required; an unbound grid and an empty table give the same
        // message.
        apzr = (System.Data.DataTable)gridControl1.DataSource;
        if (apzr == null)
        {
            apzs = StringTable.GetString2(-1717047392);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else if (apzr.Rows.Count == 0)
        {
            apzs = StringTable.GetString2(-1717047392);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // txtTotalBayar must be positive, so at least one line whose colKodeTipe differs from the
        // code CalculateTotals singles out needs a non-zero colJumlah.
        if (System.Convert.ToDecimal(txtTotalBayar.EditValue) <= decimal.Zero)
        {
            apzs = StringTable.GetString2(-1717058702);
            MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // In Edit, lkKontrak goes through HasMatchingRow only when it is non-empty and differs
        // from _kontrakLama, so a record whose stored value no longer matches can still be saved
        // unchanged. In every other mode it is checked.
        if (_mode == BeepPlayer.EditMode.Edit)
        {
            if ((lkKontrak.EditValue).ToString() != string.Empty && _kontrakLama != (lkKontrak.EditValue).ToString())
            {
                bool apbc;
                apbc = _lupa.HasMatchingRow((lkKontrak.EditValue).ToString());
                apzs = string.Empty;
                if (!apbc)
                {
                    apzs = StringTable.GetString2(-1717058765) + (lkKontrak.EditValue).ToString() + StringTable.GetString2(-1717062794);
                    MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
        }
        else
        {
            bool apbc;
            apbc = _lupa.HasMatchingRow((lkKontrak.EditValue).ToString());
            apzs = string.Empty;
            if (!apbc)
            {
                apzs = StringTable.GetString2(-1717058765) + (lkKontrak.EditValue).ToString() + StringTable.GetString2(-1717062794);
                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        // Placeholder values; each branch below sets its own dates.
        tglAR = System.DateTime.Now;
        tglAwal = System.DateTime.Now;
        tglAkhir = System.DateTime.Now;
        apza = 0;
        BeepPlayer.SetProgress(10);

        // Add path: settle the number, reject it if it already exists in _tblAR or _tblARBayar,
        // queue the header insert, then one line insert and one flag command per grid row, and the
        // postings.
        if (_mode == BeepPlayer.EditMode.Add)
        {
            // Text matching the compared string, upper-cased, means no real number has been chosen
            // yet; GenerateNumber supplies one and noAR is read again.
            if (txtNoAR.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                GenerateNumber();
                noAR = txtNoAR.Text.Trim();
            }

            result = _obj.CheckExists(_tblAR, StringTable.GetString2(-1716777434), noAR);
            if (result == 1)
            {
                apzs = string.Format(StringTable.GetString2(-1716760264), noAR);
                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNoAR.Focus();
                return;
            }
            result = _obj.CheckExists(_tblARBayar, StringTable.GetString2(-1716777434), noAR);
            if (result == 1)
            {
                apzs = string.Format(StringTable.GetString2(-1716760264), noAR);
                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNoAR.Focus();
                return;
            }

            // Uses the chosen calendar day combined with the current clock time. The whole value
            // comes from _wkt.GetServerTime() only when the date editor is locked.
            if (!deTgl.Properties.ReadOnly)
            {
                tglAR = new System.DateTime(deTgl.DateTime.Year, deTgl.DateTime.Month, deTgl.DateTime.Day,
                    System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            }
            else
            {
                tglAR = _wkt.GetServerTime();
            }

            System.DateTime qwe3 = deTglJthTmp.DateTime;
            // Rebuilding the value from its parts drops the milliseconds: a range end of
            // 23:59:59.999 is stored as 23:59:59.
            tglAwal = new System.DateTime(qwe3.Year, qwe3.Month, qwe3.Day, qwe3.Hour, qwe3.Minute, qwe3.Second);

            System.DateTime qwe4 = deJatuhTempo.DateTime;
            tglAkhir = new System.DateTime(qwe4.Year, qwe4.Month, qwe4.Day, qwe4.Hour, qwe4.Minute, qwe4.Second);

            ngb = new QueryBuilder2();
            ngb.BeginStatement(QueryBuilder2.QueryMode.Insert, _tblAR);
            ngb.AddValue(StringTable.GetString2(-1716777434), noAR);
            ngb.AddValue(StringTable.GetString2(-1716760337), txtArea.EditValue);
            ngb.AddValue(StringTable.GetString2(-1716756087), tglAR);
            ngb.AddValue(StringTable.GetString2(-1716776633), _kp);
            ngb.AddValue(StringTable.GetString2(-1716760423), lkKontrak.EditValue);
            ngb.AddValue(StringTable.GetString2(-1716777607), txtMataUang.EditValue);
            ngb.AddValue(StringTable.GetString2(-1716760370), txtKurs.EditValue);
            ngb.AddValue(StringTable.GetString2(-1717047555), txtJumlah.EditValue);
            ngb.AddValue(StringTable.GetString2(-1717047572), lkKonsumen.EditValue);
            ngb.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(cbTermin.EditValue.ToString()));
            ngb.AddValue(StringTable.GetString2(-1716689427), txtReferensi.Text);
            ngb.AddValue(StringTable.GetString2(-1716756119), txtKeterangan.EditValue.ToString());
            ngb.AddValue(StringTable.GetString2(-1716760410), txtUser.EditValue);
            ngb.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            ngb.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            ngb.AddValue(StringTable.GetString2(-1716983825), chkLunas.Checked);
            ngb.AddValue(StringTable.GetString2(-1717058826), tglAwal);
            ngb.AddValue(StringTable.GetString2(-1717058844), tglAkhir);
            ngb.AddValue(StringTable.GetString2(-1717058862), _ptg);
            if (!string.IsNullOrEmpty(ApprovalReason))
            {
                ngb.AddValue(StringTable.GetString2(-1716760453), ApprovalReason);
            }
            // AddToBatch() appears to close each statement. The header is queued first and the detail
            // lines after it, all in the same builder.
            ngb.AddToBatch();

            BeepPlayer.SetProgress(20);
            foreach (System.Data.DataRow dr in apzr.Rows)
            {
                noBukti = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
                tipe = BeepPlayer.ToText(dr[StringTable.GetString2(-1717059584)]);
                kontrak = BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]);
                // The line key is noAR followed by the row's colUrut text, so a key made by
                // LoadOutstanding is stored with the record number in front.
                string apzt = noAR + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                // This tests the header total, not the line. With a negative txtJumlah, no line
                // inserts or flag commands are queued, while the header insert still is.
                if (System.Convert.ToDecimal(txtJumlah.EditValue) >= decimal.Zero)
                {
                    ngb.BeginStatement(QueryBuilder2.QueryMode.Insert, _tblARDetail);
                    ngb.AddValue(StringTable.GetString2(-1716777419), apzt);
                    ngb.AddValue(StringTable.GetString2(-1716777434), noAR);
                    ngb.AddValue(StringTable.GetString2(-1717164493), noBukti);
                    ngb.AddValue(StringTable.GetString2(-1716776633), tipe);
                    ngb.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
                    ngb.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047304)]));
                    ngb.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]));
                    ngb.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                    ngb.AddValue(StringTable.GetString2(-1716760423), kontrak);
                    ngb.AddToBatch();
                    // Queues a further statement for the row's colNoBukti, colKodeTipe and
                    // colKontrak values into the same builder, so it runs in the same ExecuteBatch
                    // as the inserts.
                    _lab.BuildFlagCommand(noBukti, tipe, kontrak, true, ref ngb);
                    apza++;
                    BeepPlayer.ReportProgress(apzr.Rows.Count, apza, 20, 80);
                }
            }

            // One term code skips this call. Any other term queues a further record for the whole
            // amount through LookupBinder.PostYearEntries.
            if (termin != StringTable.GetString2(-1716778079))
            {
                _umum.PostYearEntries(noAR, tglAR, string.Empty, lkKonsumen.EditValue.ToString(), _ptg,
                    System.Convert.ToDecimal(txtJumlah.EditValue), decimal.Zero, txtKeterangan.Text,
                    System.Convert.ToString(txtArea.EditValue), LookupBinder.DefaultReportOptions,
                    StringTable.GetString2(-1716767571), ref ngb);
            }

            // When the user typed a number, _p still holds the placeholder, so AppendRecordParams
            // gets the placeholder and the typed number; after GenerateNumber both are equal and
            // nothing is queued.
            if (!_p.Equals(noAR))
            {
                _dok.AppendRecordParams(_p, noAR, ref ngb);
            }

            // None of the queued statements run before this call. A non-zero result means failure,
            // with the text in errMsg.
            result = ngb.ExecuteBatch(out errMsg);
            ngb = null;

            // On success the audit entry is written, the Online lock is updated and the record is
            // reloaded. LoadData already sets View, and the lines after it set View again.
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.ArSettlement, _kp, StringTable.GetString2(-1717058869),
                    string.Empty, noAR, EmptyMarker.AuditSeverity.Insert, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ApprovalReason);

                // In Online mode the session lock is updated with noAR for both key arguments.
                if (Settings2.aiom == Settings2.AppMode.Online)
                {
                    SessionState aqag;
                    aqag = new SessionState(SharedState.CurrentSession);
                    aqag.UpdateLock(_kp, _mode, noAR, noAR);
                }

                _p = noAR;
                LoadData(noAR);

                apzs = string.Format(StringTable.GetString2(-1716760528), noAR);

                // A non-empty GetYearWarning text for tglAR is appended to the success message.
                string warning = _lupa.GetYearWarning(tglAR);
                if (warning != string.Empty)
                {
                    apzs += warning;
                }

                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _mode = BeepPlayer.EditMode.View;
                ApplyMode();

                RefreshListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);

                BeepPlayer.SetProgress(100);

                return;
            }

            // A -2 result switches _mode to Edit without ApplyMode, so the next save attempt takes
            // the Edit path keyed by _p; other failures leave the form in Add.
            if (result == -2)
            {
                _mode = BeepPlayer.EditMode.Edit;
            }
            apzs = string.Format(StringTable.GetString2(-1717059689), noAR);
            ErrorReporter2.ShowError(apzs, errMsg);
            return;
        }

        // Edit path: take the record lock, confirm the record still exists under _p, and reject a
        // new number that is already used. Then queue the header update, the deletes, updates and
        // inserts of lines, the postings and the audit record.
        if (_mode == BeepPlayer.EditMode.Edit)
        {
            SessionState iao;
            iao = new SessionState(SharedState.CurrentSession);
            if (iao.CheckLock(this, _kp, _mode, _p) == SessionState.SessionMode.Locked)
            {
                return;
            }

            // The Edit path refuses a number that still matches the compared string, because it
            // never generates one.
            if (txtNoAR.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                apzs = string.Format(StringTable.GetString2(-1716759609), noAR);
                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNoAR.Focus();
                return;
            }

            result = _obj.CheckExists(_tblAR, StringTable.GetString2(-1716777434), _p);
            // A result of 0 means the stored record under _p is gone; Empty mode clears the form.
            if (result == 0)
            {
                apzs = string.Format(StringTable.GetString2(-1716759656), _p);
                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _mode = BeepPlayer.EditMode.Empty;
                ApplyMode();
                return;
            }
            // Duplicate checks apply only when the number was changed.
            if (!noAR.Equals(_p))
            {
                result = _obj.CheckExists(_tblAR, StringTable.GetString2(-1716777434), noAR);
                if (result == 1)
                {
                    apzs = string.Format(StringTable.GetString2(-1716760264), noAR);
                    MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNoAR.Focus();
                    return;
                }
                result = _obj.CheckExists(_tblARBayar, StringTable.GetString2(-1716777434), noAR);
                if (result == 1)
                {
                    apzs = string.Format(StringTable.GetString2(-1716760264), noAR);
                    MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtNoAR.Focus();
                    return;
                }
            }

            // Unlike Add, the date keeps deTgl's own time of day, less milliseconds, instead of
            // the current clock.
            System.DateTime qwe = deTgl.DateTime;
            tglAR = new System.DateTime(qwe.Year, qwe.Month, qwe.Day, qwe.Hour, qwe.Minute, qwe.Second);

            System.DateTime qwe3 = deTglJthTmp.DateTime;
            tglAwal = new System.DateTime(qwe3.Year, qwe3.Month, qwe3.Day, qwe3.Hour, qwe3.Minute, qwe3.Second);

            System.DateTime qwe4 = deJatuhTempo.DateTime;
            tglAkhir = new System.DateTime(qwe4.Year, qwe4.Month, qwe4.Day, qwe4.Hour, qwe4.Minute, qwe4.Second);

            QueryBuilder2 zst;
            zst = new QueryBuilder2();
            // The update writes the new number with the other header columns and matches the old
            // one through the condition on _p, so a changed number renames the record. It writes
            // txtUser under a different column key than the insert and leaves out the
            // Settings2.Remarks column.
            zst.BeginStatement(QueryBuilder2.QueryMode.Update, _tblAR);
            zst.AddValue(StringTable.GetString2(-1716777434), noAR);
            zst.AddValue(StringTable.GetString2(-1716760337), txtArea.EditValue);
            zst.AddValue(StringTable.GetString2(-1716756087), tglAR);
            zst.AddValue(StringTable.GetString2(-1716776633), _kp);
            zst.AddValue(StringTable.GetString2(-1716760423), lkKontrak.EditValue);
            zst.AddValue(StringTable.GetString2(-1716777607), txtMataUang.EditValue);
            zst.AddValue(StringTable.GetString2(-1716760370), txtKurs.EditValue);
            zst.AddValue(StringTable.GetString2(-1717047555), txtJumlah.EditValue);
            zst.AddValue(StringTable.GetString2(-1717047572), lkKonsumen.EditValue);
            zst.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(cbTermin.EditValue.ToString()));
            zst.AddValue(StringTable.GetString2(-1716689427), txtReferensi.Text);
            zst.AddValue(StringTable.GetString2(-1716756119), txtKeterangan.EditValue.ToString());
            zst.AddValue(StringTable.GetString2(-1716759777), txtUser.EditValue);
            zst.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            zst.AddValue(StringTable.GetString2(-1716983825), chkLunas.Checked);
            zst.AddValue(StringTable.GetString2(-1717058826), tglAwal);
            zst.AddValue(StringTable.GetString2(-1717058844), tglAkhir);
            zst.AddValue(StringTable.GetString2(-1717058862), _ptg);
            if (!string.IsNullOrEmpty(ApprovalReason))
            {
                zst.AddValue(StringTable.GetString2(-1716760453), ApprovalReason);
            }
            zst.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), _p, string.Empty);
            zst.AddToBatch();

            BeepPlayer.SetProgress(20);

            // Stored lines for _p are read into xcd to find which grid rows were removed; a
            // positive Fill result ends the save with nothing executed.
            _obj.Prepare(StringTable.GetString2(-1716767843) + _tblARDetail + StringTable.GetString2(-1716734673));
            _obj.AddParameter(StringTable.GetString2(-1716759929), _p);
            xcd = null;
            if (_obj.Fill(_tblARDetail, ref xcd, true) > 0)
            {
                return;
            }
            apza = 0;

            if (xcd != null)
            {
                // A stored line whose key no longer appears in the grid gets its flag command with
                // false, and its row is deleted by key.
                foreach (System.Data.DataRow dr in xcd.Rows)
                {
                    string detailId = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                    if (BeepPlayer.FindRowIndex(apzr, StringTable.GetString2(-1716777419), detailId) == -1)
                    {
                        BeepPlayer.FindRow(xcd, StringTable.GetString2(-1716777419), detailId);
                        noBukti = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
                        // The stored type text goes through MapTextToLongCode before it reaches
                        // BuildFlagCommand.
                        tipe = DataValidationHelpers.MapTextToLongCode(BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]));
                        kontrak = BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]);

                        _lab.BuildFlagCommand(noBukti, tipe, kontrak, false, ref zst);

                        zst.BeginStatement(QueryBuilder2.QueryMode.Delete, _tblARDetail);
                        zst.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), detailId, string.Empty);
                        zst.AddToBatch();

                        apza++;
                        BeepPlayer.ReportProgress(apzr.Rows.Count, apza, 20, 20);
                    }
                }
            }

            apza = 0;

            // Grid rows are handled by their colStatus text. The value CellValueChanged writes
            // after an edit queues an update keyed by colUrut. Another value queues an insert
            // keyed by noAR plus colUrut. Rows that still carry the status set at load queue
            // nothing.
            foreach (System.Data.DataRow dr in apzr.Rows)
            {
                string apzt = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                {
                    zst.BeginStatement(QueryBuilder2.QueryMode.Update, _tblARDetail);
                    tipe = BeepPlayer.ToText(dr[StringTable.GetString2(-1717059584)]);
                    zst.AddValue(StringTable.GetString2(-1716777419), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]));
                    zst.AddValue(StringTable.GetString2(-1716777434), noAR);
                    zst.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]));
                    zst.AddValue(StringTable.GetString2(-1716776633), tipe);
                    zst.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
                    zst.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047304)]));
                    zst.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]));
                    zst.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                    zst.AddValue(StringTable.GetString2(-1716760423), BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]));
                    zst.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), apzt, string.Empty);
                    zst.AddToBatch();

                    // The flag for an updated row takes colNoBukti and the type from the stored
                    // row in xcd, but colKontrak from the grid.
                    System.Data.DataRow drv = BeepPlayer.FindRow(xcd, StringTable.GetString2(-1716777419), apzt);

                    noBukti = BeepPlayer.ToText(drv[StringTable.GetString2(-1717164493)]);
                    tipe = BeepPlayer.ToText(drv[StringTable.GetString2(-1716776633)]);
                    kontrak = BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]);

                    _lab.BuildFlagCommand(noBukti, tipe, kontrak, true, ref zst);
                }
                else if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    noBukti = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
                    tipe = BeepPlayer.ToText(dr[StringTable.GetString2(-1717059584)]);
                    kontrak = BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]);
                    string newKey = noAR + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                    // As in Add, the header total, not the line, decides whether the insert is
                    // queued.
                    if (System.Convert.ToDecimal(txtJumlah.EditValue) >= decimal.Zero)
                    {
                        zst.BeginStatement(QueryBuilder2.QueryMode.Insert, _tblARDetail);
                        zst.AddValue(StringTable.GetString2(-1716777419), newKey);
                        zst.AddValue(StringTable.GetString2(-1716777434), noAR);
                        zst.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]));
                        zst.AddValue(StringTable.GetString2(-1716776633), tipe);
                        zst.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
                        zst.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047304)]));
                        zst.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]));
                        zst.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        zst.AddValue(StringTable.GetString2(-1716760423), BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]));
                        zst.AddToBatch();
                        _lab.BuildFlagCommand(noBukti, tipe, kontrak, true, ref zst);
                    }
                }
                // Progress counts every grid row, including rows that queue nothing.
                apza++;
                BeepPlayer.ReportProgress(apzr.Rows.Count, apza, 20, 80);
            }

            // The audit statement is queued with the old key _p.
            _umum.WriteSimpleAuditRecord(_p, ref zst);

            if (termin != StringTable.GetString2(-1716778079))
            {
                _umum.PostYearEntries(noAR, tglAR, string.Empty, lkKonsumen.EditValue.ToString(), _ptg,
                    System.Convert.ToDecimal(txtJumlah.EditValue), decimal.Zero, txtKeterangan.Text,
                    System.Convert.ToString(txtArea.EditValue), LookupBinder.DefaultReportOptions,
                    StringTable.GetString2(-1716767571), ref zst);
            }

            // When termin equals the fixed string and chkLunas is checked, PostPaidEntries queues
            // one posting per stored line; Add has no such call.
            if (termin.Equals(StringTable.GetString2(-1716778079)) && chkLunas.Checked)
            {
                PostPaidEntries(_p, txtKeterangan.Text, ref zst);
            }

            xcd = null;

            if (!_p.Equals(noAR))
            {
                _dok.AppendRecordParams(_p, noAR, ref zst);
            }

            // Outcome handling matches Add, except that UpdateLock receives noAR and the old _p,
            // and no result code changes the mode.
            result = zst.ExecuteBatch(out errMsg);
            zst = null;

            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.ArSettlement, _kp, StringTable.GetString2(-1717058922),
                    string.Empty, noAR, EmptyMarker.AuditSeverity.Update, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ApprovalReason);

                if (Settings2.aiom == Settings2.AppMode.Online)
                {
                    iao.UpdateLock(_kp, _mode, noAR, _p);
                }

                _p = noAR;
                LoadData(noAR);

                apzs = string.Format(StringTable.GetString2(-1716760528), noAR);

                string warning = _lupa.GetYearWarning(tglAR);
                if (warning != string.Empty)
                {
                    apzs += warning;
                }

                MessageBox.Show(apzs, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _mode = BeepPlayer.EditMode.View;
                ApplyMode();

                RefreshListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);

                BeepPlayer.SetProgress(100);

                return;
            }

            apzs = string.Format(StringTable.GetString2(-1717059689), noAR);
            ErrorReporter2.ShowError(apzs, errMsg);
        }
    }

    /// <summary>
    /// Reads the stored lines for entry ks and queues one PostYearEntries posting per line into ar, using the
    /// line's own amount, party and date. The date falls back to deTgl when the stored value is
    /// empty.
    /// </summary>
    private void PostPaidEntries(string ks, string tns, ref QueryBuilder2 ar)
    {
        _obj.Prepare(StringTable.GetString2(-1717058957));
        _obj.AddParameter(StringTable.GetString2(-1716706921), ks);
        System.DateTime adf;
        string apbd, eg;
        System.Data.DataTable tgr = null;
        // A positive Fill result queues nothing.
        if (_obj.Fill(_tblARDetail, ref tgr, true) > 0)
        {
            return;
        }

        adf = deTgl.DateTime;
        decimal dec;
        dec = 0;
        apbd = string.Empty;
        eg = string.Empty;
        foreach (System.Data.DataRow dr in tgr.Rows)
        {
            // apbe is looked up again for each row from a fixed key and fills the position that
            // _ptg has in SaveData's PostYearEntries call. apbd fills the position of txtArea's
            // value, and tns that of txtKeterangan's text.
            string apbe = _umum.LookupNameAlias(StringTable.GetString2(-1716751034));
            BeepPlayer.ToText(dr[StringTable.GetString2(-1716778506)]);
            eg = BeepPlayer.ToText(dr[StringTable.GetString2(-1716984798)]);
            BeepPlayer.ToText(dr[StringTable.GetString2(-1716755260)]);
            dec = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716984828)]);
            apbd = BeepPlayer.ToText(dr[StringTable.GetString2(-1716708561)]);
            adf = BeepPlayer.ToDateOr(dr[StringTable.GetString2(-1717047604)], deTgl.DateTime);
            BeepPlayer.ToBool(dr[StringTable.GetString2(-1716983825)]);

            _umum.PostYearEntries(ks, adf, string.Empty, eg, apbe, dec,
                decimal.Zero, tns, apbd, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), ref ar);
        }
    }

    /// <summary>
    /// Loads header ks into the editors and its lines into the grid, then sets View. When the query
    /// fails or returns no row, the editors, _p and _mode keep their current values.
    /// </summary>
    private void LoadData(string ks)
    {
        _obj.Prepare(StringTable.GetString2(-1717056206));
        _obj.AddParameter(StringTable.GetString2(-1716759929), ks);
        System.Data.DataTable hg = null;

        if (_obj.Fill(_tblARDetail, ref hg, true) > 0)
        {
            return;
        }

        if (hg != null && hg.Rows.Count > 0)
        {
            txtNoAR.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716777434)]);
            txtArea.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716760337)]);
            deTgl.EditValue = BeepPlayer.ToDateValue(hg.Rows[0][StringTable.GetString2(-1716756087)]);
            // Kept for SaveData's check of whether lkKontrak changed.
            _kontrakLama = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716760423)]);
            // After Shown, this assignment triggers LoadOutstanding, which replaces the grid rows;
            // LoadDetails runs afterwards and restores the stored lines.
            lkKontrak.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716760423)]);
            txtMataUang.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716777607)]);
            txtKurs.EditValue = BeepPlayer.ToDecimal(hg.Rows[0][StringTable.GetString2(-1716760370)]);
            txtJumlah.EditValue = BeepPlayer.ToDecimal(hg.Rows[0][StringTable.GetString2(-1717047555)]);
            // When the value changes, lkKonsumen_EditValueChanged sets txtMataUang and txtKurs
            // again from the lookups, after the stored values were assigned above.
            lkKonsumen.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1717047572)]);
            // Setting cbTermin can run UpdateTermState, which changes chkLunas; the stored flag is
            // assigned afterwards, so its value is the one that remains.
            cbTermin.EditValue = DataValidationHelpers.MapDisplayToCodeHashed(BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1717047588)]));
            txtReferensi.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716689427)]);
            txtKeterangan.EditValue = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1716756119)]);
            chkLunas.Checked = BeepPlayer.ToBool(hg.Rows[0][StringTable.GetString2(-1716983825)]);
            deTglJthTmp.EditValue = BeepPlayer.ToDateValue(hg.Rows[0][StringTable.GetString2(-1717058826)]);
            deJatuhTempo.EditValue = BeepPlayer.ToDateValue(hg.Rows[0][StringTable.GetString2(-1717058844)]);
            _ptg = BeepPlayer.ToText(hg.Rows[0][StringTable.GetString2(-1717058862)]);
            _p = ks;
            LoadDetails(ks);
            // Editor assignments and CalculateTotals in LoadDetails can move a View form to Edit
            // through MarkEdited; setting View last undoes that.
            _mode = BeepPlayer.EditMode.View;
            ApplyMode();
            gridView1_SelectionChanged(null, null);
        }
    }

    /// <summary>
    /// Reads the lines for ks with a query built from three parts, rebuilds dt through initForm and
    /// copies each line in. A positive Fill result returns before initForm, so the grid keeps its
    /// previous table.
    /// </summary>
    private void LoadDetails(string ks)
    {
        System.Data.DataTable ak;
        string apgm = string.Empty;

        apgm = StringTable.GetString2(-1717056263);
        apgm += StringTable.GetString2(-1717056393);
        apgm += StringTable.GetString2(-1717055499);

        _obj.Prepare(apgm);
        _obj.AddParameter(StringTable.GetString2(-1716759929), ks);
        ak = null;

        if (_obj.Fill(_tblARDetail, ref ak, true) > 0)
        {
            return;
        }

        initForm();

        if (ak != null)
        {
            for (int i = 0; i < ak.Rows.Count; i++)
            {
                System.Data.DataRow q = dt.NewRow();

                q[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1716777419)]);
                // Marks the row as loaded; CellValueChanged replaces this status when colBiaya or
                // colPotongan is edited, and the Edit save path then queues an update.
                q[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                q[StringTable.GetString2(-1717164493)] = BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1717164493)]);
                q[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateValue(ak.Rows[i][StringTable.GetString2(-1716756087)]);
                // colTipe gets display text from MapLongCodeToText while colKodeTipe keeps the raw
                // code, which CalculateTotals and SaveData read.
                q[StringTable.GetString2(-1716776633)] = DataValidationHelpers.MapLongCodeToText(BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1716776633)]));
                q[StringTable.GetString2(-1717059584)] = BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1716776633)]);
                q[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1716777607)]);
                q[StringTable.GetString2(-1717047304)] = BeepPlayer.ToDecimal(ak.Rows[i][StringTable.GetString2(-1717047304)]);
                q[StringTable.GetString2(-1717047318)] = BeepPlayer.ToDecimal(ak.Rows[i][StringTable.GetString2(-1717047318)]);
                q[StringTable.GetString2(-1716760423)] = BeepPlayer.ToText(ak.Rows[i][StringTable.GetString2(-1716760423)]);

                dt.Rows.Add(q);
            }
        }

        gridControl1.DataSource = dt;
        CalculateTotals();

        ak = null;
    }

    /// <summary>
    /// Replaces the grid lines with items for key ks between deTglJthTmp and deJatuhTempo. The
    /// range is copied into _tgl and _tgljthtmp and passed as the second and third query
    /// parameters.
    /// </summary>
    private void LoadOutstanding(string ks)
    {
        System.Data.DataRow q;
        System.Data.DataTable hg;
        string tipe;
        decimal sisa = 0;
        string query = string.Empty;
        string noBukti = string.Empty;
        string rowKey = string.Empty;
        decimal kurs = 0;

        dtOrder = 0;
        dt.Rows.Clear();
        gridControl1.DataSource = null;
        _tgl = deTglJthTmp.DateTime;
        _tgljthtmp = deJatuhTempo.DateTime;

        query += StringTable.GetString2(-1717055542);
        _obj.Prepare(query);
        _obj.AddParameter(StringTable.GetString2(-1716738380), ks);
        _obj.AddParameter(StringTable.GetString2(-1716755217), _tgl);
        _obj.AddParameter(StringTable.GetString2(-1716774203), _tgljthtmp);

        hg = null;
        // On a positive Fill result the grid stays unbound with dt emptied.
        if (_obj.Fill(StringTable.GetString2(-1717003354), ref hg, true) > 0)
        {
            return;
        }

        if (hg != null)
        {
            for (int i = 0; i < hg.Rows.Count; i++)
            {
                dtOrder++;
                noBukti = BeepPlayer.ToText(hg.Rows[i][StringTable.GetString2(-1716777434)]);
                // The key joins a fixed separator, txtArea's text, the item number, the separator
                // again and dtOrder. Item X9 in area A1 as the third row gives sep+A1X9+sep+3, and
                // SaveData later prefixes the record number.
                rowKey = StringTable.GetString2(-1716780676) + txtArea.Text + noBukti + StringTable.GetString2(-1716780676) + dtOrder.ToString();
                kurs = BeepPlayer.ToDecimal(hg.Rows[i][StringTable.GetString2(-1717047304)]);
                sisa = BeepPlayer.ToDecimal(hg.Rows[i][StringTable.GetString2(-1717054102)]);
                tipe = BeepPlayer.ToText(hg.Rows[i][StringTable.GetString2(-1716776633)]);

                q = dt.NewRow();
                q[StringTable.GetString2(-1716777419)] = rowKey;
                q[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                q[StringTable.GetString2(-1717164493)] = noBukti;
                q[StringTable.GetString2(-1716776633)] = DataValidationHelpers.MapLongCodeToText(tipe);
                q[StringTable.GetString2(-1717059584)] = tipe;
                q[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateValue(hg.Rows[i][StringTable.GetString2(-1716756087)]);
                q[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(hg.Rows[i][StringTable.GetString2(-1716777607)]);
                q[StringTable.GetString2(-1717047304)] = kurs;
                // Items with either of the two codes are negated, so a remaining 250 becomes -250.
                // CalculateTotals puts rows of the first code into txtSisaTagihan as 250. Rows of
                // the second code are negative too but count toward txtTotalBayar. Both lower
                // txtJumlah.
                if (tipe.Equals(StringTable.GetString2(-1716777999)) || tipe.Equals(StringTable.GetString2(-1717118469)))
                {
                    sisa *= decimal.MinusOne;
                }
                q[StringTable.GetString2(-1717047318)] = sisa;
                q[StringTable.GetString2(-1716760423)] = BeepPlayer.ToText(hg.Rows[i][StringTable.GetString2(-1717054115)]);
                dt.Rows.Add(q);
            }

            // Only a non-null result rebinds the grid and refreshes the totals.
            gridControl1.DataSource = dt;
            CalculateTotals();
        }
    }

    /// <summary>
    /// The rate can only be edited for a currency other than Settings2.BaseCurrency. It stays disabled when
    /// the currency is blank.
    /// </summary>
    private void UpdateRateState()
    {
        if (txtMataUang.Text.Equals(Settings2.BaseCurrency))
        {
            txtKurs.Enabled = false;
            return;
        }
        if (txtMataUang.Text.Equals(string.Empty))
        {
            txtKurs.Enabled = false;
            return;
        }
        txtKurs.Enabled = true;
    }

    /// <summary>
    /// Discards or deletes the current record depending on _mode; x true asks for confirmation, and
    /// FormClosing passes false. In Add nothing is written: unless it matches the compared string,
    /// the displayed number is stored with _dok.SaveValue, and the form turns Empty. Edit and View
    /// check the delete permission and the record lock first.
    /// </summary>
    private void DeleteData(bool x)
    {
        // Add needs no permission here, because nothing stored is touched.
        if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.View)
        {
            if (!_evt.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Delete, true, out ApprovalReason))
            {
                return;
            }
        }

        string apzr;
        QueryBuilder2 apbf;
        string zak = string.Empty;

        // apzr holds the stored key _p, used for the statements and the lock; apbg holds the text
        // on screen, used in the prompt and for SaveValue.
        apzr = _p;
        string apbg = txtNoAR.Text.Trim();

        if (x)
        {
            if (_mode == BeepPlayer.EditMode.Add)
            {
                zak = string.Format(StringTable.GetString2(-1717074146), apbg);
            }
            else if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.View)
            {
                zak = string.Format(StringTable.GetString2(-1716630842), apbg);
            }
            if (MessageBox.Show(zak, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        BeepPlayer.SetProgress(0);
        if (_mode == BeepPlayer.EditMode.Add)
        {
            BeepPlayer.SetProgress(50);

            if (txtNoAR.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                _dok.SaveValue(apbg);
            }
            _mode = BeepPlayer.EditMode.Empty;
            ApplyMode();

            BeepPlayer.SetProgress(100);

            return;
        }

        if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.View)
        {
            SessionState apbh = new SessionState(SharedState.CurrentSession);
            // CheckLock is called with the Delete mode instead of _mode.
            if (apbh.CheckLock(this, _kp, BeepPlayer.EditMode.Delete, apzr) == SessionState.SessionMode.Locked)
            {
                return;
            }
            string app = string.Empty;

            apbf = new QueryBuilder2();
            // Order within the batch: reverse the postings, clear the source flags, delete the
            // lines, then delete the header, all executed together by ExecuteBatch.
            _umum.WriteSimpleAuditRecord(apzr, ref apbf);

            ReverseDetails(apzr, ref apbf);

            BeepPlayer.SetProgress(30);
            apbf.BeginStatement(QueryBuilder2.QueryMode.Delete, _tblARDetail);
            apbf.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), apzr, string.Empty);
            apbf.AddToBatch();

            BeepPlayer.SetProgress(60);

            apbf.BeginStatement(QueryBuilder2.QueryMode.Delete, _tblAR);
            apbf.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), apzr, string.Empty);
            apbf.AddToBatch();
            BeepPlayer.SetProgress(100);

            int zaj = apbf.ExecuteBatch(out app);
            apbf = null;
            if (zaj == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.ArSettlement, _kp, StringTable.GetString2(-1717054131),
                    string.Empty, apzr, EmptyMarker.AuditSeverity.Delete, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ProgramName, System.Windows.Forms.Application.ProductVersion, ApprovalReason);

                if (Settings2.aiom == Settings2.AppMode.Online)
                {
                    // In Online mode the lock is updated with an empty new key.
                    apbh.UpdateLock(_kp, BeepPlayer.EditMode.Delete, apzr, string.Empty);
                }

                RefreshListForms();

                // After a successful delete, the displayed number is stored with SaveValue as in
                // Add, unless it matches the compared string.
                if (txtNoAR.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    _dok.SaveValue(apbg);
                }
                _mode = BeepPlayer.EditMode.Empty;
                ApplyMode();

                return;
            }

            // On failure the form keeps its mode and shows the record.
            zak = string.Format(StringTable.GetString2(-1717201973), apzr);
            ErrorReporter2.ShowError(zak, app);
        }
    }

    /// <summary>
    /// Queues BuildFlagCommand with false for each stored line of ks, read with the same query the
    /// Edit save uses. When the read fails or yields no table, nothing is queued and DeleteData
    /// still queues its deletes.
    /// </summary>
    private void ReverseDetails(string ks, ref QueryBuilder2 cp)
    {
        System.Data.DataTable cg;
        string _zz = string.Empty;
        string _cz = string.Empty;
        string _hz = string.Empty;
        string _pz = string.Empty;

        cg = null;
        _zz = StringTable.GetString2(-1716767843) + _tblARDetail + StringTable.GetString2(-1716734673);
        _obj.Prepare(_zz);
        _obj.AddParameter(StringTable.GetString2(-1716759929), ks);

        cg = null;
        if (_obj.Fill(_tblARDetail, ref cg, true) > 0)
        {
            return;
        }

        if (cg == null)
        {
            return;
        }

        foreach (System.Data.DataRow dr in cg.Rows)
        {
            _cz = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
            _hz = BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]);
            _pz = BeepPlayer.ToText(dr[StringTable.GetString2(-1716760423)]);

            _lab.BuildFlagCommand(_cz, _hz, _pz, false, ref cp);
        }
    }

    /// <summary>
    /// When cbTermin maps to the code tested here, txtReferensi is cleared and disabled and
    /// chkLunas is forced on and locked. Any other selection re-enables txtReferensi and unchecks
    /// chkLunas, leaving it editable.
    /// </summary>
    private void UpdateTermState()
    {
        if (DataValidationHelpers.MapDisplayToCode(cbTermin.Text).Equals(StringTable.GetString2(-1716984773)))
        {
            txtReferensi.Enabled = false;
            txtReferensi.EditValue = string.Empty;
            chkLunas.Checked = true;
            chkLunas.Properties.ReadOnly = true;
            return;
        }
        txtReferensi.Enabled = true;
        chkLunas.Checked = false;
        chkLunas.Properties.ReadOnly = false;
    }

    /// <summary>
    /// Shows a wait state around SaveData; F11 goes through this handler, while FormClosing calls
    /// SaveData directly.
    /// </summary>
    private void btnSimpan_Click(object ts, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveData();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Needs the Add permission and refuses while an unsaved Add or Edit is open, showing the
    /// current number. ClearForm runs before _mode becomes Add, so its change handlers still see
    /// the previous mode.
    /// </summary>
    private void btnNew_Click(object ts, System.EventArgs e)
    {
        if (!_evt.HasAccess(StringTable.GetString2(-1717058654), Bootstrapper.AccessLevel.Add, true, out ApprovalReason))
        {
            return;
        }
        if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.Add)
        {
            MessageBox.Show(String.Format(StringTable.GetString2(-1716757242),
                txtNoAR.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        ClearForm();
        _mode = BeepPlayer.EditMode.Add;
        ApplyMode();
        SetAutoNumber();
    }

    private void btnDelete_Click(object ts, System.EventArgs e)
    {
        BeepPlayer.BeginWait();
        DeleteData(true);
        BeepPlayer.EndWait();
    }

    private void btnClose_Click(object ts, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Removes the focused selected line after confirmation; gridControl1_KeyDown calls it for the
    /// Delete key. An exception while reading the row, such as no selection or a null cell, leaves
    /// the colNoBukti text empty, and the method ends without a message.
    /// </summary>
    private void DeleteCurrentRow(object ts, System.EventArgs e)
    {
        int apbp = -1;
        string apbq = string.Empty;
        try
        {
            apbp = gridView1.GetSelectedRows()[0];
            gridView1.GetRowCellValue(apbp, StringTable.GetString2(-1716777419)).ToString();
            apbq = gridView1.GetRowCellValue(apbp, StringTable.GetString2(-1717164493)).ToString();
        }
        catch (System.Exception)
        {
        }
        if (apbq.Equals(string.Empty))
        {
            return;
        }
        if (MessageBox.Show(String.Format(StringTable.GetString2(-1717045995),
            apbq), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
            DialogResult.Yes)
        {
            // Removing a stored line from the grid makes the Edit save queue its flag reversal and
            // delete, because its key is then missing from the grid.
            gridView1.DeleteRow(apbp);
            CalculateTotals();
        }
    }

    /// <summary>
    /// Deletes all selected rows after one confirmation (the view allows multi-select) and
    /// recomputes the totals.
    /// </summary>
    private void btnHapusBaris_Click(object ts, System.EventArgs e)
    {
        if (gridView1.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283),
                AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(String.Format(StringTable.GetString2(-1716548296)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        gridView1.DeleteSelectedRows();
        CalculateTotals();
    }

    private void gridView1_SelectionChanged(object ts, DevExpress.Data.SelectionChangedEventArgs e)
    {
    }

    /// <summary>
    /// Handles edits in colBiaya and colPotongan. Either edit marks the row for update unless it
    /// already carries the insert status. A colPotongan edit also sets colJumlah to colNilai minus
    /// the absolute colPotongan, so 500 and -30 give 470. Totals are recomputed after any cell
    /// change.
    /// </summary>
    private void gridView1_CellValueChanged(object ts, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        object q = e.Value;
        decimal amt;
        amt = 0;
        decimal tot;
        tot = 0;
        string status = string.Empty;

        // A read error is swallowed and leaves status empty, which is treated like any non-insert
        // status.
        try
        {
            status = gridView1.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
            gridView1.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)).ToString();
        }
        catch (System.Exception)
        {
        }

        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716985814)))
        {
            if (!status.Equals(StringTable.GetString2(-1716734726)))
            {
                gridView1.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716985796)))
        {
            decimal adgf = System.Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle,
                StringTable.GetString2(-1716985780)));
            amt = System.Math.Abs(System.Convert.ToDecimal(q));

            tot = adgf - amt;
            gridView1.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717047318), tot);

            if (!status.Equals(StringTable.GetString2(-1716734726)))
            {
                gridView1.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
        }
        CalculateTotals();
    }

    /// <summary>
    /// When a row is validated, colBiaya and colPotongan are stored as absolute values, so -30
    /// becomes 30; colJumlah was already computed from the absolute colPotongan.
    /// </summary>
    private void gridView1_ValidateRow(object ts, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal amt =
            System.Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985814)));
        decimal dec =
            System.Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985796)));

        amt = System.Math.Abs(amt);
        dec = System.Math.Abs(dec);

        gridView1.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985814), amt);
        gridView1.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985796), dec);
    }

    /// <summary>
    /// Fires every 1000 ms (set in InitializeComponent) and shows the local time in txtTime using a
    /// fixed format string.
    /// </summary>
    private void timer1_Tick(object ts, System.EventArgs e)
    {
        txtTime.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Only Add and Edit prompt. Yes saves but still cancels the close, so after a successful save
    /// the form stays open in View and a second close needs no answer. Cancel keeps the form open.
    /// No closes it, and in Add it first runs DeleteData(false) to store the number through
    /// SaveValue and empty the form.
    /// </summary>
    private void LedgerEntryForm2_FormClosing(object ts, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.Add)
        {
            DialogResult apca = MessageBox.Show(String.Format(StringTable.GetString2(-1716757369),
                txtNoAR.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (apca == DialogResult.Yes)
            {
                SaveData();
                e.Cancel = true;
                return;
            }
            else if (apca == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (apca == DialogResult.No && _mode == BeepPlayer.EditMode.Add)
            {
                DeleteData(false);
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// QueryResultForm receives the stored key _p and _kp with a fixed output name; unsaved edits
    /// on screen are not passed to it.
    /// </summary>
    private void btnPrint_Click(object ts, System.EventArgs e)
    {
        QueryResultForm apcb = new QueryResultForm(_p, _kp);
        apcb.SetOutputName(StringTable.GetString2(-1717054189));
        apcb.ShowDialog();
    }

    /// <summary>
    /// Editor change handlers like this one only call MarkEdited.
    /// </summary>
    private void txtNoAR_EditValueChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
    }

    private void deTgl_EditValueChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
    }

    /// <summary>
    /// After Shown, a new lkKontrak value replaces the grid lines with that key's items from
    /// LoadOutstanding; before Shown only MarkEdited runs.
    /// </summary>
    private void lkKontrak_EditValueChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
        if (_isShown)
        {
            LoadOutstanding(lkKontrak.EditValue.ToString());
        }
    }

    /// <summary>
    /// Forces the rate to be non-negative, so -1.5 becomes 1.5.
    /// </summary>
    private void txtKurs_EditValueChanged(object ts, System.EventArgs e)
    {
        txtKurs.EditValue = System.Math.Abs(System.Convert.ToDecimal(txtKurs.EditValue));
        CalculateTotals();
        MarkEdited();
    }

    private void txtKeterangan_EditValueChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
    }

    /// <summary>
    /// Shortcut keys for the form. KeyPreview is set in InitializeComponent, so the form sees keys
    /// before the focused control. Return sends a fixed key string through SendKeys, and the action
    /// keys first check the button's Enabled state, so they follow ApplyMode like the buttons.
    /// </summary>
    private void LedgerEntryForm2_KeyDown(object ts, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (btnNew.Enabled) btnNew_Click(null, null);
                break;
            case Keys.F11:
                e.Handled = true;
                txtKeterangan.Focus();
                if (btnSimpan.Enabled) btnSimpan_Click(null, null);
                break;
            case Keys.F12:
                e.Handled = true;
                if (btnDelete.Enabled) btnDelete_Click(null, null);
                break;
            case Keys.P:
                if (e.Control && btnPrint.Enabled) btnPrint_Click(null, null);
                break;
            case Keys.End:
                if (e.Control)
                    btnClose_Click(null, null);
                else
                {
                    if (txtKeterangan.Enabled)
                        txtKeterangan.Focus();
                }
                break;
            case Keys.PageDown:
                if (!gridControl1.Focused)
                {
                    gridControl1.Focus();
                }
                else
                {
                    txtKeterangan.Focus();
                }
                break;
            case Keys.PageUp:
                txtNoAR.Focus();
                break;
        }
    }

    /// <summary>
    /// Delete removes the focused line. Other keys are forwarded to the form handler only when
    /// KeyPreview is off; with it on, the form has already seen them.
    /// </summary>
    private void gridControl1_KeyDown(object ts, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Delete)
        {
            DeleteCurrentRow(null, null);
            return;
        }

        if (!KeyPreview)
        {
            LedgerEntryForm2_KeyDown(ts, e);
        }
    }

    /// <summary>
    /// A result of 1 from RecordBrowserForm5 reloads lkKontrak's list, selects the returned value
    /// and loads its items. After Shown, setting EditValue already runs LoadOutstanding through the
    /// change handler and the explicit call repeats it; each run clears dt first, so one set of
    /// rows remains. Any other result clears lkKontrak.
    /// </summary>
    private void btnBrows_Click(object ts, System.EventArgs e)
    {
        RecordBrowserForm5 apcf;
        apcf = new RecordBrowserForm5();
        if (apcf.ShowAsDialog() == 1)
        {
            _lupa.LoadLookupByCode(lkKontrak, StringTable.GetString2(-1716535514));
            lkKontrak.EditValue = apcf.GetResultValue();
            LoadOutstanding(apcf.GetResultValue());
        }
        else
        {
            lkKontrak.EditValue = string.Empty;
        }
    }

    /// <summary>
    /// The Enter handlers put a hint for the focused editor in the shared status bar; the button
    /// handlers clear it.
    /// </summary>
    private void txtNoAR_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void deTgl_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void lkKontrak_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
    }

    private void txtKurs_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void gridControl1_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    private void txtKeterangan_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void btnHapusBaris_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnNew_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnSimpan_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnDelete_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnPrint_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnClose_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Sets txtMataUang from QueryNameByCode for the selected value and the rate from
    /// GetCurrencyRate, then lets UpdateRateState decide whether the rate is editable.
    /// </summary>
    private void lkKonsumen_EditValueChanged(object ts, System.EventArgs e)
    {
        txtMataUang.EditValue = _umum.QueryNameByCode(lkKonsumen.EditValue.ToString());
        txtKurs.EditValue = _lupa.GetCurrencyRate(txtMataUang.Text);
        UpdateRateState();
        CalculateTotals();
    }

    /// <summary>
    /// UpdateTermState runs first; its chkLunas change already calls MarkEdited, and the call here
    /// covers selections that leave chkLunas as it was.
    /// </summary>
    private void cbTermin_SelectedIndexChanged(object ts, System.EventArgs e)
    {
        UpdateTermState();
        MarkEdited();
    }

    /// <summary>
    /// From here on, changes to lkKontrak and the date range reload the grid through
    /// LoadOutstanding.
    /// </summary>
    private void LedgerEntryForm2_Shown(object ts, System.EventArgs e)
    {
        _isShown = true;
    }

    private void txtReferensi_EditValueChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
    }

    private void chkLunas_CheckedChanged(object ts, System.EventArgs e)
    {
        MarkEdited();
    }

    /// <summary>
    /// Rebinds the list each time the editor is entered, with the same options ClearForm uses for
    /// the current Settings2.aiom.
    /// </summary>
    private void lkKonsumen_Enter(object ts, System.EventArgs e)
    {
        if (Settings2.aiom == Settings2.AppMode.Server || Settings2.aiom == Settings2.AppMode.Single)
        {
            _umum.BindLookUpWithOptions(lkKonsumen, string.Empty, true, false);
        }
        else
        {
            _umum.BindLookUpWithOptions(lkKonsumen, StringTable.GetString2(-1716780326), true, true);
        }
    }

    /// <summary>
    /// Suppresses the grid's built-in context menus.
    /// </summary>
    private void gridView1_PopupMenuShowing(object ts, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void deTglJthTmp_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    /// <summary>
    /// After Shown, a new range start reloads items for the current lkKontrak value; SetReadOnly
    /// locks this editor in Edit and View.
    /// </summary>
    private void deTglJthTmp_EditValueChanged(object ts, System.EventArgs e)
    {
        if (_isShown)
        {
            LoadOutstanding(lkKontrak.EditValue.ToString());
        }
        MarkEdited();
    }

    /// <summary>
    /// Same as the range start: after Shown, a new range end reloads the items, and Edit and View
    /// keep the editor locked.
    /// </summary>
    private void deJatuhTempo_EditValueChanged(object ts, System.EventArgs e)
    {
        if (_isShown)
        {
            LoadOutstanding(lkKontrak.EditValue.ToString());
        }
        MarkEdited();
    }

    private void deJatuhTempo_Enter(object ts, System.EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void txtNoAR_Leave(object ts, System.EventArgs e)
    {
        txtNoAR.Text.Trim().Equals(_p);
    }

    private void gridView1_CustomRowCellEdit(object ts, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
    }

    /// <summary>
    /// Lets the user pick the _ptg value in LookUpDialog, starting from the current one; only a
    /// result of 1 keeps the choice. SetReadOnly disables the button when the Open check succeeds
    /// and hides it in Branch and Client modes.
    /// </summary>
    private void btnPtg_Click(object ts, System.EventArgs e)
    {
        LookUpDialog apcg;
        apcg = new LookUpDialog(StringTable.GetString2(-1717054197), _ptg);
        if (apcg.ShowAndGetResult() == 1)
        {
            _ptg = apcg.GetSelectedValue();
            MarkEdited();
        }
    }

    /// <summary>
    /// Disposing the designer container also disposes timer1, which was created inside it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: builds the controls, takes names, captions and format strings from
    /// StringTable, binds the 14 grid columns to dt's field keys and attaches the handlers. Only
    /// colTipe, colNoBukti, colTanggal, colKontrak and colJumlah start visible; colPotongan and
    /// colBiaya use the numeric repository editors.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerEntryForm2));
        this.lkKontrak = new LookUpEdit();
        this.txtArea = new TextEdit();
        this.txtKurs = new TextEdit();
        this.btnHapusBaris = new SimpleButton();
        this.txtKeterangan = new MemoEdit();
        this.lblJumlah = new LabelControl();
        this.btnBrows = new SimpleButton();
        this.txtJumlah = new TextEdit();
        this.txtUser = new TextEdit();
        this.txtTime = new TextEdit();
        this.deTgl = new DateEdit();
        this.txtNoAR = new TextEdit();
        this.gridControl1 = new GridControl();
        this.gridView1 = new GridView();
        this.colUrut = new GridColumn();
        this.colStatus = new GridColumn();
        this.colTipe = new GridColumn();
        this.colNoBukti = new GridColumn();
        this.colTanggal = new GridColumn();
        this.colKodeTipe = new GridColumn();
        this.colTglJthTmp = new GridColumn();
        this.colMataUang = new GridColumn();
        this.colKurs = new GridColumn();
        this.colNilai = new GridColumn();
        this.colKontrak = new GridColumn();
        this.colPotongan = new GridColumn();
        this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
        this.colJumlah = new GridColumn();
        this.colBiaya = new GridColumn();
        this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
        this.panel3 = new PanelControl();
        this.btnNew = new SimpleButton();
        this.btnPrint = new SimpleButton();
        this.btnDelete = new SimpleButton();
        this.panel4 = new Panel();
        this.btnClose = new SimpleButton();
        this.btnSimpan = new SimpleButton();
        this.gridView2 = new GridView();
        this.gridView3 = new GridView();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.panel2 = new Panel();
        this.txtTotalBayar = new TextEdit();
        this.lblTotalBayar = new LabelControl();
        this.txtSisaTagihan = new TextEdit();
        this.lblSisaTagihan = new LabelControl();
        this.btnPtg = new SimpleButton();
        this.lblKeterangan = new LabelControl();
        this.lblLunas = new LabelControl();
        this.chkLunas = new CheckEdit();
        this.lblReferensi = new LabelControl();
        this.txtReferensi = new TextEdit();
        this.lblTermin = new LabelControl();
        this.cbTermin = new ComboBoxEdit();
        this.panel1 = new Panel();
        this.deJatuhTempo = new DateEdit();
        this.deTglJthTmp = new DateEdit();
        this.lblTglJthTmp = new LabelControl();
        this.txtMataUang = new TextEdit();
        this.lblSd = new LabelControl();
        this.lblKonsumen = new LabelControl();
        this.lkKonsumen = new LookUpEdit();
        this.lblKurs = new LabelControl();
        this.lblMataUang = new LabelControl();
        this.lblKontrak = new LabelControl();
        this.lblTanggal = new LabelControl();
        this.lblNoAR = new LabelControl();
        this.panel5 = new Panel();
        this.lblArea = new LabelControl();
        this.lblUser = new LabelControl();
        this.lblJam = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.lkKontrak.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKeterangan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtJumlah.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTgl.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTgl.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNoAR.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
        this.panel3.SuspendLayout();
        this.panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
        this.panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalBayar.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSisaTagihan.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkLunas.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtReferensi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTermin.Properties)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.deJatuhTempo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deJatuhTempo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTglJthTmp.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTglJthTmp.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMataUang.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkKonsumen.Properties)).BeginInit();
        this.panel5.SuspendLayout();
        this.SuspendLayout();
        // 
        // lkKontrak
        // 
        this.lkKontrak.Location = new System.Drawing.Point(82, 32);
        this.lkKontrak.Name = StringTable.GetString2(-1716758301);
        this.lkKontrak.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lkKontrak.Properties.NullText = string.Empty;
        this.lkKontrak.Size = new System.Drawing.Size(129, 20);
        this.lkKontrak.TabIndex = 2;
        this.lkKontrak.EditValueChanged += new System.EventHandler(this.lkKontrak_EditValueChanged);
        this.lkKontrak.Enter += new System.EventHandler(this.lkKontrak_Enter);
        // 
        // txtArea
        // 
        this.txtArea.Enabled = false;
        this.txtArea.Location = new System.Drawing.Point(66, 55);
        this.txtArea.Name = StringTable.GetString2(-1716756660);
        this.txtArea.Size = new System.Drawing.Size(63, 20);
        this.txtArea.TabIndex = 1;
        // 
        // txtKurs
        // 
        this.txtKurs.Location = new System.Drawing.Point(325, 56);
        this.txtKurs.Name = StringTable.GetString2(-1716756674);
        this.txtKurs.Properties.Appearance.Options.UseTextOptions = true;
        this.txtKurs.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtKurs.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtKurs.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtKurs.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        this.txtKurs.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtKurs.Properties.ValidateOnEnterKey = true;
        this.txtKurs.Size = new System.Drawing.Size(126, 20);
        this.txtKurs.TabIndex = 6;
        this.txtKurs.EditValueChanged += new System.EventHandler(this.txtKurs_EditValueChanged);
        this.txtKurs.Enter += new System.EventHandler(this.txtKurs_Enter);
        // 
        // btnHapusBaris
        // 
        this.btnHapusBaris.Location = new System.Drawing.Point(5, 6);
        this.btnHapusBaris.Name = StringTable.GetString2(-1716734164);
        this.btnHapusBaris.Size = new System.Drawing.Size(81, 23);
        this.btnHapusBaris.TabIndex = 0;
        this.btnHapusBaris.TabStop = false;
        this.btnHapusBaris.Text = StringTable.GetString2(-1716734201);
        this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
        this.btnHapusBaris.Enter += new System.EventHandler(this.btnHapusBaris_Enter);
        // 
        // txtKeterangan
        // 
        this.txtKeterangan.Location = new System.Drawing.Point(90, 34);
        this.txtKeterangan.Name = StringTable.GetString2(-1716756694);
        this.txtKeterangan.Properties.ValidateOnEnterKey = true;
        this.txtKeterangan.Size = new System.Drawing.Size(206, 37);
        this.txtKeterangan.TabIndex = 0;
        this.txtKeterangan.EditValueChanged += new System.EventHandler(this.txtKeterangan_EditValueChanged);
        this.txtKeterangan.Enter += new System.EventHandler(this.txtKeterangan_Enter);
        // 
        // lblJumlah
        // 
        this.lblJumlah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblJumlah.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblJumlah.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblJumlah.Location = new System.Drawing.Point(527, 9);
        this.lblJumlah.Name = StringTable.GetString2(-1716764885);
        this.lblJumlah.Size = new System.Drawing.Size(80, 13);
        this.lblJumlah.TabIndex = 29;
        this.lblJumlah.Text = StringTable.GetString2(-1716697983);
        // 
        // btnBrows
        // 
        this.btnBrows.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
        this.btnBrows.ImageLocation = ImageLocation.MiddleCenter;
        this.btnBrows.Location = new System.Drawing.Point(215, 30);
        this.btnBrows.Name = StringTable.GetString2(-1716758321);
        this.btnBrows.Size = new System.Drawing.Size(28, 24);
        this.btnBrows.TabIndex = 3;
        this.btnBrows.TabStop = false;
        this.btnBrows.Click += new System.EventHandler(this.btnBrows_Click);
        // 
        // txtJumlah
        // 
        this.txtJumlah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtJumlah.EditValue = 0m;
        this.txtJumlah.Location = new System.Drawing.Point(614, 6);
        this.txtJumlah.Name = StringTable.GetString2(-1717045476);
        this.txtJumlah.Properties.Appearance.Options.UseTextOptions = true;
        this.txtJumlah.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtJumlah.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtJumlah.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtJumlah.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtJumlah.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtJumlah.Size = new System.Drawing.Size(109, 20);
        this.txtJumlah.TabIndex = 0;
        this.txtJumlah.TabStop = false;
        // 
        // txtUser
        // 
        this.txtUser.Enabled = false;
        this.txtUser.Location = new System.Drawing.Point(66, 32);
        this.txtUser.Name = StringTable.GetString2(-1716756712);
        this.txtUser.Size = new System.Drawing.Size(63, 20);
        this.txtUser.TabIndex = 1;
        // 
        // txtTime
        // 
        this.txtTime.Enabled = false;
        this.txtTime.Location = new System.Drawing.Point(66, 9);
        this.txtTime.Name = StringTable.GetString2(-1716756724);
        this.txtTime.Size = new System.Drawing.Size(63, 20);
        this.txtTime.TabIndex = 0;
        // 
        // deTgl
        // 
        this.deTgl.EditValue = null;
        this.deTgl.Location = new System.Drawing.Point(526, 9);
        this.deTgl.Name = StringTable.GetString2(-1716756751);
        this.deTgl.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.deTgl.Properties.ValidateOnEnterKey = true;
        this.deTgl.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.deTgl.Size = new System.Drawing.Size(105, 20);
        this.deTgl.TabIndex = 7;
        this.deTgl.EditValueChanged += new System.EventHandler(this.deTgl_EditValueChanged);
        this.deTgl.Enter += new System.EventHandler(this.deTgl_Enter);
        // 
        // txtNoAR
        // 
        this.txtNoAR.Location = new System.Drawing.Point(82, 9);
        this.txtNoAR.Name = StringTable.GetString2(-1716756767);
        this.txtNoAR.Properties.MaxLength = 46;
        this.txtNoAR.Properties.ValidateOnEnterKey = true;
        this.txtNoAR.Size = new System.Drawing.Size(129, 20);
        this.txtNoAR.TabIndex = 0;
        this.txtNoAR.EditValueChanged += new System.EventHandler(this.txtNoAR_EditValueChanged);
        this.txtNoAR.Enter += new System.EventHandler(this.txtNoAR_Enter);
        this.txtNoAR.Leave += new System.EventHandler(this.txtNoAR_Leave);
        // 
        // gridControl1
        // 
        this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl1.Location = new System.Drawing.Point(0, 106);
        this.gridControl1.MainView = this.gridView1;
        this.gridControl1.Name = StringTable.GetString2(-1716756042);
        this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
        this.gridControl1.Size = new System.Drawing.Size(762, 187);
        this.gridControl1.TabIndex = 1;
        this.gridControl1.TabStop = false;
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
        this.gridControl1.Enter += new System.EventHandler(this.gridControl1_Enter);
        this.gridControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyDown);
        // 
        // gridView1
        // 
        this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colUrut,
            this.colStatus,
            this.colTipe,
            this.colNoBukti,
            this.colTanggal,
            this.colKodeTipe,
            this.colTglJthTmp,
            this.colMataUang,
            this.colKurs,
            this.colNilai,
            this.colKontrak,
            this.colPotongan,
            this.colJumlah,
            this.colBiaya});
        this.gridView1.GridControl = this.gridControl1;
        this.gridView1.Name = StringTable.GetString2(-1716756039);
        this.gridView1.OptionsSelection.MultiSelect = true;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        this.gridView1.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
        this.gridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
        this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
        this.gridView1.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView1_ValidateRow);
        // 
        // colUrut
        // 
        this.colUrut.Caption = StringTable.GetString2(-1716734353);
        this.colUrut.FieldName = StringTable.GetString2(-1716777419);
        this.colUrut.Name = StringTable.GetString2(-1716734369);
        this.colUrut.Width = 32;
        // 
        // colStatus
        // 
        this.colStatus.Caption = StringTable.GetString2(-1716734387);
        this.colStatus.FieldName = StringTable.GetString2(-1716737392);
        this.colStatus.Name = StringTable.GetString2(-1716734402);
        this.colStatus.Width = 30;
        // 
        // colTipe
        // 
        this.colTipe.AppearanceHeader.Options.UseTextOptions = true;
        this.colTipe.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTipe.Caption = StringTable.GetString2(-1716971055);
        this.colTipe.FieldName = StringTable.GetString2(-1716776633);
        this.colTipe.Name = StringTable.GetString2(-1716600126);
        this.colTipe.OptionsColumn.AllowEdit = false;
        this.colTipe.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colTipe.OptionsColumn.ReadOnly = true;
        this.colTipe.OptionsFilter.AllowAutoFilter = false;
        this.colTipe.OptionsFilter.AllowFilter = false;
        this.colTipe.Visible = true;
        this.colTipe.VisibleIndex = 0;
        this.colTipe.Width = 120;
        // 
        // colNoBukti
        // 
        this.colNoBukti.AppearanceHeader.Options.UseTextOptions = true;
        this.colNoBukti.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colNoBukti.Caption = StringTable.GetString2(-1716756053);
        this.colNoBukti.FieldName = StringTable.GetString2(-1717164493);
        this.colNoBukti.Name = StringTable.GetString2(-1717045494);
        this.colNoBukti.OptionsColumn.AllowEdit = false;
        this.colNoBukti.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colNoBukti.OptionsColumn.ReadOnly = true;
        this.colNoBukti.OptionsFilter.AllowAutoFilter = false;
        this.colNoBukti.OptionsFilter.AllowFilter = false;
        this.colNoBukti.Visible = true;
        this.colNoBukti.VisibleIndex = 1;
        this.colNoBukti.Width = 136;
        // 
        // colTanggal
        // 
        this.colTanggal.AppearanceCell.Options.UseTextOptions = true;
        this.colTanggal.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTanggal.AppearanceHeader.Options.UseTextOptions = true;
        this.colTanggal.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTanggal.Caption = StringTable.GetString2(-1716756087);
        this.colTanggal.FieldName = StringTable.GetString2(-1716756087);
        this.colTanggal.Name = StringTable.GetString2(-1716732808);
        this.colTanggal.OptionsColumn.AllowEdit = false;
        this.colTanggal.OptionsColumn.AllowSort = DefaultBoolean.True;
        this.colTanggal.OptionsFilter.AllowAutoFilter = false;
        this.colTanggal.OptionsFilter.AllowFilter = false;
        this.colTanggal.Visible = true;
        this.colTanggal.VisibleIndex = 2;
        this.colTanggal.Width = 114;
        // 
        // colKodeTipe
        // 
        this.colKodeTipe.AppearanceHeader.Options.UseTextOptions = true;
        this.colKodeTipe.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colKodeTipe.Caption = StringTable.GetString2(-1716776633);
        this.colKodeTipe.FieldName = StringTable.GetString2(-1717059584);
        this.colKodeTipe.Name = StringTable.GetString2(-1717054244);
        this.colKodeTipe.OptionsColumn.AllowEdit = false;
        this.colKodeTipe.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colKodeTipe.OptionsFilter.AllowAutoFilter = false;
        this.colKodeTipe.OptionsFilter.AllowFilter = false;
        this.colKodeTipe.Width = 76;
        // 
        // colTglJthTmp
        // 
        this.colTglJthTmp.AppearanceCell.Options.UseTextOptions = true;
        this.colTglJthTmp.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTglJthTmp.AppearanceHeader.Options.UseTextOptions = true;
        this.colTglJthTmp.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colTglJthTmp.Caption = StringTable.GetString2(-1717045534);
        this.colTglJthTmp.FieldName = StringTable.GetString2(-1717059605);
        this.colTglJthTmp.Name = StringTable.GetString2(-1717045551);
        this.colTglJthTmp.OptionsColumn.AllowEdit = false;
        this.colTglJthTmp.OptionsColumn.AllowSort = DefaultBoolean.True;
        this.colTglJthTmp.OptionsFilter.AllowAutoFilter = false;
        this.colTglJthTmp.OptionsFilter.AllowFilter = false;
        this.colTglJthTmp.Width = 71;
        // 
        // colMataUang
        // 
        this.colMataUang.AppearanceHeader.Options.UseTextOptions = true;
        this.colMataUang.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colMataUang.Caption = StringTable.GetString2(-1716753098);
        this.colMataUang.FieldName = StringTable.GetString2(-1716777607);
        this.colMataUang.Name = StringTable.GetString2(-1717045553);
        this.colMataUang.OptionsColumn.AllowEdit = false;
        this.colMataUang.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colMataUang.OptionsFilter.AllowAutoFilter = false;
        this.colMataUang.OptionsFilter.AllowFilter = false;
        this.colMataUang.Width = 64;
        // 
        // colKurs
        // 
        this.colKurs.AppearanceHeader.Options.UseTextOptions = true;
        this.colKurs.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colKurs.Caption = StringTable.GetString2(-1716760370);
        this.colKurs.FieldName = StringTable.GetString2(-1717047304);
        this.colKurs.Name = StringTable.GetString2(-1716735709);
        this.colKurs.OptionsColumn.AllowEdit = false;
        this.colKurs.OptionsColumn.AllowFocus = false;
        this.colKurs.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colKurs.OptionsFilter.AllowAutoFilter = false;
        this.colKurs.OptionsFilter.AllowFilter = false;
        this.colKurs.Width = 71;
        // 
        // colNilai
        // 
        this.colNilai.AppearanceHeader.Options.UseTextOptions = true;
        this.colNilai.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colNilai.Caption = StringTable.GetString2(-1717004169);
        this.colNilai.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colNilai.DisplayFormat.FormatType = FormatType.Numeric;
        this.colNilai.FieldName = StringTable.GetString2(-1716985780);
        this.colNilai.Name = StringTable.GetString2(-1717045584);
        this.colNilai.OptionsColumn.AllowEdit = false;
        this.colNilai.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colNilai.OptionsFilter.AllowAutoFilter = false;
        this.colNilai.OptionsFilter.AllowFilter = false;
        // 
        // colKontrak
        // 
        this.colKontrak.AppearanceHeader.Options.UseTextOptions = true;
        this.colKontrak.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colKontrak.Caption = StringTable.GetString2(-1717054264);
        this.colKontrak.FieldName = StringTable.GetString2(-1716760423);
        this.colKontrak.Name = StringTable.GetString2(-1716733426);
        this.colKontrak.OptionsColumn.AllowEdit = false;
        this.colKontrak.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colKontrak.OptionsColumn.ReadOnly = true;
        this.colKontrak.OptionsFilter.AllowAutoFilter = false;
        this.colKontrak.OptionsFilter.AllowFilter = false;
        this.colKontrak.Visible = true;
        this.colKontrak.VisibleIndex = 3;
        this.colKontrak.Width = 132;
        // 
        // colPotongan
        // 
        this.colPotongan.AppearanceHeader.Options.UseTextOptions = true;
        this.colPotongan.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colPotongan.Caption = StringTable.GetString2(-1716684197);
        this.colPotongan.ColumnEdit = this.repositoryItemTextEdit1;
        this.colPotongan.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colPotongan.DisplayFormat.FormatType = FormatType.Numeric;
        this.colPotongan.FieldName = StringTable.GetString2(-1716985796);
        this.colPotongan.Name = StringTable.GetString2(-1716684212);
        this.colPotongan.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colPotongan.OptionsFilter.AllowAutoFilter = false;
        this.colPotongan.OptionsFilter.AllowFilter = false;
        this.colPotongan.Width = 88;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit1.Mask.MaskType = MaskType.Numeric;
        this.repositoryItemTextEdit1.Name = StringTable.GetString2(-1716684228);
        // 
        // colJumlah
        // 
        this.colJumlah.AppearanceHeader.Options.UseTextOptions = true;
        this.colJumlah.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colJumlah.Caption = StringTable.GetString2(-1716738430);
        this.colJumlah.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colJumlah.DisplayFormat.FormatType = FormatType.Numeric;
        this.colJumlah.FieldName = StringTable.GetString2(-1717047318);
        this.colJumlah.Name = StringTable.GetString2(-1716684247);
        this.colJumlah.OptionsColumn.AllowEdit = false;
        this.colJumlah.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colJumlah.OptionsColumn.ReadOnly = true;
        this.colJumlah.OptionsFilter.AllowAutoFilter = false;
        this.colJumlah.OptionsFilter.AllowFilter = false;
        this.colJumlah.Visible = true;
        this.colJumlah.VisibleIndex = 4;
        this.colJumlah.Width = 179;
        // 
        // colBiaya
        // 
        this.colBiaya.AppearanceHeader.Options.UseTextOptions = true;
        this.colBiaya.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colBiaya.Caption = StringTable.GetString2(-1717045664);
        this.colBiaya.ColumnEdit = this.repositoryItemTextEdit2;
        this.colBiaya.FieldName = StringTable.GetString2(-1716985814);
        this.colBiaya.Name = StringTable.GetString2(-1717045667);
        this.colBiaya.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colBiaya.OptionsFilter.AllowAutoFilter = false;
        this.colBiaya.OptionsFilter.AllowFilter = false;
        this.colBiaya.Width = 98;
        // 
        // repositoryItemTextEdit2
        // 
        this.repositoryItemTextEdit2.AutoHeight = false;
        this.repositoryItemTextEdit2.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit2.DisplayFormat.FormatType = FormatType.Numeric;
        this.repositoryItemTextEdit2.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
        this.repositoryItemTextEdit2.Name = StringTable.GetString2(-1717045686);
        // 
        // panel3
        // 
        this.panel3.BorderStyle = BorderStyles.NoBorder;
        this.panel3.Controls.Add(this.btnNew);
        this.panel3.Controls.Add(this.btnPrint);
        this.panel3.Controls.Add(this.btnDelete);
        this.panel3.Controls.Add(this.panel4);
        this.panel3.Controls.Add(this.btnSimpan);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel3.Location = new System.Drawing.Point(0, 79);
        this.panel3.Name = StringTable.GetString2(-1716756770);
        this.panel3.Size = new System.Drawing.Size(762, 36);
        this.panel3.TabIndex = 2;
        // 
        // btnNew
        // 
        this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.btnNew.Location = new System.Drawing.Point(7, 6);
        this.btnNew.Name = StringTable.GetString2(-1716756801);
        this.btnNew.Size = new System.Drawing.Size(84, 24);
        this.btnNew.TabIndex = 0;
        this.btnNew.Text = StringTable.GetString2(-1716756817);
        this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
        this.btnNew.Enter += new System.EventHandler(this.btnNew_Enter);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.btnPrint.Location = new System.Drawing.Point(277, 6);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new System.Drawing.Size(84, 24);
        this.btnPrint.TabIndex = 3;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
        // 
        // btnDelete
        // 
        this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.btnDelete.Location = new System.Drawing.Point(187, 6);
        this.btnDelete.Name = StringTable.GetString2(-1716765406);
        this.btnDelete.Size = new System.Drawing.Size(84, 24);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringTable.GetString2(-1716773378);
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        this.btnDelete.Enter += new System.EventHandler(this.btnDelete_Enter);
        // 
        // panel4
        // 
        this.panel4.Controls.Add(this.btnClose);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel4.Location = new System.Drawing.Point(660, 0);
        this.panel4.Name = StringTable.GetString2(-1716756846);
        this.panel4.Size = new System.Drawing.Size(102, 36);
        this.panel4.TabIndex = 5;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(12, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        // 
        // btnSimpan
        // 
        this.btnSimpan.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnSimpan.Location = new System.Drawing.Point(97, 6);
        this.btnSimpan.Name = StringTable.GetString2(-1716764821);
        this.btnSimpan.Size = new System.Drawing.Size(84, 24);
        this.btnSimpan.TabIndex = 1;
        this.btnSimpan.Text = StringTable.GetString2(-1716764837);
        this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
        this.btnSimpan.Enter += new System.EventHandler(this.btnSimpan_Enter);
        // 
        // gridView2
        // 
        this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.gridView2.Name = StringTable.GetString2(-1716756839);
        this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView2.OptionsView.ShowGroupPanel = false;
        // 
        // gridView3
        // 
        this.gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.gridView3.Name = StringTable.GetString2(-1716756865);
        this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView3.OptionsView.ShowGroupPanel = false;
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.txtTotalBayar);
        this.panel2.Controls.Add(this.lblTotalBayar);
        this.panel2.Controls.Add(this.txtSisaTagihan);
        this.panel2.Controls.Add(this.lblSisaTagihan);
        this.panel2.Controls.Add(this.btnPtg);
        this.panel2.Controls.Add(this.lblKeterangan);
        this.panel2.Controls.Add(this.lblLunas);
        this.panel2.Controls.Add(this.chkLunas);
        this.panel2.Controls.Add(this.panel3);
        this.panel2.Controls.Add(this.txtJumlah);
        this.panel2.Controls.Add(this.lblJumlah);
        this.panel2.Controls.Add(this.btnHapusBaris);
        this.panel2.Controls.Add(this.txtKeterangan);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panel2.Location = new System.Drawing.Point(0, 293);
        this.panel2.Name = StringTable.GetString2(-1716756881);
        this.panel2.Size = new System.Drawing.Size(762, 115);
        this.panel2.TabIndex = 2;
        // 
        // txtTotalBayar
        // 
        this.txtTotalBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTotalBayar.EditValue = 0m;
        this.txtTotalBayar.Location = new System.Drawing.Point(400, 29);
        this.txtTotalBayar.Name = StringTable.GetString2(-1717054297);
        this.txtTotalBayar.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalBayar.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotalBayar.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotalBayar.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotalBayar.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtTotalBayar.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtTotalBayar.Size = new System.Drawing.Size(109, 20);
        this.txtTotalBayar.TabIndex = 75;
        this.txtTotalBayar.TabStop = false;
        // 
        // lblTotalBayar
        // 
        this.lblTotalBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblTotalBayar.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTotalBayar.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTotalBayar.Location = new System.Drawing.Point(313, 32);
        this.lblTotalBayar.Name = StringTable.GetString2(-1716683879);
        this.lblTotalBayar.Size = new System.Drawing.Size(80, 13);
        this.lblTotalBayar.TabIndex = 76;
        this.lblTotalBayar.Text = StringTable.GetString2(-1717054316);
        // 
        // txtSisaTagihan
        // 
        this.txtSisaTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.txtSisaTagihan.EditValue = 0m;
        this.txtSisaTagihan.Location = new System.Drawing.Point(400, 6);
        this.txtSisaTagihan.Name = StringTable.GetString2(-1717054321);
        this.txtSisaTagihan.Properties.Appearance.Options.UseTextOptions = true;
        this.txtSisaTagihan.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtSisaTagihan.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtSisaTagihan.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtSisaTagihan.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtSisaTagihan.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtSisaTagihan.Size = new System.Drawing.Size(109, 20);
        this.txtSisaTagihan.TabIndex = 73;
        this.txtSisaTagihan.TabStop = false;
        // 
        // lblSisaTagihan
        // 
        this.lblSisaTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblSisaTagihan.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblSisaTagihan.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSisaTagihan.Location = new System.Drawing.Point(313, 9);
        this.lblSisaTagihan.Name = StringTable.GetString2(-1716683810);
        this.lblSisaTagihan.Size = new System.Drawing.Size(80, 13);
        this.lblSisaTagihan.TabIndex = 74;
        this.lblSisaTagihan.Text = StringTable.GetString2(-1717054339);
        // 
        // btnPtg
        // 
        this.btnPtg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnPtg.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717054359))));
        this.btnPtg.Location = new System.Drawing.Point(729, 4);
        this.btnPtg.Name = StringTable.GetString2(-1717054400);
        this.btnPtg.Size = new System.Drawing.Size(27, 23);
        this.btnPtg.TabIndex = 72;
        this.btnPtg.TabStop = false;
        this.btnPtg.Click += new System.EventHandler(this.btnPtg_Click);
        // 
        // lblKeterangan
        // 
        this.lblKeterangan.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblKeterangan.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblKeterangan.Location = new System.Drawing.Point(11, 36);
        this.lblKeterangan.Name = StringTable.GetString2(-1716754545);
        this.lblKeterangan.Size = new System.Drawing.Size(76, 13);
        this.lblKeterangan.TabIndex = 60;
        this.lblKeterangan.Text = StringTable.GetString2(-1716756906);
        // 
        // lblLunas
        // 
        this.lblLunas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblLunas.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblLunas.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblLunas.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblLunas.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblLunas.Location = new System.Drawing.Point(545, 32);
        this.lblLunas.Name = StringTable.GetString2(-1716773755);
        this.lblLunas.Size = new System.Drawing.Size(62, 13);
        this.lblLunas.TabIndex = 31;
        this.lblLunas.Text = StringTable.GetString2(-1717046861);
        // 
        // chkLunas
        // 
        this.chkLunas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.chkLunas.Location = new System.Drawing.Point(612, 29);
        this.chkLunas.Name = StringTable.GetString2(-1717046875);
        this.chkLunas.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.chkLunas.Properties.Appearance.Options.UseFont = true;
        this.chkLunas.Properties.Caption = string.Empty;
        this.chkLunas.Size = new System.Drawing.Size(26, 19);
        this.chkLunas.TabIndex = 30;
        this.chkLunas.CheckedChanged += new System.EventHandler(this.chkLunas_CheckedChanged);
        // 
        // lblReferensi
        // 
        this.lblReferensi.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblReferensi.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblReferensi.Location = new System.Drawing.Point(457, 59);
        this.lblReferensi.Name = StringTable.GetString2(-1716773710);
        this.lblReferensi.Size = new System.Drawing.Size(67, 13);
        this.lblReferensi.TabIndex = 35;
        this.lblReferensi.Text = StringTable.GetString2(-1717046889);
        // 
        // txtReferensi
        // 
        this.txtReferensi.Location = new System.Drawing.Point(526, 56);
        this.txtReferensi.Name = StringTable.GetString2(-1717073471);
        this.txtReferensi.Properties.ValidateOnEnterKey = true;
        this.txtReferensi.Size = new System.Drawing.Size(104, 20);
        this.txtReferensi.TabIndex = 9;
        this.txtReferensi.EditValueChanged += new System.EventHandler(this.txtReferensi_EditValueChanged);
        // 
        // lblTermin
        // 
        this.lblTermin.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTermin.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTermin.Location = new System.Drawing.Point(457, 35);
        this.lblTermin.Name = StringTable.GetString2(-1716773791);
        this.lblTermin.Size = new System.Drawing.Size(67, 13);
        this.lblTermin.TabIndex = 31;
        this.lblTermin.Text = StringTable.GetString2(-1716836662);
        // 
        // cbTermin
        // 
        this.cbTermin.Location = new System.Drawing.Point(526, 32);
        this.cbTermin.Name = StringTable.GetString2(-1717046887);
        this.cbTermin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cbTermin.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cbTermin.Size = new System.Drawing.Size(104, 20);
        this.cbTermin.TabIndex = 8;
        this.cbTermin.SelectedIndexChanged += new System.EventHandler(this.cbTermin_SelectedIndexChanged);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.deJatuhTempo);
        this.panel1.Controls.Add(this.lblReferensi);
        this.panel1.Controls.Add(this.deTglJthTmp);
        this.panel1.Controls.Add(this.lblTglJthTmp);
        this.panel1.Controls.Add(this.txtMataUang);
        this.panel1.Controls.Add(this.lblSd);
        this.panel1.Controls.Add(this.txtReferensi);
        this.panel1.Controls.Add(this.lblKonsumen);
        this.panel1.Controls.Add(this.lkKonsumen);
        this.panel1.Controls.Add(this.lblKurs);
        this.panel1.Controls.Add(this.lblTermin);
        this.panel1.Controls.Add(this.lblMataUang);
        this.panel1.Controls.Add(this.cbTermin);
        this.panel1.Controls.Add(this.lblKontrak);
        this.panel1.Controls.Add(this.lblTanggal);
        this.panel1.Controls.Add(this.lblNoAR);
        this.panel1.Controls.Add(this.panel5);
        this.panel1.Controls.Add(this.txtNoAR);
        this.panel1.Controls.Add(this.deTgl);
        this.panel1.Controls.Add(this.lkKontrak);
        this.panel1.Controls.Add(this.txtKurs);
        this.panel1.Controls.Add(this.btnBrows);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = StringTable.GetString2(-1716754785);
        this.panel1.Size = new System.Drawing.Size(762, 106);
        this.panel1.TabIndex = 0;
        // 
        // deJatuhTempo
        // 
        this.deJatuhTempo.EditValue = null;
        this.deJatuhTempo.Location = new System.Drawing.Point(82, 78);
        this.deJatuhTempo.Name = StringTable.GetString2(-1716754649);
        this.deJatuhTempo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.deJatuhTempo.Properties.ValidateOnEnterKey = true;
        this.deJatuhTempo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.deJatuhTempo.Size = new System.Drawing.Size(129, 20);
        this.deJatuhTempo.TabIndex = 75;
        this.deJatuhTempo.EditValueChanged += new System.EventHandler(this.deJatuhTempo_EditValueChanged);
        this.deJatuhTempo.Enter += new System.EventHandler(this.deJatuhTempo_Enter);
        // 
        // deTglJthTmp
        // 
        this.deTglJthTmp.EditValue = null;
        this.deTglJthTmp.Location = new System.Drawing.Point(82, 55);
        this.deTglJthTmp.Name = StringTable.GetString2(-1716754667);
        this.deTglJthTmp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.deTglJthTmp.Properties.ValidateOnEnterKey = true;
        this.deTglJthTmp.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.deTglJthTmp.Size = new System.Drawing.Size(129, 20);
        this.deTglJthTmp.TabIndex = 74;
        this.deTglJthTmp.EditValueChanged += new System.EventHandler(this.deTglJthTmp_EditValueChanged);
        this.deTglJthTmp.Enter += new System.EventHandler(this.deTglJthTmp_Enter);
        // 
        // lblTglJthTmp
        // 
        this.lblTglJthTmp.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTglJthTmp.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTglJthTmp.Location = new System.Drawing.Point(9, 58);
        this.lblTglJthTmp.Name = StringTable.GetString2(-1716773635);
        this.lblTglJthTmp.Size = new System.Drawing.Size(70, 13);
        this.lblTglJthTmp.TabIndex = 76;
        this.lblTglJthTmp.Text = StringTable.GetString2(-1716754566);
        // 
        // txtMataUang
        // 
        this.txtMataUang.Location = new System.Drawing.Point(325, 32);
        this.txtMataUang.Name = StringTable.GetString2(-1716602203);
        this.txtMataUang.Size = new System.Drawing.Size(126, 20);
        this.txtMataUang.TabIndex = 5;
        // 
        // lblSd
        // 
        this.lblSd.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        this.lblSd.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblSd.Location = new System.Drawing.Point(52, 81);
        this.lblSd.Name = StringTable.GetString2(-1716734348);
        this.lblSd.Size = new System.Drawing.Size(34, 13);
        this.lblSd.TabIndex = 77;
        this.lblSd.Text = StringTable.GetString2(-1716754595);
        // 
        // lblKonsumen
        // 
        this.lblKonsumen.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblKonsumen.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblKonsumen.Location = new System.Drawing.Point(243, 12);
        this.lblKonsumen.Name = StringTable.GetString2(-1716764941);
        this.lblKonsumen.Size = new System.Drawing.Size(76, 13);
        this.lblKonsumen.TabIndex = 62;
        this.lblKonsumen.Text = StringTable.GetString2(-1716747350);
        // 
        // lkKonsumen
        // 
        this.lkKonsumen.Location = new System.Drawing.Point(325, 9);
        this.lkKonsumen.Name = StringTable.GetString2(-1716754636);
        this.lkKonsumen.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.lkKonsumen.Properties.NullText = string.Empty;
        this.lkKonsumen.Size = new System.Drawing.Size(126, 20);
        this.lkKonsumen.TabIndex = 4;
        this.lkKonsumen.EditValueChanged += new System.EventHandler(this.lkKonsumen_EditValueChanged);
        this.lkKonsumen.Enter += new System.EventHandler(this.lkKonsumen_Enter);
        // 
        // lblKurs
        // 
        this.lblKurs.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblKurs.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblKurs.Location = new System.Drawing.Point(243, 58);
        this.lblKurs.Name = StringTable.GetString2(-1716758404);
        this.lblKurs.Size = new System.Drawing.Size(76, 13);
        this.lblKurs.TabIndex = 60;
        this.lblKurs.Text = StringTable.GetString2(-1716756981);
        // 
        // lblMataUang
        // 
        this.lblMataUang.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblMataUang.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblMataUang.Location = new System.Drawing.Point(243, 35);
        this.lblMataUang.Name = StringTable.GetString2(-1716773543);
        this.lblMataUang.Size = new System.Drawing.Size(76, 13);
        this.lblMataUang.TabIndex = 59;
        this.lblMataUang.Text = StringTable.GetString2(-1716773554);
        // 
        // lblKontrak
        // 
        this.lblKontrak.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblKontrak.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblKontrak.Location = new System.Drawing.Point(4, 35);
        this.lblKontrak.Name = StringTable.GetString2(-1716683970);
        this.lblKontrak.Size = new System.Drawing.Size(76, 13);
        this.lblKontrak.TabIndex = 57;
        this.lblKontrak.Text = StringTable.GetString2(-1716550157);
        // 
        // lblTanggal
        // 
        this.lblTanggal.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTanggal.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTanggal.Location = new System.Drawing.Point(457, 12);
        this.lblTanggal.Name = StringTable.GetString2(-1716758431);
        this.lblTanggal.Size = new System.Drawing.Size(67, 13);
        this.lblTanggal.TabIndex = 56;
        this.lblTanggal.Text = StringTable.GetString2(-1716758435);
        // 
        // lblNoAR
        // 
        this.lblNoAR.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblNoAR.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblNoAR.Location = new System.Drawing.Point(4, 12);
        this.lblNoAR.Name = StringTable.GetString2(-1716773520);
        this.lblNoAR.Size = new System.Drawing.Size(76, 13);
        this.lblNoAR.TabIndex = 55;
        this.lblNoAR.Text = StringTable.GetString2(-1716758451);
        // 
        // panel5
        // 
        this.panel5.Controls.Add(this.lblArea);
        this.panel5.Controls.Add(this.lblUser);
        this.panel5.Controls.Add(this.lblJam);
        this.panel5.Controls.Add(this.txtTime);
        this.panel5.Controls.Add(this.txtUser);
        this.panel5.Controls.Add(this.txtArea);
        this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
        this.panel5.Location = new System.Drawing.Point(625, 0);
        this.panel5.Name = StringTable.GetString2(-1716754861);
        this.panel5.Size = new System.Drawing.Size(137, 106);
        this.panel5.TabIndex = 10;
        // 
        // lblArea
        // 
        this.lblArea.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblArea.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblArea.Location = new System.Drawing.Point(9, 59);
        this.lblArea.Name = StringTable.GetString2(-1716773465);
        this.lblArea.Size = new System.Drawing.Size(51, 13);
        this.lblArea.TabIndex = 64;
        this.lblArea.Text = StringTable.GetString2(-1716758472);
        // 
        // lblUser
        // 
        this.lblUser.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblUser.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblUser.Location = new System.Drawing.Point(6, 35);
        this.lblUser.Name = StringTable.GetString2(-1716758486);
        this.lblUser.Size = new System.Drawing.Size(54, 13);
        this.lblUser.TabIndex = 61;
        this.lblUser.Text = StringTable.GetString2(-1716758523);
        // 
        // lblJam
        // 
        this.lblJam.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblJam.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblJam.Location = new System.Drawing.Point(6, 12);
        this.lblJam.Name = StringTable.GetString2(-1716758520);
        this.lblJam.Size = new System.Drawing.Size(54, 13);
        this.lblJam.TabIndex = 60;
        this.lblJam.Text = StringTable.GetString2(-1716757533);
        // 
        // LedgerEntryForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(762, 408);
        this.Controls.Add(this.gridControl1);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.panel2);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717054403);
        this.Text = StringTable.GetString2(-1717054441);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LedgerEntryForm2_FormClosing);
        this.Load += new System.EventHandler(this.LedgerEntryForm2_Load);
        this.Shown += new System.EventHandler(this.LedgerEntryForm2_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LedgerEntryForm2_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.lkKontrak.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKurs.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtKeterangan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtJumlah.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTgl.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTgl.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtNoAR.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
        this.panel3.ResumeLayout(false);
        this.panel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
        this.panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalBayar.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSisaTagihan.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkLunas.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtReferensi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbTermin.Properties)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.deJatuhTempo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deJatuhTempo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTglJthTmp.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deTglJthTmp.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMataUang.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkKonsumen.Properties)).EndInit();
        this.panel5.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

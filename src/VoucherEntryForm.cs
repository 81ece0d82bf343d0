/*
 * Drives a DevExpress grid in which each row pairs an item's current count with a newly typed
 * count, derives their difference, and keeps receivable or payable detail tables keyed by the
 * row's movement number. Typing an item code passes through ValidatingEditor, which looks the item
 * up and parks it in recordData, then through CellValueChanged, which fills the row and its
 * balances from LoadBalances. SaveMovements checks detail counts, batches an insert plus price and
 * stock entries per changed row, then batches posting lines from AddPostingLines. The editMode
 * field, raised by MarkModified and reset to Browse after saves and renewals, decides when leaving
 * the screen prompts to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class VoucherEntryForm : XtraForm
{
    /// <summary>
    /// The session-bound helpers are built once in the constructor from SharedState.CurrentSession.
    /// lookupBinder is replaced by a fresh instance on every ResetScreen, so whatever it holds does
    /// not survive a reset.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private ProfileStore profileStore;
    private RecordLookup recordLookup;

    // In-memory tables for the grid and the receivable/payable details.
    private DataTable movementTable;
    /// <summary>
    /// Receivable detail rows, matched to grid rows by the movement number in their first column.
    /// LoadDetailRows appends to it, CellValueChanged and btnSil_Click remove a movement's rows,
    /// CountReceivables counts them, and CodeEntryForm is handed this same instance to edit.
    /// </summary>
    private DataTable receivableTable;
    /// <summary>
    /// Payable detail rows for negative differences. It has the same columns as receivableTable
    /// plus one extra text column before the last, and ItemEditorForm receives this instance
    /// together with accountTable.
    /// </summary>
    private DataTable payableTable;
    /// <summary>
    /// Rebuilt by LoadAccounts from a query filtered on the operation type shown in cboIslemTuru,
    /// so changing that combo replaces its contents.
    /// </summary>
    private DataTable accountTable;
    /// <summary>
    /// Set to zero by CreateMovementTable and incremented in CellValueChanged each time an item
    /// code is entered into a row.
    /// </summary>
    private int newRowCounter;
    /// <summary>
    /// Running posting line number shared by both AddPostingLines calls of one batch. It is
    /// incremented before each DistributeAmount call and reset to zero after the batch runs.
    /// Example: two receivable lines take 1 and 2, their balancing line takes 3, and the payable
    /// lines continue from 4.
    /// </summary>
    private int lineNumber;

    /// <summary>
    /// Set by InitNewRow when the grid's new-item row starts and cleared by ValidateRow.
    /// ValidatingEditor refuses a typed item code while it is false, which keeps item codes from
    /// being retyped into rows that already exist.
    /// </summary>
    private bool isNewRow = false;
    /// <summary>
    /// Browse after construction, load, save and renewal; MarkModified moves Browse or Update to
    /// Edit. FormClosing, cbHareketliRapor_EditValueChanging and ConfirmFilterChange ask to save
    /// when it is Edit or New.
    /// </summary>
    private BeepPlayer.EditMode editMode;

    /// <summary>
    /// Container that owns designer components such as tmrSaat; Dispose releases it.
    /// </summary>
    private IContainer components;
    private PanelControl panelButtons;
    private Panel panelClose;
    private SimpleButton btnYeni;
    private SimpleButton btnCikis;
    private SimpleButton btnKaydet;
    /// <summary>
    /// Its DataSource is the movementTable instance. RecalculateTotal and SaveMovements read rows
    /// through DataSource, so they see whatever table is bound at that moment.
    /// </summary>
    private GridControl gcDonemHareketleri;
    private GridView gvDonemHareketleri;
    private GridView gvDetay;
    private TextEdit txtSaat;
    private TextEdit txtUserId;
    private GridColumn gdcUrunKodu;
    private GridColumn gdcUrunAdi;
    private GridColumn gdcBirim;
    private SimpleButton btnIslemYap;
    private SimpleButton btnSil;
    private GridColumn gdcHareketNo;
    private GridColumn gdcDurum;
    /// <summary>
    /// Enabled in InitializeComponent with a 1000 ms interval; each tick writes the current time
    /// into txtSaat.
    /// </summary>
    private System.Windows.Forms.Timer tmrSaat;
    /// <summary>
    /// Hidden box whose value ResetScreen sets to Settings2.ActiveScope. AddPostingLines passes it
    /// to DistributeAmount, and btnSec_Click uses its text as the payable editor's title.
    /// </summary>
    private TextEdit txtDonemAy;
    private SimpleButton btnSec;
    private GridColumn gdcNevi;
    private Panel panelBottom;
    private Panel panelBottomRight;
    private Panel panelTop;
    private Panel panelUser;
    private LabelControl lblKullanici;
    private LabelControl lblSaat;
    private RepositoryItemTextEdit repUrunKodu;
    private LabelControl lblMusteri;
    private LookUpEdit cboMusteri;
    private GridColumn gdcTaksitTutari;
    private GridColumn gdcTaksitBakiye;
    private GridColumn gdcTaksitOdemesi;
    private GridColumn gdcOran;
    private GridColumn gdcTutar;
    private RepositoryItemTextEdit repIslemBedeli;
    /// <summary>
    /// When checked, the grid shows saved rows for the document month read-only and saving is
    /// disabled. Deletions in btnSil_Click then also queue database removals and reversals.
    /// </summary>
    private CheckEdit cbHareketliRapor;
    private LabelControl lblDonemBilgi;
    private DateEdit dtpBelgeTarihi;
    private LabelControl lblBelgeTarihi;
    private GridColumn gdcBorc;
    private GridColumn gdcAlacak;
    private GridColumn gdcBakiye;
    private LabelControl lblIslemTuru;
    private ComboBoxEdit cboIslemTuru;
    private GridColumn gdcMusteri;
    private GridColumn gdcIlkBakiye;
    private GridColumn gdcTarih;
    private GridColumn gdcKaynak;
    private SimpleButton btnAktar;

    /// <summary>
    /// Hand-off between ValidatingEditor and CellValueChanged. ValidatingEditor stores the
    /// looked-up item before the grid commits the typed code, and CellValueChanged reads it back
    /// after the commit and clears it with ResetValues.
    /// </summary>
    private RecordData recordData = new RecordData();
    /// <summary>
    /// Fill name for movement queries and the table that btnSil_Click deletes from; SaveMovements
    /// inserts through the same StringTable text.
    /// </summary>
    private string movementTableName = StringTable.GetString2(-1716988042);
    /// <summary>
    /// Passed to ProfileStore and to the price calculator and detail queries, scoping the price,
    /// link and detail entries this screen writes or reads.
    /// </summary>
    private string moduleCode = StringTable.GetString2(-1716991272);
    private string defaultCode = string.Empty;

    /// <summary>
    /// InitializeComponent must run first, because ApplyEditMode at the end touches buttons created
    /// there. Starting in Browse leaves btnIslemYap and btnSec disabled until a mode change or a
    /// row selection enables them.
    /// </summary>
    public VoucherEntryForm()
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        recordLookup = new RecordLookup(SharedState.CurrentSession);

        lookupBinder = new LookupBinder();
        bootstrapper = new Bootstrapper();
        profileStore = new ProfileStore(moduleCode);
        this.editMode = BeepPlayer.EditMode.Browse;

        ApplyEditMode();
    }

    /// <summary>
    /// ResetScreen refills cboIslemTuru, and that combo's SelectedIndexChanged handler calls
    /// MarkModified. If the refill changes the selection the mode becomes Edit, so Browse is set
    /// again afterwards to start the screen unmodified.
    /// </summary>
    private void VoucherEntryForm_Load(object sender, EventArgs e)
    {
        ResetScreen();
        this.editMode = BeepPlayer.EditMode.Browse;
    }

    /// <summary>
    /// The number depends only on dtpBelgeTarihi. Calls made during one save, in SaveMovements,
    /// AddPostingLines and AddDetailPostings, therefore agree as long as the date is not changed in
    /// between.
    /// </summary>
    private string GetDocumentNumber()
    {
        return BuildDocumentNumber();
    }

    /// <summary>
    /// Returns a StringTable prefix followed by the document date in a StringTable format;
    /// documents whose dates format to the same text share one number.
    /// </summary>
    private string BuildDocumentNumber()
    {
        return StringTable.GetString2(-1716988884) + dtpBelgeTarihi.DateTime.ToString(StringTable.GetString2(-1716988898));
    }

    /// <summary>
    /// Builds a new instance rather than clearing rows, so the grid stays bound to the old table
    /// until a caller reassigns DataSource, as ResetScreen and LoadMovements do right after.
    /// </summary>
    private void CreateMovementTable()
    {
        movementTable = null;

        movementTable = new DataTable(StringTable.GetString2(-1716737363));
        // The first ten columns are added without a type, so they default to string, and the
        // state, kind and source comparisons elsewhere read them as text.
        movementTable.Columns.Add(StringTable.GetString2(-1716777419));
        movementTable.Columns.Add(StringTable.GetString2(-1716737392));
        movementTable.Columns.Add(StringTable.GetString2(-1716606064));
        movementTable.Columns.Add(StringTable.GetString2(-1716755260));
        movementTable.Columns.Add(StringTable.GetString2(-1716760493));
        movementTable.Columns.Add(StringTable.GetString2(-1716729436));
        movementTable.Columns.Add(StringTable.GetString2(-1717517472));
        movementTable.Columns.Add(StringTable.GetString2(-1716748054));
        movementTable.Columns.Add(StringTable.GetString2(-1716708561));
        movementTable.Columns.Add(StringTable.GetString2(-1716729196));
        // Nine decimal columns hold balances, counts, difference, opening difference, rate and
        // line total. A cell that was never assigned holds DBNull, which is why readers go through
        // BeepPlayer.ToDecimal.
        movementTable.Columns.Add(StringTable.GetString2(-1717532139), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1717529097), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1716729315), typeof(decimal));
        movementTable.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));
        // Date column, filled with the document date for new rows and with the stored value for
        // loaded ones.
        movementTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));

        newRowCounter = 0;
    }

    /// <summary>
    /// Has the same name and the same six columns as receivableTable. LoadAccounts calls this
    /// before refilling, which discards earlier account rows.
    /// </summary>
    private void CreateAccountTable()
    {
        accountTable = null;

        accountTable = new DataTable(StringTable.GetString2(-1716596438));
        accountTable.Columns.Add(StringTable.GetString2(-1716777419));
        accountTable.Columns.Add(StringTable.GetString2(-1717118314));
        accountTable.Columns.Add(StringTable.GetString2(-1716737392));
        accountTable.Columns.Add(StringTable.GetString2(-1716729436));
        accountTable.Columns.Add(StringTable.GetString2(-1717147871));
        accountTable.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Replaces both detail tables with empty ones, so any detail rows entered for unsaved
    /// movements are dropped. ResetScreen and LoadMovements call it before new rows are added.
    /// </summary>
    private void CreateDetailTables()
    {
        receivableTable = null;

        receivableTable = new DataTable(StringTable.GetString2(-1716596438));
        receivableTable.Columns.Add(StringTable.GetString2(-1716777419));
        receivableTable.Columns.Add(StringTable.GetString2(-1717118314));
        receivableTable.Columns.Add(StringTable.GetString2(-1716737392));
        receivableTable.Columns.Add(StringTable.GetString2(-1716729436));
        receivableTable.Columns.Add(StringTable.GetString2(-1717147871));
        receivableTable.Columns.Add(StringTable.GetString2(-1716729579));

        payableTable = null;

        // The payable table gets its own name and the extra column that ItemEditorForm and
        // LoadDetailRows use.
        payableTable = new DataTable(StringTable.GetString2(-1717529117));
        payableTable.Columns.Add(StringTable.GetString2(-1716777419));
        payableTable.Columns.Add(StringTable.GetString2(-1717118314));
        payableTable.Columns.Add(StringTable.GetString2(-1716737392));
        payableTable.Columns.Add(StringTable.GetString2(-1716729436));
        payableTable.Columns.Add(StringTable.GetString2(-1717147871));
        payableTable.Columns.Add(StringTable.GetString2(-1717070241));
        payableTable.Columns.Add(StringTable.GetString2(-1716729579));
    }

    // Applies current screen/workflow state to enable or disable related controls.
    private void ApplyEditMode()
    {
        // Modes other than the three cases, such as Update, leave the controls untouched. Edit
        // does not change btnSec, so SelectionChanged keeps deciding whether it is enabled.
        switch (this.editMode)
        {
            case BeepPlayer.EditMode.New:
                btnIslemYap.Enabled = false;
                btnSec.Enabled = false;

                btnYeni.Image = iResLib.Properties.Resources.refresh_16;
                btnYeni.Text = StringTable.GetString2(-1716773378);

                // Unlocks cboMusteri for new entries unless SetCustomerReadOnly finds the access
                // right that forces it read-only.
                SetCustomerReadOnly(false);

                return;
            // Update is the same state as Edit.
            case BeepPlayer.EditMode.Edit:
                btnIslemYap.Enabled = true;

                btnYeni.Image = iResLib.Properties.Resources.refresh_16;
                return;
            case BeepPlayer.EditMode.Browse:
                btnIslemYap.Enabled = false;
                btnSec.Enabled = false;
                btnYeni.Image = iResLib.Properties.Resources.refresh_16;

                // Browse also resets the status bar text, which the other modes leave as it was.
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);

                return;
        }
    }

    /// <summary>
    /// Rebuilds the screen to its starting state: a fresh lookup binder, default values, empty
    /// tables and a rebound grid. The grid is unbound first and rebound to the new movementTable at
    /// the end, so it never points at a table that is being replaced.
    /// </summary>
    private void ResetScreen()
    {
        lookupBinder = new LookupBinder();
        // If the box was checked, unchecking it fires EditValueChanging, which clears rows and
        // prompts only in Edit or New, and then CheckedChanged, which restores the entry layout.
        // Callers enter with Browse set, so no prompt appears.
        cbHareketliRapor.Checked = false;

        txtDonemAy.EditValue = Settings2.ActiveScope;

        cboMusteri.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754284));
        defaultCode = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));

        gcDonemHareketleri.DataSource = null;

        txtUserId.EditValue = Bootstrapper.CurrentUser;

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // The last flag passed to BindLookUpWithOptions is false in Server and Standalone modes
        // and true in any other mode.
        if (Settings2.aiom == Settings2.AppMode.Server || Settings2.aiom == Settings2.AppMode.Standalone)
        {
            lookupBinder.BindLookUpWithOptions(cboMusteri, string.Empty, true, false);
        }
        else
        {
            lookupBinder.BindLookUpWithOptions(cboMusteri, string.Empty, true, true);
        }

        lookupService.FillComboWithEnable(cboIslemTuru, true);

        CreateMovementTable();
        CreateDetailTables();

        CreateAccountTable();

        // Fills accountTable for the operation type now selected in cboIslemTuru.
        LoadAccounts(null);

        // Resets the posting line counter for the next save.
        lineNumber = 0;

        // Setting the date raises EditValueChanged, which updates the period label. The report box
        // was unchecked above, so saved movements are not reloaded here.
        dtpBelgeTarihi.DateTime = DateTime.Today;

        // Applies amount formatting to the new-count editor and to the balance, count and
        // difference columns.
        BeepPlayer.ApplyStyle(repIslemBedeli);
        BeepPlayer.FormatAmount(gdcBorc);
        BeepPlayer.FormatAmount(gdcAlacak);
        BeepPlayer.FormatAmount(gdcBakiye);
        BeepPlayer.FormatAmount(gdcTaksitTutari);
        BeepPlayer.FormatAmount(gdcTaksitBakiye);
        BeepPlayer.FormatAmount(gdcTaksitTutari);
        BeepPlayer.FormatAmount(gdcTaksitOdemesi);
        gcDonemHareketleri.DataSource = movementTable;
        gdcUrunKodu.OptionsColumn.AllowEdit = true;
    }

    /// <summary>
    /// When bootstrapper.HasAccess reports the checked right at Read level, cboMusteri is forced
    /// read-only whatever the argument; otherwise the argument decides.
    /// </summary>
    private void SetCustomerReadOnly(bool readOnly)
    {
        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Read, false) == true)
        {
            cboMusteri.Properties.ReadOnly = true;
        }
        else
        {
            cboMusteri.Properties.ReadOnly = readOnly;
        }
    }

    private void RefreshRowState(bool value)
    {
    }

    /// <summary>
    /// Shows the last second of the document day in lblDonemBilgi and puts the month name and year
    /// into the report checkbox caption. Example: a document day D becomes midnight of D+1 minus
    /// one second, that is D at 23:59:59.
    /// </summary>
    private void UpdatePeriodInfo()
    {
        DateTime periodEnd;

        periodEnd = new DateTime(dtpBelgeTarihi.DateTime.Year, dtpBelgeTarihi.DateTime.Month, dtpBelgeTarihi.DateTime.Day);
        periodEnd = periodEnd.AddDays(1);
        periodEnd = periodEnd.AddSeconds(-1);

        lblDonemBilgi.Text = StringTable.GetString2(-1717517245) + periodEnd.ToString();
        cbHareketliRapor.Text = StringTable.GetString2(-1717514648) + BeepPlayer.GetMonthName(dtpBelgeTarihi.DateTime.Month) + StringTable.GetString2(-1716771662) + dtpBelgeTarihi.DateTime.Year.ToString();
    }

    /// <summary>
    /// Only Browse and Update switch to Edit; New and Edit stay as they are. ApplyEditMode
    /// therefore runs just on the transition and not on every later change.
    /// </summary>
    private void MarkModified()
    {
        if (this.editMode == BeepPlayer.EditMode.Browse || this.editMode == BeepPlayer.EditMode.Update)
        {
            this.editMode = BeepPlayer.EditMode.Edit;

            ApplyEditMode();
        }
    }

    /// <summary>
    /// Sums the line-total column of the bound table and rounds it to Settings2.DecimalPlaces
    /// before marking the screen modified. With no bound table it returns without touching the
    /// mode.
    /// </summary>
    private void RecalculateTotal()
    {
        decimal total;

        total = (decimal)0.00;

        DataTable table = (DataTable)gcDonemHareketleri.DataSource;

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
        }

        total = Math.Round(total, Settings2.DecimalPlaces);

        MarkModified();
    }

    /// <summary>
    /// Concatenates StringTable fragments, GetSeparator texts and LocaleAliasTable alias entries
    /// into the column part that BuildBalanceQuery embeds. Changing any fragment changes the SQL
    /// that LoadBalances runs.
    /// </summary>
    private string BuildBalanceColumns()
    {
        return StringTable.GetString2(-1717514726) + GetSeparator() + StringTable.GetString2(-1717516141) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717515386) + GetSeparator() + StringTable.GetString2(-1717515500) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717515760) + GetSeparator() + StringTable.GetString2(-1717512794) + GetSeparator() + StringTable.GetString2(-1717513146) + GetSeparator() + StringTable.GetString2(-1717512454) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717513746) + GetSeparator() + StringTable.GetString2(-1717513902) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717514170) + GetSeparator() + StringTable.GetString2(-1717513271) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717513552) + GetSeparator() + StringTable.GetString2(-1717513659) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717510911) + GetSeparator() + StringTable.GetString2(-1717511000) + GetSeparator() + StringTable.GetString2(-1717510316) + GetSeparator() + StringTable.GetString2(-1717510614) + GetSeparator() + StringTable.GetString2(-1717506969);
    }

    /// <summary>
    /// Single separator text, used between fragments in both query builders.
    /// </summary>
    private string GetSeparator()
    {
        return StringTable.GetString2(-1717289225);
    }

    /// <summary>
    /// Wraps the operation type text and the BuildBalanceColumns output in further fragments to
    /// form the full balance query. LoadBalances binds its date, period, operation and item
    /// parameters.
    /// </summary>
    private string BuildBalanceQuery()
    {
        return StringTable.GetString2(-1717511977) + cboIslemTuru.Text + StringTable.GetString2(-1717511274) + BuildBalanceColumns() + StringTable.GetString2(-1717516141) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717511532) + GetSeparator() + StringTable.GetString2(-1717515500) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717511642) + GetSeparator() + StringTable.GetString2(-1717492288) + GetSeparator() + StringTable.GetString2(-1717492635) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717511642) + GetSeparator() + StringTable.GetString2(-1717513902) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717491860) + GetSeparator() + StringTable.GetString2(-1717512454) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717492013) + GetSeparator() + StringTable.GetString2(-1717513271) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717492133) + GetSeparator() + StringTable.GetString2(-1717513659) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717493276) + GetSeparator() + StringTable.GetString2(-1717493361) + GetSeparator() + StringTable.GetString2(-1717493681) + GetSeparator() + StringTable.GetString2(-1717492967) + GetSeparator() + StringTable.GetString2(-1717517078) + StringTable.GetString2(-1717490214);
    }

    /// <summary>
    /// Returns debit, credit, balance and current balance for one item as of the document date. All
    /// four are zero when the operation type is empty, the query fails or no rows come back. From
    /// dtpBelgeTarihi it derives the day's start and last second, the first of its month, the
    /// previous month and year, a period start, and the last second before the month began.
    /// </summary>
    private void LoadBalances(string itemCode, out decimal debit, out decimal credit, out decimal balance, out decimal currentBalance)
    {
        int month = 0;
        string query = string.Empty;

        // Out parameters must be assigned on every return path, so they start at zero.
        debit = (decimal)0;
        credit = (decimal)0;
        balance = (decimal)0;
        currentBalance = (decimal)0;

        int year = 0;
        int previousMonth = 0;
        int previousYear = 0;

        DateTime documentDate = new DateTime(dtpBelgeTarihi.DateTime.Year, dtpBelgeTarihi.DateTime.Month, dtpBelgeTarihi.DateTime.Day);
        DateTime dayStart = documentDate;

        // documentDate now holds the last second of the document day, which is used as the upper
        // bound parameter.
        documentDate = documentDate.AddDays(1);
        documentDate = documentDate.AddSeconds(-1);

        DateTime periodStart;
        DateTime monthStart = new DateTime(documentDate.Year, documentDate.Month, 1);

        month = documentDate.Month;
        year = documentDate.Year;

        // Month 1 wraps to month 12 of the previous year; any other month steps back by one within
        // the same year.
        if (documentDate.Month == 1)
        {
            previousYear = documentDate.Year - 1;
            previousMonth = 12;
        }
        else
        {
            previousYear = documentDate.Year;
            previousMonth = documentDate.Month - 1;
        }

        // The period start follows the fiscal limits in Settings2. In the end year it is the first
        // of Settings2.EndMonth, in the start year the first of Settings2.OpeningMonth, and
        // otherwise the first of the document month. When both years are the same, the end-year
        // branch wins because it is tested first.
        if (year == Settings2.EndYear)
        {
            periodStart = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
        }
        else if (year == Settings2.StartYear)
        {
            periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        }
        else
        {
            periodStart = new DateTime(year, month, 1);
        }

        // periodEnd is the last second of the previous month; for a document in month 1 of year Y
        // it is the last second of month 12 of Y-1.
        DateTime previousDay = monthStart.AddDays(-1);
        DateTime periodEnd = new DateTime(previousDay.Year, previousDay.Month, previousDay.Day, 23, 59, 59);

        // An empty operation type cannot be queried, so the user is warned, focus moves to the
        // combo, and zeros are returned.
        if (cboIslemTuru.Text.ToString().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            cboIslemTuru.Focus();

            debit = (decimal)0.00;
            credit = (decimal)0.00;
            balance = (decimal)0.00;
            currentBalance = (decimal)0.00;

            return;
        }

        query = BuildBalanceQuery();
        database.Prepare(query);

        database.AddParameter(StringTable.GetString2(-1717204219), periodStart);
        database.AddParameter(StringTable.GetString2(-1717204236), periodEnd);
        database.AddParameter(StringTable.GetString2(-1716755217), monthStart);
        database.AddParameter(StringTable.GetString2(-1716774203), documentDate);
        database.AddParameter(StringTable.GetString2(-1717517300), dayStart);
        database.AddParameter(StringTable.GetString2(-1717516293), previousMonth);
        database.AddParameter(StringTable.GetString2(-1717516307), previousYear);
        database.AddParameter(StringTable.GetString2(-1716780076), cboIslemTuru.Text);
        database.AddParameter(StringTable.GetString2(-1716724850), itemCode);
        DataTable result = null;
        // A positive Fill result is treated as failure throughout this form; the outputs are
        // returned as zero.
        if (database.Fill(movementTableName, ref result, true) > 0)
        {
            debit = (decimal)0.00;
            credit = (decimal)0.00;
            balance = (decimal)0.00;
            currentBalance = (decimal)0.00;
            return;
        }

        if (result != null)
        {
            // Each returned row overwrites the outputs, so with several rows the last row's values
            // are the ones returned.
            foreach (DataRow balanceRow in result.Rows)
            {
                BeepPlayer.ToText(balanceRow[StringTable.GetString2(-1716596438)]);

                debit = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1716844100)]);
                credit = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1716737810)]);
                balance = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1716737838)]);
                currentBalance = BeepPlayer.ToDecimal(balanceRow[StringTable.GetString2(-1716988077)]);
            }

            result = null;
        }
    }

    /// <summary>
    /// Validates first, then writes in two batches. The first batch holds the movement inserts with
    /// their price and stock entries. The second holds audit records and the posting lines that
    /// AddPostingLines builds by querying what the first batch stored. Once both batches have run,
    /// the grid rows are cleared whether they succeeded or not.
    /// </summary>
    private void SaveMovements()
    {
        QueryBuilder2 query;
        decimal difference;
        int result = -1;
        string documentNumber, movementNumber, source, itemCode;
        int processedCount = 0;
        int writtenCount = 0;

        // Reads rows from the grid's bound table; nothing happens if the grid is unbound.
        DataTable table = (DataTable)gcDonemHareketleri.DataSource;

        if (table == null)
        {
            return;
        }

        string unit;
        DateTime documentDate;
        string kind;
        decimal newCount, currentCount;
        string errorText = string.Empty;
        string description;

        movementNumber = string.Empty;
        itemCode = string.Empty;
        kind = string.Empty;

        difference = (decimal)0.00;
        newCount = (decimal)0.00;
        currentCount = (decimal)0.00;
        unit = string.Empty;
        source = string.Empty;

        // The operation type must match a row known to lookupService; otherwise the user is told
        // and nothing is queued.
        if (lookupService.HasMatchingRowAlt(Convert.ToString(cboIslemTuru.EditValue)) == false)
        {
            MessageBox.Show(StringTable.GetString2(-1717062732) + Convert.ToString(cboIslemTuru.EditValue) + StringTable.GetString2(-1717062794), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return;
        }

        // ValidateDetailCounts has already shown its list of mismatches when it returns 1, so the
        // save stops here without another message.
        result = ValidateDetailCounts();

        if (result == 1)
        {
            return;
        }

        // Computed once and reused for every insert and price entry in this save.
        documentNumber = GetDocumentNumber();

        query = new QueryBuilder2();

        foreach (DataRow row in table.Rows)
        {
            movementNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            string state = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
            kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]);
            newCount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988094)]);
            currentCount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
            unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
            source = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            documentDate = dtpBelgeTarihi.DateTime;

            // A row is written only if it carries the state CellValueChanged gives newly entered
            // rows, a specific source text, and a changed count. Rows loaded from the database
            // carry another state, so report rows are not inserted again. Example: current 10 and
            // new 10 is skipped; current 10 and new 7 is written with difference -3.
            if (state.Equals(StringTable.GetString2(-1716734726)) && source.Equals(StringTable.GetString2(-1716777903)) && newCount != currentCount)
            {
                writtenCount++;

                // Queues one insert per qualifying row into the movement table. It is keyed by the
                // row's movement number and stamped with the document number and date, counts,
                // difference, rate, line total, cboMusteri's value, machine, user and current
                // time.
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716988042));

                query.AddValue(StringTable.GetString2(-1716777419), movementNumber);
                query.AddValue(StringTable.GetString2(-1716988063), documentNumber);
                query.AddValue(StringTable.GetString2(-1716756087), documentDate);
                query.AddValue(StringTable.GetString2(-1716729436), itemCode);
                query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]));
                query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
                query.AddValue(StringTable.GetString2(-1716988077), currentCount);
                query.AddValue(StringTable.GetString2(-1716988094), newCount);
                query.AddValue(StringTable.GetString2(-1716988109), difference);
                query.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]));
                query.AddValue(StringTable.GetString2(-1716713094), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]));
                query.AddValue(StringTable.GetString2(-1716777794), cboMusteri.EditValue);
                query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
                query.AddValue(StringTable.GetString2(-1716760410), txtUserId.EditValue);
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                query.AddToBatch();

                // The sign of the difference picks the side. A positive difference queues
                // receivable details and a price entry for the added quantity. A negative one
                // queues payable details and a price entry for the signed, negative quantity. A zero
                // difference cannot reach here, because newCount equals currentCount was filtered
                // out above.
                if (difference > (decimal)0.00)
                {
                    AddDetailPostings(movementNumber, StringTable.GetString2(-1716736956), ref query);

                    decimal rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
                    string detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                    priceCalculator.QueueStockCost(detailCode, documentNumber, documentDate, moduleCode, cboIslemTuru.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), difference, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), rate, 0m, 0m, 1m, ref query);

                    // Receives the signed difference, which is positive in this branch. The
                    // negative branch below also passes the signed difference, so each call posts
                    // the quantity with its own sign.
                    priceCalculator.QueueStockMovement(itemCode, cboIslemTuru.Text, unit, difference, 1m, source, false, ref query);
                }
                else if (difference < (decimal)0.00)
                {
                    AddDetailPostings(movementNumber, StringTable.GetString2(-1716736228), ref query);

                    BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);

                    priceCalculator.QueueStockMovement(itemCode, cboIslemTuru.Text, unit, difference, 1m, source, false, ref query);

                    // For one kind value, a line stock entry is also queued with the absolute
                    // difference; -3 becomes 3.
                    if (kind.Equals(StringTable.GetString2(-1716767579)))
                    {
                        priceCalculator.QueueLineStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]), documentNumber, documentDate, moduleCode, source, cboIslemTuru.Text, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), Math.Abs(difference), BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), 1m, ref query);
                    }
                }
            }

            // Progress counts every row, written or skipped, against the table's row count.
            processedCount++;

            BeepPlayer.ReportProgress((decimal)table.Rows.Count, processedCount, 1, 100);
        }

        // With no qualifying rows the user is told, nothing is executed, and the grid keeps its
        // rows.
        if (writtenCount == 0)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717490300)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            query = null;

            return;
        }

        // A result of 0 means success here and in the later checks; otherwise errorText carries
        // the failure text.
        result = query.ExecuteBatch(out errorText);

        query = null;

        // Posting lines are built from database rows for this document number, so they can be
        // queued only after the first batch has committed.
        if (result == 0)
        {
            query = new QueryBuilder2();

            description = StringTable.GetString2(-1717490381) + documentNumber;

            // Each direction gets an audit record keyed by the document number plus the direction
            // text, followed by its posting lines. Receivables use one side text and payables the
            // other.
            lookupBinder.WriteSimpleAuditRecord(documentNumber + StringTable.GetString2(-1716736956), ref query);

            AddPostingLines(ref query, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716736956), dtpBelgeTarihi.DateTime);

            lookupBinder.WriteSimpleAuditRecord(documentNumber + StringTable.GetString2(-1716736228), ref query);

            AddPostingLines(ref query, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716736228), dtpBelgeTarihi.DateTime);

            result = query.ExecuteBatch(out errorText);

            query = null;

            // Line numbering restarts for the next document.
            lineNumber = 0;
        }

        // On success this writes an audit entry tagged with the last movement number processed,
        // returns to Browse with the buttons updated, and clears the grid rows.
        if (result == 0)
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.BalanceAdjustment, string.Empty, StringTable.GetString2(-1717490389), movementNumber, string.Empty, EmptyMarker.AuditSeverity.Low, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);

            this.editMode = BeepPlayer.EditMode.Browse;
            ApplyEditMode();

            MessageBox.Show(string.Format(StringTable.GetString2(-1717490419)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            movementTable.Rows.Clear();
        }
        else
        {
            // On failure the mode is set to Browse without calling ApplyEditMode, the error text
            // is shown in a LogViewer dialog, and the grid rows are cleared as well.
            this.editMode = BeepPlayer.EditMode.Browse;

            LogViewer logViewer = new LogViewer(StringTable.GetString2(-1717514972), errorText);

            logViewer.ShowDialog();

            movementTable.Rows.Clear();
        }
    }

    /// <summary>
    /// Queues posting lines for one direction of the current document. Each positive amount gets a
    /// line against that row's account on side, then one balancing line for the summed amounts goes
    /// against cboMusteri's value on the other side. The ledger type picks the table and key column
    /// from five known texts; an unknown type leaves both empty.
    /// </summary>
    private void AddPostingLines(ref QueryBuilder2 query, string description, string ledgerType, string side, string direction, DateTime postingDate)
    {
        string tableName, keyColumn;
        decimal amount;
        string documentNumber = string.Empty;
        decimal total;
        string directionFilter;
        string account;
        string sql = string.Empty;

        amount = (decimal)0.00;
        total = (decimal)0.00;

        account = string.Empty;
        directionFilter = string.Empty;
        tableName = string.Empty;
        keyColumn = string.Empty;

        if (ledgerType.Equals(StringTable.GetString2(-1716753187)))
        {
            tableName = StringTable.GetString2(-1716988257);
            keyColumn = StringTable.GetString2(-1716988280);
        }
        else if (ledgerType.Equals(StringTable.GetString2(-1716777189)))
        {
            tableName = StringTable.GetString2(-1716988294);
            keyColumn = StringTable.GetString2(-1716988280);
        }
        else if (ledgerType.Equals(StringTable.GetString2(-1716988324)))
        {
            tableName = StringTable.GetString2(-1716988351);
            keyColumn = StringTable.GetString2(-1716988381);
        }
        else if (ledgerType.Equals(StringTable.GetString2(-1716988399)))
        {
            tableName = StringTable.GetString2(-1716988410);
            keyColumn = StringTable.GetString2(-1716989442);
        }
        else if (ledgerType.Equals(StringTable.GetString2(-1716989468)))
        {
            tableName = StringTable.GetString2(-1716989481);
            keyColumn = StringTable.GetString2(-1716989513);
        }

        // The receivable direction text selects one filter; any other direction selects the
        // second.
        if (direction.Equals(StringTable.GetString2(-1716736956)))
        {
            directionFilter = StringTable.GetString2(-1716989511);
        }
        else
        {
            directionFilter = StringTable.GetString2(-1716989522);
        }

        documentNumber = GetDocumentNumber();

        // The query text combines the chosen table, key column and direction filter; only the
        // document number is bound as a parameter.
        sql = StringTable.GetString2(-1716989549) + tableName + StringTable.GetString2(-1717529252) + keyColumn + StringTable.GetString2(-1716989802) + directionFilter
            + StringTable.GetString2(-1716989826) + tableName;

        database.Prepare(sql);
        database.AddParameter(StringTable.GetString2(-1716759929), documentNumber);

        DataTable rows = null;
        // A failed fill queues nothing for this direction, and the caller still executes its
        // batch.
        if (database.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0)
        {
            return;
        }

        foreach (DataRow row in rows.Rows)
        {
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
            // Rounded away from zero, so with 2 decimal places 1.005 becomes 1.01 instead of the
            // banker's 1.00.
            amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);

            account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);

            // Amounts of zero or less get no line of their own but are still added to total.
            if (amount > (decimal)0.00)
            {
                lineNumber++;

                lookupBinder.DistributeAmount(account, amount, side, lineNumber, documentNumber + direction, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, Convert.ToString(txtDonemAy.EditValue), StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
            }

            total += amount;
        }

        // Flips side for the balancing line: the first side text becomes the second, and any other
        // text becomes the first.
        if (side.Equals(StringTable.GetString2(-1716767675)))
        {
            side = StringTable.GetString2(-1716767723);
        }
        else
        {
            side = StringTable.GetString2(-1716767675);
        }

        if (total > (decimal)0.00)
        {
            lineNumber++;

            lookupBinder.DistributeAmount(cboMusteri.EditValue.ToString(), total, side, lineNumber, documentNumber + direction, StringTable.GetString2(-1716767587), postingDate, StringTable.GetString2(-1716778092), description, Convert.ToString(txtDonemAy.EditValue), StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
        }
    }

    /// <summary>
    /// Returns 1 after showing a list of mismatches, otherwise 0. For rows of one kind, called the
    /// detail-tracked kind here, the absolute difference in base units must equal the number of
    /// detail rows for the movement. Positive differences are counted in receivables and negative
    /// ones in payables.
    /// </summary>
    private int ValidateDetailCounts()
    {
        int quantity;
        string message;
        int detailCount;
        string itemCode = string.Empty;
        message = string.Empty;
        int errorCount;
        string unit = string.Empty;

        int result;
        decimal factor;
        factor = (decimal)0.00;
        result = 0;
        detailCount = 0;
        quantity = 0;
        errorCount = 0;

        // With no movement table there is nothing to check, so closing and saving may go ahead.
        if (movementTable == null)
        {
            return 0;
        }

        message = StringTable.GetString2(-1717061197);
        foreach (DataRow row in movementTable.Rows)
        {
            quantity = 0;
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // The difference is read as an integer through BeepPlayer.ToInt before the
                // comparison.
                quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716988109)]);

                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);

                // A zero difference expects zero detail rows, so it always matches.
                if (quantity > 0)
                {
                    detailCount = CountReceivables(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                }
                else if (quantity < 0)
                {
                    detailCount = CountPayables(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                }
                else
                {
                    detailCount = 0;
                }

                quantity = Math.Abs(quantity);

                // Converts one unit to base units and scales the quantity. Example: a difference
                // of -2 in a unit with factor 12 expects 24 payable rows for the movement.
                // Convert.ToInt32 rounds a fractional factor to the nearest integer, with halves
                // going to even.
                factor = priceCalculator.ConvertToBaseUnits(itemCode, unit, 1m);

                quantity = quantity * Convert.ToInt32(factor);

                if (quantity != detailCount)
                {
                    message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);

                    errorCount++;
                }
            }
        }

        // The footer is appended whether or not anything failed; the text is shown only when
        // errorCount is above zero.
        message = message + StringTable.GetString2(-1717061255);

        if (errorCount > 0)
        {
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Counts receivable rows whose first-column text, read through BeepPlayer.ToText, equals
    /// movementNumber in an ordinal comparison.
    /// </summary>
    private int CountReceivables(string movementNumber)
    {
        int count = 0;

        foreach (DataRow row in receivableTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(movementNumber))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Same count as CountReceivables, taken over payableTable.
    /// </summary>
    private int CountPayables(string movementNumber)
    {
        int count = 0;

        foreach (DataRow row in payableTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]).Equals(movementNumber))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Queues price entries for the detail rows of one movement. Each receivable row gives a
    /// movement price entry; each payable row gives an item price entry plus an item link. Only
    /// detail rows in the newly-entered state are queued, so rows loaded from the database are not
    /// posted twice. A direction matching neither text queues nothing.
    /// </summary>
    private void AddDetailPostings(string movementNumber, string direction, ref QueryBuilder2 query)
    {
        string documentNumber, detailMovementNumber, detailCode;

        documentNumber = string.Empty;

        detailMovementNumber = string.Empty;
        detailCode = string.Empty;

        // Recomputed from the document date, so it matches the caller's number.
        documentNumber = GetDocumentNumber();

        if (direction.Equals(StringTable.GetString2(-1716736956)) == true)
        {
            foreach (DataRow row in receivableTable.Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    detailMovementNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);

                    if (movementNumber.Equals(detailMovementNumber) == true)
                    {
                        priceCalculator.QueueMovementPrice(detailCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), movementNumber, documentNumber, moduleCode, Convert.ToString(cboIslemTuru.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    }
                }
            }
        }
        else if (direction.Equals(StringTable.GetString2(-1716736228)) == true)
        {
            foreach (DataRow row in payableTable.Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    detailMovementNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);

                    if (movementNumber.Equals(detailMovementNumber) == true)
                    {
                        priceCalculator.QueueItemPrice(detailCode, detailMovementNumber, documentNumber, dtpBelgeTarihi.DateTime, moduleCode, cboIslemTuru.EditValue.ToString(), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);

                        priceCalculator.QueueItemLink(detailCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), detailMovementNumber, BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]), null, documentNumber, moduleCode, StringTable.GetString2(-1716767603), ref query);
                    }
                }
            }
        }
    }

    // Switches the grid between entry layout and the saved-movements report layout.
    private void ApplyGridLayout()
    {
        // The entry layout shows the balance columns, lets the item code and new-count columns be
        // edited, and adds a new-item row at the bottom. The report layout hides the balances,
        // makes both columns read-only, removes the new-item row and moves the count columns up to
        // positions 5 to 7.
        if (cbHareketliRapor.Checked == false)
        {
            gdcBorc.Visible = true;
            gdcAlacak.Visible = true;
            gdcBakiye.Visible = true;

            gdcUrunKodu.OptionsColumn.AllowEdit = true;
            gdcTaksitBakiye.OptionsColumn.AllowEdit = true;

            gvDonemHareketleri.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            gdcUrunKodu.VisibleIndex = 0;
            gdcUrunAdi.VisibleIndex = 1;
            gdcBirim.VisibleIndex = 2;
            gdcMusteri.VisibleIndex = 3;
            gdcTarih.VisibleIndex = 4;
            gdcBorc.VisibleIndex = 5;
            gdcAlacak.VisibleIndex = 6;
            gdcBakiye.VisibleIndex = 7;
            gdcTaksitTutari.VisibleIndex = 8;
            gdcTaksitBakiye.VisibleIndex = 9;
            gdcTaksitOdemesi.VisibleIndex = 10;
        }
        else
        {
            gdcBorc.Visible = false;
            gdcAlacak.Visible = false;
            gdcBakiye.Visible = false;

            gdcUrunKodu.OptionsColumn.AllowEdit = false;
            gdcTaksitBakiye.OptionsColumn.AllowEdit = false;
            gvDonemHareketleri.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

            gdcUrunKodu.VisibleIndex = 0;
            gdcUrunAdi.VisibleIndex = 1;
            gdcBirim.VisibleIndex = 2;
            gdcMusteri.VisibleIndex = 3;
            gdcTarih.VisibleIndex = 4;
            gdcTaksitTutari.VisibleIndex = 5;
            gdcTaksitBakiye.VisibleIndex = 6;
            gdcTaksitOdemesi.VisibleIndex = 7;
        }
    }

    // Loads saved movement records from the database for the selected month.
    private void LoadMovements(string documentNumber)
    {
        // Rows are cleared and the layout applied before querying, so a failed fill leaves an
        // empty grid in the current layout.
        movementTable.Rows.Clear();

        ApplyGridLayout();

        DataTable rows;
        int index;
        DataRow newRow;
        string movementNumber = string.Empty;
        decimal difference;
        string kind = string.Empty;

        difference = (decimal)0.00;

        // The query is filtered by the year and month of the document date.
        database.Prepare(StringTable.GetString2(-1717490500));
        database.AddParameter(StringTable.GetString2(-1716736327), dtpBelgeTarihi.DateTime.Year);
        database.AddParameter(StringTable.GetString2(-1716736332), dtpBelgeTarihi.DateTime.Month);

        rows = null;
        if (database.Fill(movementTableName, ref rows, true) > 0)
        {
            return;
        }

        // Detail, account and movement tables are replaced only after a successful fill; a failed
        // fill keeps the earlier detail tables.
        CreateDetailTables();

        CreateAccountTable();

        CreateMovementTable();

        if (rows != null)
        {
            for (index = 0; index < rows.Rows.Count; index++)
            {
                newRow = movementTable.NewRow();

                movementNumber = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716777419)]);
                kind = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716606064)]);
                difference = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716988109)]);

                newRow[StringTable.GetString2(-1716777419)] = movementNumber;
                // Loaded rows get the state that CustomDrawCell paints YellowGreen and that
                // SaveMovements does not write back.
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716606064)] = kind;
                newRow[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716755260)]);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716708561)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716708561)]);
                newRow[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729196)]);
                newRow[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716988077)]);
                newRow[StringTable.GetString2(-1716988094)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716988094)]);
                newRow[StringTable.GetString2(-1716988109)] = difference;
                newRow[StringTable.GetString2(-1716729315)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716729315)]);
                newRow[StringTable.GetString2(-1716713094)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716713094)]);
                newRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(rows.Rows[index][StringTable.GetString2(-1716777468)]);

                // The opening difference column keeps the difference as loaded. btnSil_Click
                // reverses stock by its negative, so a loaded 5 queues -5.
                newRow[StringTable.GetString2(-1717529097)] = difference;
                movementTable.Rows.Add(newRow);

                // For the detail-tracked kind, a positive difference loads receivable details, and
                // a negative one loads payable details and rebuilds accountTable. A zero
                // difference loads neither.
                if (kind.Equals(StringTable.GetString2(-1716767659)) == true)
                {
                    if (difference > (decimal)0.00)
                    {
                        LoadDetailRows(movementNumber, StringTable.GetString2(-1716736956));
                    }
                    else if (difference < (decimal)0.00)
                    {
                        LoadDetailRows(movementNumber, StringTable.GetString2(-1716736228));

                        LoadAccounts(movementNumber);
                    }
                }
            }
        }

        // Rebinding is required because CreateMovementTable replaced the instance the grid was
        // showing.
        gcDonemHareketleri.DataSource = movementTable;

        // The mode is set without calling ApplyEditMode, so the buttons keep their current state.
        this.editMode = BeepPlayer.EditMode.Browse;

        rows = null;
    }

    /// <summary>
    /// On a successful query, replaces accountTable with the returned rows marked with the loaded
    /// state. A failed fill leaves the existing table as it was.
    /// </summary>
    private void LoadAccounts(string movementNumber)
    {
        database.Prepare(StringTable.GetString2(-1717069670));

        database.AddParameter(StringTable.GetString2(-1717024364), cboIslemTuru.Text);

        DataTable rows = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0)
        {
            return;
        }

        CreateAccountTable();

        if (rows != null)
        {
            for (int index = 0; index < rows.Rows.Count; index++)
            {
                DataRow newRow = accountTable.NewRow();

                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729579)]);

                accountTable.Rows.Add(newRow);
            }
        }

        rows = null;
    }

    /// <summary>
    /// Appends the stored detail rows for one movement and moduleCode to the receivable or payable
    /// table, marked with the loaded state. It does not clear rows already there, and a direction
    /// matching neither text does nothing.
    /// </summary>
    private void LoadDetailRows(string movementNumber, string direction)
    {
        DataTable rows;
        int receivableIndex, payableIndex;
        DataRow receivableRow;
        DataRow payableRow;
        string sql = string.Empty;
        if (direction.Equals(StringTable.GetString2(-1716736956)) == true)
        {
            sql = StringTable.GetString2(-1717516321);

            database.Prepare(sql);

            database.AddParameter(StringTable.GetString2(-1716572510), movementNumber);
            database.AddParameter(StringTable.GetString2(-1717074708), moduleCode);

            rows = null;
            if (database.Fill(StringTable.GetString2(-1716596438), ref rows, true) > 0)
            {
                return;
            }

            if (rows != null)
            {
                for (receivableIndex = 0; receivableIndex < rows.Rows.Count; receivableIndex++)
                {
                    receivableRow = receivableTable.NewRow();

                    receivableRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[receivableIndex][StringTable.GetString2(-1716777419)]);
                    receivableRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    receivableRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[receivableIndex][StringTable.GetString2(-1716729436)]);
                    receivableRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[receivableIndex][StringTable.GetString2(-1717147871)]);
                    // Receivable rates are read as decimals; the payable branch below reads its
                    // rate as text.
                    receivableRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(rows.Rows[receivableIndex][StringTable.GetString2(-1716729579)]);

                    receivableTable.Rows.Add(receivableRow);
                }
            }
        }
        else if (direction.Equals(StringTable.GetString2(-1716736228)) == true)
        {
            sql = StringTable.GetString2(-1717516422);
            database.Prepare(sql);

            database.AddParameter(StringTable.GetString2(-1716572510), movementNumber);
            database.AddParameter(StringTable.GetString2(-1717074708), moduleCode);

            rows = null;
            if (database.Fill(StringTable.GetString2(-1716596438), ref rows, true) > 0)
            {
                return;
            }

            if (rows != null)
            {
                for (payableIndex = 0; payableIndex < rows.Rows.Count; payableIndex++)
                {
                    payableRow = payableTable.NewRow();

                    payableRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[payableIndex][StringTable.GetString2(-1716777419)]);
                    payableRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    payableRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[payableIndex][StringTable.GetString2(-1716729436)]);
                    payableRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[payableIndex][StringTable.GetString2(-1717147871)]);
                    payableRow[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(rows.Rows[payableIndex][StringTable.GetString2(-1717070241)]);
                    payableRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(rows.Rows[payableIndex][StringTable.GetString2(-1716729579)]);

                    payableTable.Rows.Add(payableRow);
                }
            }
        }

        rows = null;
    }

    /// <summary>
    /// Resets the screen after an optional confirmation that names the document number. The report
    /// checkbox value is saved and restored around ResetScreen, which unchecks it. Restoring true
    /// fires CheckedChanged and reloads saved movements for the date ResetScreen set. In New mode
    /// neither branch runs, and only the checkbox is reassigned.
    /// </summary>
    private void RenewScreen(bool askConfirmation)
    {
        string documentNumber = GetDocumentNumber();

        // Clears the progress indicator first, even when the user then declines.
        BeepPlayer.SetProgress(0);

        if (askConfirmation)
        {
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717489708), documentNumber), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        bool reportChecked = cbHareketliRapor.Checked;

        if (this.editMode == BeepPlayer.EditMode.Browse)
        {
            this.editMode = BeepPlayer.EditMode.Browse;

            ApplyEditMode();

            ResetScreen();
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.Update)
        {
            this.editMode = BeepPlayer.EditMode.Browse;

            ApplyEditMode();

            ResetScreen();
        }

        cbHareketliRapor.Checked = reportChecked;
    }

    /// <summary>
    /// Wraps the save in the wait indicator. F11 reaches here through VoucherEntryForm_KeyDown with
    /// null arguments, which this handler does not read.
    /// </summary>
    private void btnKaydet_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveMovements();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Renews with confirmation; F12 calls this the same way.
    /// </summary>
    private void btnYeni_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        RenewScreen(true);
        BeepPlayer.EndWait();
    }

    private void btnCikis_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Queues removal of postings linked to a movement. For each row the query returns, two
    /// RemovePosting calls are queued. One is keyed by the detail code, a separator and the row's
    /// movement number, the other by the detail code, a separator and its linked number. A failed
    /// fill queues nothing.
    /// </summary>
    private void AddReversalPostings(string movementNumber, ref QueryBuilder2 query)
    {
        string detailCode = string.Empty;

        database.Prepare(StringTable.GetString2(-1717516639));

        database.AddParameter(StringTable.GetString2(-1717541709), movementNumber);

        DataTable rows = null;
        if (database.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0)
        {
            return;
        }

        foreach (DataRow row in rows.Rows)
        {
            detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);

            string rowMovementNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            string linkedNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);

            priceCalculator.RemovePosting(detailCode + StringTable.GetString2(-1716780676) + rowMovementNumber, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
            priceCalculator.RemovePosting(detailCode + StringTable.GetString2(-1716780676) + linkedNumber, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
        }
    }

    /// <summary>
    /// Deletes the selected grid row after checks and a confirmation. In entry mode it removes the
    /// row and its in-memory details. In report mode it also queues database removals, a stock
    /// reversal and the movement delete, then rebuilds the document's posting lines.
    /// </summary>
    private void btnSil_Click(object sender, EventArgs e)
    {
        string movementNumber;
        int rowHandle = -1;
        string documentNumber;
        string itemCode = string.Empty;
        movementNumber = string.Empty;
        QueryBuilder2 query;
        decimal difference;
        string kind;

        documentNumber = string.Empty;

        difference = (decimal)0.00;

        string errorText;
        int result;
        string source;
        string unit;
        decimal openingDifference;
        openingDifference = (decimal)0.00;

        source = string.Empty;
        unit = string.Empty;

        try
        {
            // GetSelectedRows returns an empty array when nothing is selected, so indexing throws
            // and the handler ends.
            rowHandle = gvDonemHareketleri.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            return;
        }

        itemCode = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();

        movementNumber = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        documentNumber = GetDocumentNumber();

        gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
        kind = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
        difference = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109)));
        openingDifference = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1717529097)));
        unit = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
        source = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();

        // A row without an item code, such as the new-item row, cannot be deleted.
        if (itemCode.Equals(string.Empty) == true)
        {
            return;
        }

        // A positive difference of the detail-tracked kind is blocked when CheckLineStatus returns
        // 2, with a message naming the item.
        if (kind.Equals(StringTable.GetString2(-1716767659)) == true && difference > (decimal)0.00)
        {
            if (priceCalculator.CheckLineStatus(documentNumber, itemCode, movementNumber, moduleCode) == 2)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
        }

        // Any positive difference is also checked with CheckUsage; a nonzero result ends the
        // handler without a message of its own.
        if (difference > (decimal)0.00)
        {
            if (priceCalculator.CheckUsage(string.Empty, documentNumber, moduleCode, string.Empty) != 0)
            {
                return;
            }
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717489798), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The grid row is deleted before any database work is queued.
            gvDonemHareketleri.DeleteRow(rowHandle);

            query = new QueryBuilder2();

            errorText = string.Empty;

            if (kind.Equals(StringTable.GetString2(-1716767659)) == true)
            {
                if (difference > (decimal)0.00)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(receivableTable, movementNumber);

                    // Database removals happen only in report mode, where rows came from the
                    // database; entry-mode rows were never saved.
                    if (cbHareketliRapor.Checked)
                    {
                        priceCalculator.RemoveItemEntries(documentNumber, itemCode, movementNumber, moduleCode, ref query);
                    }
                }
                else if (difference < (decimal)0.00)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(payableTable, movementNumber);

                    if (cbHareketliRapor.Checked)
                    {
                        priceCalculator.RemoveDocumentEntries(documentNumber, movementNumber, moduleCode, StringTable.GetString2(-1716767659), ref query);
                    }
                }
            }

            if (cbHareketliRapor.Checked)
            {
                lookupBinder.WriteSimpleAuditRecord(movementNumber, ref query);
                // Stock is reversed by the negative of the opening difference; an opening
                // difference of -4 queues +4.
                priceCalculator.QueueStockMovement(itemCode, cboIslemTuru.Text, unit, decimal.MinusOne * openingDifference, 1m, source, false, ref query);
                if (difference > (decimal)0.00)
                {
                    // Positive rows remove reversal postings for the whole document. Negative rows
                    // remove the linked postings found by AddReversalPostings and the movement's
                    // own posting.
                    priceCalculator.RemovePosting(string.Empty, documentNumber, moduleCode, PriceCalculator2.PostingKind.Reversal, ref query);
                }
                else if (difference < (decimal)0.00)
                {
                    AddReversalPostings(movementNumber, ref query);

                    priceCalculator.RemovePosting(movementNumber, documentNumber, itemCode, ref query);
                }

                // Deletes the stored movement row by its movement number.
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, movementTableName);

                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), movementNumber, string.Empty);
                query.AddToBatch();
            }

            result = query.ExecuteBatch(out errorText);
            query = null;

            // After the removal, the document's posting lines are rebuilt the same way
            // SaveMovements builds them, so they reflect the remaining rows.
            if (result == 0 && cbHareketliRapor.Checked)
            {
                query = new QueryBuilder2();
                string description = StringTable.GetString2(-1717490381) + documentNumber;

                lookupBinder.WriteSimpleAuditRecord(documentNumber + StringTable.GetString2(-1716736956), ref query);

                AddPostingLines(ref query, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716736956), dtpBelgeTarihi.DateTime);

                lookupBinder.WriteSimpleAuditRecord(documentNumber + StringTable.GetString2(-1716736228), ref query);

                AddPostingLines(ref query, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716736228), dtpBelgeTarihi.DateTime);

                result = query.ExecuteBatch(out errorText);

                query = null;

                lineNumber = 0;
            }

            // A successful delete writes a High severity audit entry; a failure shows errorText
            // through ErrorReporter2.
            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.BalanceAdjustment, moduleCode, StringTable.GetString2(-1717489844), string.Empty, movementNumber, EmptyMarker.AuditSeverity.High, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion);
            }
            else
            {
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717489873)), errorText);
            }
        }
    }

    // Opens the receivable or payable detail editor for the selected row.
    private void btnSec_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        decimal quantity;
        string movementNumber, unit, state;
        decimal difference;
        ItemEditorForm payableForm;
        CodeEntryForm receivableForm;

        string kind = string.Empty;

        movementNumber = string.Empty;
        unit = string.Empty;
        state = string.Empty;

        difference = (decimal)0.00;
        decimal price;
        price = (decimal)0.00;
        decimal detailCount;
        decimal rate;
        rate = (decimal)0.00;

        bool countsMatch = false;

        // A missing or unconvertible cell is swallowed and leaves the defaults above. An empty
        // item code then triggers the message below.
        try
        {
            rowHandle = gvDonemHareketleri.GetSelectedRows()[0];
            itemCode = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            movementNumber = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            unit = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
            kind = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            difference = (decimal)gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109));
            state = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            rate = (decimal)gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty) == true)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return;
        }

        // One kind value is rejected with its own message before anything else is computed.
        if (kind.Equals(StringTable.GetString2(-1716767579)) == true)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return;
        }
        quantity = (decimal)0.00;

        detailCount = (decimal)0.00;

        // For the detail-tracked kind, countsMatch applies ValidateDetailCounts' rule to this row:
        // the absolute difference in base units must equal the existing detail count.
        if (kind.Equals(StringTable.GetString2(-1716767659)) == true)
        {
            quantity = difference;

            string code = itemCode;
            string unitCode = unit;

            if (quantity > (decimal)0.00)
            {
                detailCount = CountReceivables(movementNumber);
            }
            else if (quantity < (decimal)0.00)
            {
                detailCount = CountPayables(movementNumber);
            }
            else
            {
                detailCount = (decimal)0.00;
            }

            quantity = Math.Abs(quantity);

            decimal factor = priceCalculator.ConvertToBaseUnits(code, unitCode, 1m);

            quantity = quantity * Convert.ToInt32(factor);

            if (quantity == detailCount)
            {
                countsMatch = true;
            }
        }
        // A positive difference opens CodeEntryForm on receivableTable. It passes the quantity in
        // base units and a unit price computed from the row's rate and the item's cost. For a
        // loaded row, mismatched counts call ShowBrowsingState and matched ones call
        // DisableAllInputs.
        if (difference > (decimal)0.00)
        {
            price = priceCalculator.ConvertToBaseUnits(itemCode, unit, difference);
            decimal cost = priceCalculator.GetUnitPrice(itemCode, unit);
            decimal unitPrice = priceCalculator.CalculateUnitPrice(rate, cost);

            receivableForm = new CodeEntryForm(itemCode, movementNumber, null, price, moduleCode, state, unitPrice, receivableTable);

            if (state.Equals(StringTable.GetString2(-1716734090)))
            {
                if (countsMatch.Equals(false) == true)
                {
                    receivableForm.ShowBrowsingState();
                }
                else
                {
                    receivableForm.DisableAllInputs();
                }
            }

            // Any changes reported by the editor mark the screen modified.
            receivableForm.ShowForEdit();

            if (receivableForm.HasChanges() == true)
            {
                MarkModified();
            }
        }
        else if (difference < (decimal)0.00)
        {
            // A negative difference opens ItemEditorForm with the absolute quantity in base units,
            // payableTable and accountTable. For a loaded row, mismatched counts call
            // DisableButtons and matched ones call DisableAllButtons.
            price = priceCalculator.ConvertToBaseUnits(itemCode, unit, Math.Abs(difference));

            payableForm = new ItemEditorForm(itemCode, movementNumber, null, GetDocumentNumber(), price, moduleCode, state, payableTable, accountTable);

            if (state.Equals(StringTable.GetString2(-1716734090)))
            {
                if (countsMatch.Equals(false) == true)
                {
                    payableForm.DisableButtons();
                }
                else
                {
                    payableForm.DisableAllButtons();
                }
            }

            payableForm.SetCustomTitle(txtDonemAy.Text);

            payableForm.ShowDialog();

            if (payableForm.IsAccepted() == true)
            {
                MarkModified();
            }
        }
        else
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717517907)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            return;
        }
    }

    /// <summary>
    /// Keeps column editability and btnSec in step with the selected row. Failures while reading
    /// cells leave empty strings and a handle of -1.
    /// </summary>
    private void gvDonemHareketleri_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string kind = string.Empty;
        string state = string.Empty;
        try
        {
            rowHandle = gvDonemHareketleri.GetSelectedRows()[0];
            if (rowHandle >= 0)
            {
                itemCode = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                kind = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            }
        }
        catch (Exception)
        {
        }

        try
        {
            if (rowHandle >= 0)
            {
                state = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            }
        }
        catch (Exception)
        {
        }

        // In entry mode, the new-item row (negative handle) may edit both item code and new count,
        // a newly entered row only the new count, and other rows neither. Report mode locks both
        // columns.
        if (!cbHareketliRapor.Checked)
        {
            if (rowHandle < 0)
            {
                gdcUrunKodu.OptionsColumn.AllowEdit = true;
                gdcTaksitBakiye.OptionsColumn.AllowEdit = true;
            }
            else if (state.Equals(StringTable.GetString2(-1716734726)))
            {
                gdcUrunKodu.OptionsColumn.AllowEdit = false;
                gdcTaksitBakiye.OptionsColumn.AllowEdit = true;
            }
            else
            {
                gdcUrunKodu.OptionsColumn.AllowEdit = false;
                gdcTaksitBakiye.OptionsColumn.AllowEdit = false;
            }
        }
        else
        {
            gdcUrunKodu.OptionsColumn.AllowEdit = false;
            gdcTaksitBakiye.OptionsColumn.AllowEdit = false;
        }

        // btnSec is enabled only for rows that have an item code and the detail-tracked kind.
        if (itemCode.Equals(string.Empty))
        {
            btnSec.Enabled = false;
            return;
        }

        if (kind.Equals(StringTable.GetString2(-1716767659)))
        {
            btnSec.Enabled = true;
        }
        else
        {
            btnSec.Enabled = false;
        }

        // For any row with an item code, the code column ends up locked, overriding the setting
        // above.
        gdcUrunKodu.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Reacts to committed cell values. An item code fills the rest of the row; a new count
    /// recomputes the difference, the line total and the detail tables. Any change marks the screen
    /// modified.
    /// </summary>
    private void gvDonemHareketleri_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        decimal difference;
        string movementNumber, kind;
        decimal rate;
        string itemCode, unit, state;
        decimal previousDifference;
        decimal lineTotal;
        string itemName, source, newMovementNumber;

        object value = e.Value;

        rate = (decimal)0.00;

        decimal currentCount;
        currentCount = (decimal)0.00;

        difference = (decimal)0.00;
        previousDifference = (decimal)0.00;

        lineTotal = (decimal)0.00;

        decimal debit, credit, balance, currentBalance;
        debit = (decimal)0.00;
        credit = (decimal)0.00;
        balance = (decimal)0.00;
        currentBalance = (decimal)0.00;

        itemName = string.Empty;
        unit = string.Empty;
        source = string.Empty;
        itemCode = string.Empty;
        kind = string.Empty;
        state = string.Empty;
        movementNumber = string.Empty;

        try
        {
            state = gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)) == true)
        {
            // Reads back the item that ValidatingEditor stored in recordData just before this
            // commit, then clears it so a later commit cannot reuse it.
            itemCode = recordData.GetName();
            itemName = recordData.GetReference();
            unit = recordData.GetCategory();
            kind = recordData.GetStatus();

            source = recordData.GetDescription();
            recordData.ResetValues();

            // The rate is the item's base price in Settings2.BaseCurrency for its unit.
            rate = priceCalculator.GetBasePrice(itemCode, unit, Settings2.BaseCurrency, 1m);

            LoadBalances(itemCode, out debit, out credit, out balance, out currentBalance);

            newMovementNumber = string.Empty;
            newRowCounter++;

            // The movement number joins the operation type text, a separator, the item code, the
            // current tick count and the machine name, with another text between the last parts.
            // The ticks make successive entries on one machine distinct.
            newMovementNumber = cboIslemTuru.Text + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716771655) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716771655) + BeepPlayer.GetMachineName();

            // A row with no state gets the newly-entered state that SaveMovements looks for; an
            // existing state is kept.
            if (state.Equals(string.Empty))
            {
                gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), newMovementNumber);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), itemName);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716708561), cboIslemTuru.EditValue);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729196), unit);

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717532139), debit);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717219705), credit);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717219689), balance);

            // Current and new counts both start at the current balance, with difference and line
            // total at zero. A row left untouched therefore fails SaveMovements' changed-count
            // test.
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988077), currentBalance);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988094), currentBalance);

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109), (decimal)0.00);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717529097), (decimal)0.00);

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729315), rate);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716713094), (decimal)0.00);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777468), dtpBelgeTarihi.DateTime);

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), kind);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716755260), source);

            gdcUrunKodu.OptionsColumn.AllowEdit = false;
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716988094)) == true)
        {
            try
            {
                decimal newCount;
                newCount = Convert.ToDecimal(value);

                movementNumber = gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)).ToString();

                previousDifference = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109)));

                currentCount = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988077)));

                // Example: current 10, new 7 and rate 2.5 give a difference of -3 and a line total
                // of 7.5, since the total uses the absolute difference.
                difference = newCount - currentCount;

                rate = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729315)));

                lineTotal = rate * Math.Abs(difference);

                gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716713094), lineTotal);

                gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109), difference);

                // Rows that are not in the newly-entered state are moved to a separate edited
                // state.
                if (state.Equals(StringTable.GetString2(-1716734726)) == false)
                {
                    gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }

                kind = gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)).ToString();

                if (kind.Equals(StringTable.GetString2(-1716767659)) == true)
                {
                    // When the difference leaves one sign, that side's detail rows for the
                    // movement are dropped. Going from negative to zero or positive removes
                    // payables; going from positive to zero or negative removes receivables.
                    if (previousDifference < (decimal)0.00)
                    {
                        if (difference >= (decimal)0.00)
                        {
                            DataValidationHelpers.DeleteRowsWithValueAlt(payableTable, movementNumber);
                        }
                    }
                    else if (previousDifference > (decimal)0.00)
                    {
                        if (difference <= (decimal)0.00)
                        {
                            DataValidationHelpers.DeleteRowsWithValueAlt(receivableTable, movementNumber);
                        }
                    }
                }

                // Stored detail rows for the new sign are then appended from the database.
                if (kind.Equals(StringTable.GetString2(-1716767659)) == true)
                {
                    if (difference > (decimal)0.00)
                    {
                        LoadDetailRows(movementNumber, StringTable.GetString2(-1716736956));
                    }
                    else if (difference < (decimal)0.00)
                    {
                        LoadDetailRows(movementNumber, StringTable.GetString2(-1716736228));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        MarkModified();
    }

    /// <summary>
    /// For a row with an item code, while the focused column is the one CellValueChanged fills from
    /// cboIslemTuru, the current count is set to zero and the difference to the full new count.
    /// Example: a new count of 7 gives a difference of 7.
    /// </summary>
    private void gvDonemHareketleri_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string fieldName = string.Empty;
        decimal currentCount;

        currentCount = (decimal)0.00;

        decimal difference;
        difference = (decimal)0.00;

        try
        {
            itemCode = Convert.ToString(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            fieldName = gvDonemHareketleri.FocusedColumn.FieldName;
        }
        catch (Exception)
        {
        }

        // Rows without an item code, including the new-item row before lookup, are ignored.
        if (itemCode.Equals(string.Empty))
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716708561)) == true)
        {
            e.Value.ToString();

            difference = Convert.ToDecimal(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988094))) - currentCount;

            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988077), currentCount);
            gvDonemHareketleri.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109), difference);
        }

        MarkModified();
    }

    /// <summary>
    /// Blocks leaving a row that has no item code. It sends a StringTable key sequence and marks
    /// the row invalid, and InvalidRowException suppresses the grid's own message.
    /// </summary>
    private void gvDonemHareketleri_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string itemCode = string.Empty;
        try
        {
            itemCode = Convert.ToString(gvDonemHareketleri.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
        }
        catch (Exception)
        {
        }

        if (itemCode.Equals(string.Empty))
        {
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.Valid = false;
        }

        RefreshRowState(true);

        // Leaving the new-item row re-enables item code editing for the next entry.
        if (e.RowHandle < 0)
        {
            gdcUrunKodu.OptionsColumn.AllowEdit = true;
        }

        // The next InitNewRow decides afresh whether a new entry is in progress.
        isNewRow = false;
    }

    /// <summary>
    /// Validates a typed item code before the grid commits it. Empty input passes, and input
    /// outside a new row is refused. A lookup result of 0 or 1 accepts the code and stores the item
    /// for CellValueChanged; any other result rejects it.
    /// </summary>
    private void gvDonemHareketleri_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string code;
        string enteredValue;
        int lookupResult;
        string fieldName = string.Empty;

        string itemCode, itemName, unit, kind, source;
        decimal tax;
        tax = (decimal)0.00;

        code = string.Empty;
        itemCode = string.Empty;
        itemName = string.Empty;
        unit = string.Empty;
        kind = string.Empty;
        enteredValue = string.Empty;
        source = string.Empty;

        try
        {
            fieldName = gvDonemHareketleri.FocusedColumn.FieldName;
        }
        catch (Exception)
        {
        }

        if (fieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            try
            {
                enteredValue = e.Value.ToString().Trim();
            }
            catch (Exception)
            {
            }

            if (enteredValue.ToString().Equals(string.Empty))
            {
                return;
            }

            if (isNewRow == false)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;

                return;
            }

            lookupResult = recordLookup.LoadItemCodes(enteredValue, ref code, ref itemCode, ref itemName, ref unit, ref tax, ref kind, ref source, BeepPlayer.EntryType.Default);

            if (lookupResult == 0 || lookupResult == 1)
            {
                recordData.SetName(code);
                recordData.SetCode(itemCode);
                recordData.SetReference(itemName);
                recordData.SetCategory(unit);
                recordData.SetStatus(kind);
                recordData.SetTax(tax);
                recordData.SetDescription(source);

                // The looked-up unit is replaced by priceCalculator's default unit for the code.
                recordData.SetCategory(priceCalculator.GetDefaultUnit(code));

                // A code already present in the movement table is refused with a message. The
                // e.Value assignment below still runs, but Valid stays false, so the editor
                // rejects the value.
                if (BeepPlayer.ContainsValue(movementTable, StringTable.GetString2(-1716729436), code))
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717489929), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    SendKeys.Send(StringTable.GetString2(-1716734152));

                    e.Value = null;
                    e.Valid = false;
                }

                if (lookupResult == 0)
                {
                    e.Value = code;
                    return;
                }

                e.Value = code;
                return;
            }

            // For an unknown code, key sequences are sent, the value is cleared, and the editor
            // shows StringText02.
            SendKeys.Send(StringTable.GetString2(-1716734152));
            SendKeys.Send(StringTable.GetString2(-1716734152));

            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }

    /// <summary>
    /// Shows the current time in a StringTable format.
    /// </summary>
    private void tmrSaat_Tick(object sender, EventArgs e)
    {
        txtSaat.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    // Prevents closing while the user is editing this screen and may have unsaved rows.
    private void VoucherEntryForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Detail count mismatches block closing in every mode, after ValidateDetailCounts has
        // listed them.
        if (ValidateDetailCounts() == 1)
        {
            e.Cancel = true;
            return;
        }

        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Yes saves and cancels this close, so the user closes again after saving. No discards
            // through RenewScreen without a prompt and lets the form close. Cancel keeps the form
            // open.
            if (answer == DialogResult.Yes)
            {
                SaveMovements();

                e.Cancel = true;

                return;
            }
            else if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;

                return;
            }
            else if (answer == DialogResult.No)
            {
                RenewScreen(false);
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void btnIslemYap_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Generic change handler that marks the screen modified.
    /// </summary>
    private void Control_ValueChanged(object sender, EventArgs e)
    {
        MarkModified();
    }

    /// <summary>
    /// A new operation type changes the account query filter, so accountTable is reloaded.
    /// </summary>
    private void cboIslemTuru_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadAccounts(null);
        MarkModified();
    }

    /// <summary>
    /// Form-level shortcuts. Return sends a StringTable key sequence; F11 saves and F12 renews when
    /// their buttons are enabled; Ctrl+P runs btnIslemYap when it is enabled; Ctrl+End closes; Page
    /// Down moves focus into the grid or, from the grid, to btnSil.
    /// </summary>
    private void VoucherEntryForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        switch (e.KeyCode)
        {
            case Keys.F11:
                e.Handled = true;

                if (btnKaydet.Enabled)
                    btnKaydet_Click(null, null);

                break;

            case Keys.F12:
                e.Handled = true;
                if (btnYeni.Enabled)
                    btnYeni_Click(null, null);

                break;

            case Keys.P:
                if (e.Control && btnIslemYap.Enabled)
                {
                    btnIslemYap_Click(null, null);
                }

                break;

            case Keys.End:
                if (e.Control)
                {
                    btnCikis_Click(null, null);
                }

                break;

            case Keys.Next:

                if (gcDonemHareketleri.Focused == false)
                {
                    gcDonemHareketleri.Focus();
                }
                else
                {
                    btnSil.Focus();
                }

                break;
        }
    }

    /// <summary>
    /// The grid turns off KeyPreview while it has focus, so the form does not see its keys. Delete
    /// maps to btnSil, and other keys are forwarded to the form handler.
    /// </summary>
    private void gcDonemHareketleri_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            btnSil_Click(null, null);
        }
        else
        {
            VoucherEntryForm_KeyDown(sender, e);
        }
    }

    /// <summary>
    /// Disables KeyPreview so keys typed in the grid are handled once, through
    /// gcDonemHareketleri_KeyDown, and shows the grid hint.
    /// </summary>
    private void gcDonemHareketleri_Enter(object sender, EventArgs e)
    {
        KeyPreview = false;

        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    /// <summary>
    /// Restores form-level key handling once focus leaves the grid.
    /// </summary>
    private void gcDonemHareketleri_Leave(object sender, EventArgs e)
    {
        KeyPreview = true;
    }

    /// <summary>
    /// These Enter handlers only set status bar hints; entering a button clears the hint.
    /// </summary>
    private void InfoField_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText52);
    }

    private void InfoField2_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText53);
    }

    private void cboMusteri_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText54);
    }

    private void btnSil_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnSec_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void ClearHint_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnKaydet_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnYeni_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnCikis_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// NoAction stops the grid from showing its own error for rows that ValidateRow marked invalid.
    /// </summary>
    private void gvDonemHareketleri_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    /// <summary>
    /// Sets isNewRow when the new-item row (negative handle) is started and clears it for a data
    /// row, so ValidatingEditor accepts item codes only on the new row.
    /// </summary>
    private void gvDonemHareketleri_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        string fieldName = string.Empty;

        fieldName = gvDonemHareketleri.FocusedColumn.FieldName;

        if (e.RowHandle < 0)
        {
            if (isNewRow == false)
            {
                if (fieldName.Equals(StringTable.GetString2(-1716729436)))
                {
                    RefreshRowState(false);
                }

                isNewRow = true;

                return;
            }
        }
        else
        {
            isNewRow = false;
        }
    }

    private void gvDonemHareketleri_RowUpdated(object sender, RowObjectEventArgs e)
    {
    }

    // Applies display-only formatting to grid cells without changing the underlying saved value.
    private void gvDonemHareketleri_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        int rowHandle = e.RowHandle;

        string state = string.Empty;
        try
        {
            if (rowHandle >= 0)
            {
                state = gvDonemHareketleri.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            }
        }
        catch (Exception)
        {
        }

        // Rows loaded from the database are painted YellowGreen; rows in any other state keep the
        // default look.
        if (state.Equals(StringTable.GetString2(-1716734090)))
        {
            e.Appearance.BackColor = Color.YellowGreen;
        }
    }

    /// <summary>
    /// Checked loads the document month's saved rows and disables saving; unchecked clears the
    /// grid, restores the entry layout and re-enables saving. EditValueChanging runs before this
    /// handler.
    /// </summary>
    private void cbHareketliRapor_CheckedChanged(object sender, EventArgs e)
    {
        if (cbHareketliRapor.Checked)
        {
            LoadMovements(GetDocumentNumber());
            btnKaydet.Enabled = false;
        }
        else
        {
            movementTable.Rows.Clear();
            ApplyGridLayout();
            btnKaydet.Enabled = true;
        }
    }

    // Prevents losing unsaved rows when switching the report view.
    private void cbHareketliRapor_EditValueChanging(object sender, ChangingEventArgs e)
    {
        // Yes saves before switching, No switches and discards, and Cancel keeps the checkbox
        // unchanged. On every path that continues, the rows are cleared before the view changes.
        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (answer == DialogResult.Yes)
            {
                SaveMovements();
            }
            else if (answer == DialogResult.No)
            {
            }
            else if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;

                return;
            }
        }

        movementTable.Rows.Clear();
    }

    // Prevents losing unsaved rows when changing the filter.
    private void ConfirmFilterChange()
    {
        // Unlike the checkbox handler, Cancel here only skips clearing the rows; the change that
        // raised the event has already taken effect.
        if (this.editMode == BeepPlayer.EditMode.Edit || this.editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (answer == DialogResult.Yes)
            {
                SaveMovements();
            }
            else if (answer == DialogResult.No)
            {
            }
            else if (answer == DialogResult.Cancel)
            {
                return;
            }
        }

        // Clears the grid and drops back to the entry view, which raises the checkbox change
        // handlers.
        movementTable.Rows.Clear();
        cbHareketliRapor.Checked = false;
    }

    private void Filter_Changed(object sender, EventArgs e)
    {
        ConfirmFilterChange();
    }

    private void Filter_Spin(object sender, SpinEventArgs e)
    {
        ConfirmFilterChange();
    }

    /// <summary>
    /// Updates the period label and, in report view, reloads saved rows for the new date's month.
    /// </summary>
    private void dtpBelgeTarihi_EditValueChanged(object sender, EventArgs e)
    {
        UpdatePeriodInfo();

        if (cbHareketliRapor.Checked)
        {
            LoadMovements(GetDocumentNumber());
        }
    }

    /// <summary>
    /// Disables the grid's context menus.
    /// </summary>
    private void gvDonemHareketleri_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Item codes may be typed only on the new-item row; focusing a data row locks the code column.
    /// </summary>
    private void gvDonemHareketleri_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            gdcUrunKodu.OptionsColumn.AllowEdit = true;
            return;
        }

        gdcUrunKodu.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Normalizes signs while the grid chooses an editor. For one quantity column a negative value
    /// becomes positive and zero becomes 1, so -4 becomes 4. For two amount columns negatives
    /// become positive, so -2.5 becomes 2.5. Null and DBNull cells are left alone.
    /// </summary>
    private void gvDonemHareketleri_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        decimal quantity;
        string fieldName = e.Column.FieldName;

        object cellValue;
        decimal amount;
        int rowHandle = e.RowHandle;
        cellValue = e.CellValue;

        if (cellValue == null)
        {
            return;
        }

        if (cellValue == DBNull.Value)
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716760397)) == true)
        {
            quantity = (decimal)0.00;
            quantity = Convert.ToDecimal(cellValue);

            if (quantity <= (decimal)0.00)
            {
                quantity = Math.Abs(quantity);

                if (quantity == (decimal)0.00)
                {
                    quantity = (decimal)1.00;
                }

                gvDonemHareketleri.SetRowCellValue(rowHandle, fieldName, quantity);
                return;
            }
        }
        else if (fieldName.Equals(StringTable.GetString2(-1716729579)) == true || fieldName.Equals(StringTable.GetString2(-1716684197)) == true)
        {
            amount = (decimal)0.00;
            amount = Convert.ToDecimal(cellValue);

            if (amount < (decimal)0.00)
            {
                amount = Math.Abs(amount);
                gvDonemHareketleri.SetRowCellValue(rowHandle, fieldName, amount);
            }
        }
    }

    /// <summary>
    /// Requires an operation type. When it is empty, shows the same warning as LoadBalances and
    /// focuses the combo.
    /// </summary>
    private void btnAktar_Click(object sender, EventArgs e)
    {
        if (cboIslemTuru.Text.ToString().Equals(string.Empty) == true)
        {
            MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            cboIslemTuru.Focus();

            return;
        }
    }

    /// <summary>
    /// Releases the designer container and its components, such as the timer, before the base form
    /// is disposed.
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
    /// Creates the controls, wires the grid, button, checkbox, date and form events, and brackets
    /// property setting with BeginInit/EndInit and SuspendLayout/ResumeLayout. KeyPreview is on,
    /// tmrSaat runs every second, and btnIslemYap and txtDonemAy are hidden. The state, kind,
    /// source, rate, line total and opening difference columns are not made visible, so those
    /// values travel in each row unseen.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(VoucherEntryForm));
        btnSec = new SimpleButton();
        txtDonemAy = new TextEdit();
        btnSil = new SimpleButton();
        txtUserId = new TextEdit();
        txtSaat = new TextEdit();
        gcDonemHareketleri = new GridControl();
        gvDonemHareketleri = new GridView();
        gdcHareketNo = new GridColumn();
        gdcDurum = new GridColumn();
        gdcNevi = new GridColumn();
        gdcKaynak = new GridColumn();
        gdcUrunKodu = new GridColumn();
        repUrunKodu = new RepositoryItemTextEdit();
        gdcUrunAdi = new GridColumn();
        gdcBirim = new GridColumn();
        gdcMusteri = new GridColumn();
        gdcTarih = new GridColumn();
        gdcBorc = new GridColumn();
        gdcAlacak = new GridColumn();
        gdcBakiye = new GridColumn();
        gdcTaksitTutari = new GridColumn();
        gdcTaksitBakiye = new GridColumn();
        repIslemBedeli = new RepositoryItemTextEdit();
        gdcTaksitOdemesi = new GridColumn();
        gdcOran = new GridColumn();
        gdcTutar = new GridColumn();
        gdcIlkBakiye = new GridColumn();
        panelButtons = new PanelControl();
        btnAktar = new SimpleButton();
        btnIslemYap = new SimpleButton();
        btnYeni = new SimpleButton();
        panelClose = new Panel();
        btnCikis = new SimpleButton();
        btnKaydet = new SimpleButton();
        gvDetay = new GridView();
        tmrSaat = new System.Windows.Forms.Timer(components);
        panelBottom = new Panel();
        panelBottomRight = new Panel();
        panelTop = new Panel();
        lblIslemTuru = new LabelControl();
        cboIslemTuru = new ComboBoxEdit();
        lblDonemBilgi = new LabelControl();
        dtpBelgeTarihi = new DateEdit();
        lblBelgeTarihi = new LabelControl();
        cbHareketliRapor = new CheckEdit();
        lblMusteri = new LabelControl();
        cboMusteri = new LookUpEdit();
        panelUser = new Panel();
        lblKullanici = new LabelControl();
        lblSaat = new LabelControl();
        ((ISupportInitialize)txtDonemAy.Properties).BeginInit();
        ((ISupportInitialize)txtUserId.Properties).BeginInit();
        ((ISupportInitialize)txtSaat.Properties).BeginInit();
        ((ISupportInitialize)gcDonemHareketleri).BeginInit();
        ((ISupportInitialize)gvDonemHareketleri).BeginInit();
        ((ISupportInitialize)repUrunKodu).BeginInit();
        ((ISupportInitialize)repIslemBedeli).BeginInit();
        ((ISupportInitialize)panelButtons).BeginInit();
        panelButtons.SuspendLayout();
        panelClose.SuspendLayout();
        ((ISupportInitialize)gvDetay).BeginInit();
        panelBottom.SuspendLayout();
        panelTop.SuspendLayout();
        ((ISupportInitialize)cboIslemTuru.Properties).BeginInit();
        ((ISupportInitialize)dtpBelgeTarihi.Properties.VistaTimeProperties).BeginInit();
        ((ISupportInitialize)dtpBelgeTarihi.Properties).BeginInit();
        ((ISupportInitialize)cbHareketliRapor.Properties).BeginInit();
        ((ISupportInitialize)cboMusteri.Properties).BeginInit();
        panelUser.SuspendLayout();
        SuspendLayout();
        //
        // btnSec
        //
        btnSec.Location = new Point(90, 6);
        btnSec.Name = StringTable.GetString2(-1717072824);
        btnSec.Size = new Size(81, 23);
        btnSec.TabIndex = 1;
        btnSec.TabStop = false;
        btnSec.Text = StringTable.GetString2(-1716917261);
        btnSec.Click += new EventHandler(btnSec_Click);
        btnSec.Enter += new EventHandler(btnSec_Enter);
        //
        // txtDonemAy
        //
        txtDonemAy.Location = new Point(62, 58);
        txtDonemAy.Name = StringTable.GetString2(-1716756660);
        txtDonemAy.Size = new Size(30, 20);
        txtDonemAy.TabIndex = 4;
        txtDonemAy.Visible = false;
        //
        // btnSil
        //
        btnSil.Location = new Point(5, 6);
        btnSil.Name = StringTable.GetString2(-1716734164);
        btnSil.Size = new Size(81, 23);
        btnSil.TabIndex = 0;
        btnSil.TabStop = false;
        btnSil.Text = StringTable.GetString2(-1717489960);
        btnSil.Click += new EventHandler(btnSil_Click);
        btnSil.Enter += new EventHandler(btnSil_Enter);
        //
        // txtUserId
        //
        txtUserId.Enabled = false;
        txtUserId.Location = new Point(62, 32);
        txtUserId.Name = StringTable.GetString2(-1716756712);
        txtUserId.Size = new Size(63, 20);
        txtUserId.TabIndex = 3;
        //
        // txtSaat
        //
        txtSaat.Enabled = false;
        txtSaat.Location = new Point(62, 9);
        txtSaat.Name = StringTable.GetString2(-1716756724);
        txtSaat.Size = new Size(63, 20);
        txtSaat.TabIndex = 1;
        //
        // gcDonemHareketleri
        //
        gcDonemHareketleri.Dock = DockStyle.Fill;
        gcDonemHareketleri.Location = new Point(0, 95);
        gcDonemHareketleri.MainView = gvDonemHareketleri;
        gcDonemHareketleri.Name = StringTable.GetString2(-1716756042);
        gcDonemHareketleri.RepositoryItems.AddRange(new RepositoryItem[] { repUrunKodu, repIslemBedeli });
        gcDonemHareketleri.Size = new Size(832, 255);
        gcDonemHareketleri.TabIndex = 1;
        gcDonemHareketleri.ViewCollection.AddRange(new BaseView[] { gvDonemHareketleri });
        gcDonemHareketleri.Enter += new EventHandler(gcDonemHareketleri_Enter);
        gcDonemHareketleri.KeyDown += new KeyEventHandler(gcDonemHareketleri_KeyDown);
        gcDonemHareketleri.Leave += new EventHandler(gcDonemHareketleri_Leave);
        //
        // gvDonemHareketleri
        //
        gvDonemHareketleri.AppearancePrint.GroupRow.BackColor = Color.White;
        gvDonemHareketleri.AppearancePrint.GroupRow.Options.UseBackColor = true;
        gvDonemHareketleri.Columns.AddRange(new GridColumn[] { gdcHareketNo, gdcDurum, gdcNevi, gdcKaynak, gdcUrunKodu, gdcUrunAdi, gdcBirim, gdcMusteri, gdcTarih, gdcBorc, gdcAlacak, gdcBakiye, gdcTaksitTutari, gdcTaksitBakiye, gdcTaksitOdemesi, gdcOran, gdcTutar, gdcIlkBakiye });
        gvDonemHareketleri.GridControl = gcDonemHareketleri;
        gvDonemHareketleri.Name = StringTable.GetString2(-1716756039);
        gvDonemHareketleri.OptionsNavigation.AutoMoveRowFocus = false;
        gvDonemHareketleri.OptionsNavigation.UseTabKey = false;
        gvDonemHareketleri.OptionsSelection.MultiSelect = true;
        gvDonemHareketleri.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        gvDonemHareketleri.OptionsView.ShowGroupPanel = false;
        gvDonemHareketleri.CustomDrawCell += new RowCellCustomDrawEventHandler(gvDonemHareketleri_CustomDrawCell);
        gvDonemHareketleri.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvDonemHareketleri_CustomRowCellEdit);
        gvDonemHareketleri.PopupMenuShowing += new PopupMenuShowingEventHandler(gvDonemHareketleri_PopupMenuShowing);
        gvDonemHareketleri.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(gvDonemHareketleri_SelectionChanged);
        gvDonemHareketleri.InitNewRow += new InitNewRowEventHandler(gvDonemHareketleri_InitNewRow);
        gvDonemHareketleri.FocusedRowChanged += new FocusedRowChangedEventHandler(gvDonemHareketleri_FocusedRowChanged);
        gvDonemHareketleri.CellValueChanged += new CellValueChangedEventHandler(gvDonemHareketleri_CellValueChanged);
        gvDonemHareketleri.CellValueChanging += new CellValueChangedEventHandler(gvDonemHareketleri_CellValueChanging);
        gvDonemHareketleri.InvalidRowException += new InvalidRowExceptionEventHandler(gvDonemHareketleri_InvalidRowException);
        gvDonemHareketleri.ValidateRow += new ValidateRowEventHandler(gvDonemHareketleri_ValidateRow);
        gvDonemHareketleri.RowUpdated += new RowObjectEventHandler(gvDonemHareketleri_RowUpdated);
        gvDonemHareketleri.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvDonemHareketleri_ValidatingEditor);
        //
        // gdcHareketNo
        //
        gdcHareketNo.Caption = StringTable.GetString2(-1716734353);
        gdcHareketNo.FieldName = StringTable.GetString2(-1716777419);
        gdcHareketNo.Name = StringTable.GetString2(-1716734369);
        gdcHareketNo.Visible = true;
        gdcHareketNo.VisibleIndex = 11;
        gdcHareketNo.Width = 60;
        //
        // gdcDurum
        //
        gdcDurum.Caption = StringTable.GetString2(-1716734387);
        gdcDurum.FieldName = StringTable.GetString2(-1716737392);
        gdcDurum.Name = StringTable.GetString2(-1716734402);
        gdcDurum.Width = 30;
        //
        // gdcNevi
        //
        gdcNevi.Caption = StringTable.GetString2(-1716606064);
        gdcNevi.FieldName = StringTable.GetString2(-1716606064);
        gdcNevi.Name = StringTable.GetString2(-1717071927);
        gdcNevi.Width = 66;
        //
        // gdcKaynak
        //
        gdcKaynak.Caption = StringTable.GetString2(-1716776633);
        gdcKaynak.FieldName = StringTable.GetString2(-1716755260);
        gdcKaynak.Name = StringTable.GetString2(-1717071943);
        //
        // gdcUrunKodu
        //
        gdcUrunKodu.AppearanceHeader.Options.UseTextOptions = true;
        gdcUrunKodu.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcUrunKodu.Caption = StringTable.GetString2(-1716705050);
        gdcUrunKodu.ColumnEdit = repUrunKodu;
        gdcUrunKodu.FieldName = StringTable.GetString2(-1716729436);
        gdcUrunKodu.Name = StringTable.GetString2(-1716705066);
        gdcUrunKodu.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcUrunKodu.OptionsFilter.AllowAutoFilter = false;
        gdcUrunKodu.OptionsFilter.AllowFilter = false;
        gdcUrunKodu.Visible = true;
        gdcUrunKodu.VisibleIndex = 0;
        gdcUrunKodu.Width = 58;
        //
        // repUrunKodu
        //
        repUrunKodu.AutoHeight = false;
        repUrunKodu.Name = StringTable.GetString2(-1716684125);
        //
        // gdcUrunAdi
        //
        gdcUrunAdi.AppearanceHeader.Options.UseTextOptions = true;
        gdcUrunAdi.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcUrunAdi.Caption = StringTable.GetString2(-1716756119);
        gdcUrunAdi.FieldName = StringTable.GetString2(-1716748054);
        gdcUrunAdi.Name = StringTable.GetString2(-1716732888);
        gdcUrunAdi.OptionsColumn.AllowEdit = false;
        gdcUrunAdi.OptionsColumn.AllowFocus = false;
        gdcUrunAdi.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcUrunAdi.OptionsColumn.ReadOnly = true;
        gdcUrunAdi.OptionsFilter.AllowAutoFilter = false;
        gdcUrunAdi.OptionsFilter.AllowFilter = false;
        gdcUrunAdi.Visible = true;
        gdcUrunAdi.VisibleIndex = 1;
        gdcUrunAdi.Width = 154;
        //
        // gdcBirim
        //
        gdcBirim.AppearanceHeader.Options.UseTextOptions = true;
        gdcBirim.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcBirim.Caption = StringTable.GetString2(-1716729448);
        gdcBirim.FieldName = StringTable.GetString2(-1716729196);
        gdcBirim.Name = StringTable.GetString2(-1716705138);
        gdcBirim.OptionsColumn.AllowEdit = false;
        gdcBirim.OptionsColumn.AllowFocus = false;
        gdcBirim.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcBirim.OptionsColumn.ReadOnly = true;
        gdcBirim.OptionsFilter.AllowAutoFilter = false;
        gdcBirim.OptionsFilter.AllowFilter = false;
        gdcBirim.Visible = true;
        gdcBirim.VisibleIndex = 2;
        gdcBirim.Width = 56;
        //
        // gdcMusteri
        //
        gdcMusteri.AppearanceCell.Options.UseTextOptions = true;
        gdcMusteri.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        gdcMusteri.AppearanceHeader.Options.UseTextOptions = true;
        gdcMusteri.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcMusteri.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
        gdcMusteri.Caption = StringTable.GetString2(-1716561390);
        gdcMusteri.FieldName = StringTable.GetString2(-1716708561);
        gdcMusteri.Name = StringTable.GetString2(-1717514434);
        gdcMusteri.OptionsColumn.AllowEdit = false;
        gdcMusteri.OptionsColumn.AllowFocus = false;
        gdcMusteri.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcMusteri.OptionsColumn.ReadOnly = true;
        gdcMusteri.OptionsFilter.AllowAutoFilter = false;
        gdcMusteri.OptionsFilter.AllowFilter = false;
        gdcMusteri.Visible = true;
        gdcMusteri.VisibleIndex = 3;
        gdcMusteri.Width = 60;
        //
        // gdcTarih
        //
        gdcTarih.AppearanceCell.Options.UseTextOptions = true;
        gdcTarih.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTarih.AppearanceHeader.Options.UseTextOptions = true;
        gdcTarih.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTarih.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
        gdcTarih.Caption = StringTable.GetString2(-1717489995);
        gdcTarih.FieldName = StringTable.GetString2(-1716777468);
        gdcTarih.Name = StringTable.GetString2(-1716856476);
        gdcTarih.OptionsColumn.AllowEdit = false;
        gdcTarih.OptionsColumn.AllowFocus = false;
        gdcTarih.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcTarih.OptionsColumn.ReadOnly = true;
        gdcTarih.OptionsFilter.AllowAutoFilter = false;
        gdcTarih.OptionsFilter.AllowFilter = false;
        gdcTarih.Visible = true;
        gdcTarih.VisibleIndex = 4;
        gdcTarih.Width = 71;
        //
        // gdcBorc
        //
        gdcBorc.AppearanceHeader.Options.UseTextOptions = true;
        gdcBorc.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcBorc.Caption = StringTable.GetString2(-1717518189);
        gdcBorc.FieldName = StringTable.GetString2(-1717532139);
        gdcBorc.Name = StringTable.GetString2(-1717518184);
        gdcBorc.OptionsColumn.AllowEdit = false;
        gdcBorc.OptionsColumn.AllowFocus = false;
        gdcBorc.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcBorc.OptionsColumn.ReadOnly = true;
        gdcBorc.OptionsFilter.AllowAutoFilter = false;
        gdcBorc.OptionsFilter.AllowFilter = false;
        gdcBorc.Visible = true;
        gdcBorc.VisibleIndex = 5;
        gdcBorc.Width = 65;
        //
        // gdcAlacak
        //
        gdcAlacak.AppearanceHeader.Options.UseTextOptions = true;
        gdcAlacak.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcAlacak.Caption = StringTable.GetString2(-1716733332);
        gdcAlacak.FieldName = StringTable.GetString2(-1717219705);
        gdcAlacak.Name = StringTable.GetString2(-1717518217);
        gdcAlacak.OptionsColumn.AllowEdit = false;
        gdcAlacak.OptionsColumn.AllowFocus = false;
        gdcAlacak.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcAlacak.OptionsColumn.ReadOnly = true;
        gdcAlacak.OptionsFilter.AllowAutoFilter = false;
        gdcAlacak.OptionsFilter.AllowFilter = false;
        gdcAlacak.Visible = true;
        gdcAlacak.VisibleIndex = 6;
        gdcAlacak.Width = 65;
        //
        // gdcBakiye
        //
        gdcBakiye.AppearanceHeader.Options.UseTextOptions = true;
        gdcBakiye.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcBakiye.Caption = StringTable.GetString2(-1716733376);
        gdcBakiye.FieldName = StringTable.GetString2(-1717219689);
        gdcBakiye.Name = StringTable.GetString2(-1717518235);
        gdcBakiye.OptionsColumn.AllowEdit = false;
        gdcBakiye.OptionsColumn.AllowFocus = false;
        gdcBakiye.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcBakiye.OptionsColumn.ReadOnly = true;
        gdcBakiye.OptionsFilter.AllowAutoFilter = false;
        gdcBakiye.OptionsFilter.AllowFilter = false;
        gdcBakiye.Visible = true;
        gdcBakiye.VisibleIndex = 7;
        gdcBakiye.Width = 65;
        //
        // gdcTaksitTutari
        //
        gdcTaksitTutari.AppearanceHeader.Options.UseTextOptions = true;
        gdcTaksitTutari.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTaksitTutari.Caption = StringTable.GetString2(-1717490013);
        gdcTaksitTutari.FieldName = StringTable.GetString2(-1716988077);
        gdcTaksitTutari.Name = StringTable.GetString2(-1717518254);
        gdcTaksitTutari.OptionsColumn.AllowEdit = false;
        gdcTaksitTutari.OptionsColumn.AllowFocus = false;
        gdcTaksitTutari.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcTaksitTutari.OptionsColumn.ReadOnly = true;
        gdcTaksitTutari.OptionsFilter.AllowAutoFilter = false;
        gdcTaksitTutari.OptionsFilter.AllowFilter = false;
        gdcTaksitTutari.Visible = true;
        gdcTaksitTutari.VisibleIndex = 8;
        gdcTaksitTutari.Width = 65;
        //
        // gdcTaksitBakiye
        //
        gdcTaksitBakiye.AppearanceHeader.Options.UseTextOptions = true;
        gdcTaksitBakiye.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTaksitBakiye.Caption = StringTable.GetString2(-1717518274);
        gdcTaksitBakiye.ColumnEdit = repIslemBedeli;
        gdcTaksitBakiye.FieldName = StringTable.GetString2(-1716988094);
        gdcTaksitBakiye.Name = StringTable.GetString2(-1717518302);
        gdcTaksitBakiye.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcTaksitBakiye.OptionsFilter.AllowAutoFilter = false;
        gdcTaksitBakiye.OptionsFilter.AllowFilter = false;
        gdcTaksitBakiye.Visible = true;
        gdcTaksitBakiye.VisibleIndex = 9;
        gdcTaksitBakiye.Width = 65;
        //
        // repIslemBedeli
        //
        repIslemBedeli.AutoHeight = false;
        repIslemBedeli.Name = StringTable.GetString2(-1716748273);
        //
        // gdcTaksitOdemesi
        //
        gdcTaksitOdemesi.AppearanceHeader.Options.UseTextOptions = true;
        gdcTaksitOdemesi.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTaksitOdemesi.Caption = StringTable.GetString2(-1716870898);
        gdcTaksitOdemesi.FieldName = StringTable.GetString2(-1716988109);
        gdcTaksitOdemesi.Name = StringTable.GetString2(-1716870942);
        gdcTaksitOdemesi.OptionsColumn.AllowEdit = false;
        gdcTaksitOdemesi.OptionsColumn.AllowFocus = false;
        gdcTaksitOdemesi.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcTaksitOdemesi.OptionsColumn.ReadOnly = true;
        gdcTaksitOdemesi.OptionsFilter.AllowAutoFilter = false;
        gdcTaksitOdemesi.OptionsFilter.AllowFilter = false;
        gdcTaksitOdemesi.Visible = true;
        gdcTaksitOdemesi.VisibleIndex = 10;
        gdcTaksitOdemesi.Width = 65;
        //
        // gdcOran
        //
        gdcOran.AppearanceHeader.Options.UseTextOptions = true;
        gdcOran.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcOran.Caption = StringTable.GetString2(-1716729579);
        gdcOran.FieldName = StringTable.GetString2(-1716729315);
        gdcOran.Name = StringTable.GetString2(-1716705157);
        gdcOran.OptionsColumn.AllowEdit = false;
        gdcOran.OptionsColumn.AllowFocus = false;
        gdcOran.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcOran.OptionsColumn.ReadOnly = true;
        gdcOran.OptionsFilter.AllowAutoFilter = false;
        gdcOran.OptionsFilter.AllowFilter = false;
        //
        // gdcTutar
        //
        gdcTutar.AppearanceHeader.Options.UseTextOptions = true;
        gdcTutar.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        gdcTutar.Caption = StringTable.GetString2(-1716738430);
        gdcTutar.FieldName = StringTable.GetString2(-1716713094);
        gdcTutar.Name = StringTable.GetString2(-1716684247);
        gdcTutar.OptionsColumn.AllowEdit = false;
        gdcTutar.OptionsColumn.AllowFocus = false;
        gdcTutar.OptionsColumn.AllowSort = DefaultBoolean.False;
        gdcTutar.OptionsColumn.ReadOnly = true;
        gdcTutar.OptionsFilter.AllowAutoFilter = false;
        gdcTutar.OptionsFilter.AllowFilter = false;
        //
        // gdcIlkBakiye
        //
        gdcIlkBakiye.Caption = StringTable.GetString2(-1717514507);
        gdcIlkBakiye.FieldName = StringTable.GetString2(-1717529097);
        gdcIlkBakiye.Name = StringTable.GetString2(-1717518322);
        gdcIlkBakiye.OptionsColumn.AllowEdit = false;
        gdcIlkBakiye.OptionsColumn.AllowFocus = false;
        //
        // panelButtons
        //
        panelButtons.BorderStyle = BorderStyles.NoBorder;
        panelButtons.Controls.Add(btnAktar);
        panelButtons.Controls.Add(btnIslemYap);
        panelButtons.Controls.Add(btnYeni);
        panelButtons.Controls.Add(panelClose);
        panelButtons.Controls.Add(btnKaydet);
        panelButtons.Dock = DockStyle.Bottom;
        panelButtons.Location = new Point(0, 33);
        panelButtons.Name = StringTable.GetString2(-1716756770);
        panelButtons.Size = new Size(832, 36);
        panelButtons.TabIndex = 3;
        //
        // btnAktar
        //
        btnAktar.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597700));
        btnAktar.Location = new Point(279, 6);
        btnAktar.Name = StringTable.GetString2(-1716597738);
        btnAktar.Size = new Size(104, 24);
        btnAktar.TabIndex = 77;
        btnAktar.Text = StringTable.GetString2(-1716597754);
        btnAktar.Click += new EventHandler(btnAktar_Click);
        //
        // btnIslemYap
        //
        btnIslemYap.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
        btnIslemYap.Location = new Point(189, 6);
        btnIslemYap.Name = StringTable.GetString2(-1716754710);
        btnIslemYap.Size = new Size(84, 24);
        btnIslemYap.TabIndex = 2;
        btnIslemYap.Text = StringTable.GetString2(-1716754725);
        btnIslemYap.Visible = false;
        btnIslemYap.Click += new EventHandler(btnIslemYap_Click);
        //
        // btnYeni
        //
        btnYeni.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        btnYeni.Location = new Point(99, 6);
        btnYeni.Name = StringTable.GetString2(-1716765406);
        btnYeni.Size = new Size(84, 24);
        btnYeni.TabIndex = 1;
        btnYeni.Text = StringTable.GetString2(-1716773378);
        btnYeni.Click += new EventHandler(btnYeni_Click);
        btnYeni.Enter += new EventHandler(btnYeni_Enter);
        //
        // panelClose
        //
        panelClose.Controls.Add(btnCikis);
        panelClose.Dock = DockStyle.Right;
        panelClose.Location = new Point(730, 0);
        panelClose.Name = StringTable.GetString2(-1716756846);
        panelClose.Size = new Size(102, 36);
        panelClose.TabIndex = 3;
        //
        // btnCikis
        //
        btnCikis.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        btnCikis.Location = new Point(12, 6);
        btnCikis.Name = StringTable.GetString2(-1716754758);
        btnCikis.Size = new Size(84, 24);
        btnCikis.TabIndex = 0;
        btnCikis.Text = StringTable.GetString2(-1716754773);
        btnCikis.Click += new EventHandler(btnCikis_Click);
        btnCikis.Enter += new EventHandler(btnCikis_Enter);
        //
        // btnKaydet
        //
        btnKaydet.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        btnKaydet.Location = new Point(9, 6);
        btnKaydet.Name = StringTable.GetString2(-1716764821);
        btnKaydet.Size = new Size(84, 24);
        btnKaydet.TabIndex = 0;
        btnKaydet.Text = StringTable.GetString2(-1716764837);
        btnKaydet.Click += new EventHandler(btnKaydet_Click);
        btnKaydet.Enter += new EventHandler(btnKaydet_Enter);
        //
        // gvDetay
        //
        gvDetay.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        gvDetay.Name = StringTable.GetString2(-1716756839);
        gvDetay.OptionsSelection.EnableAppearanceFocusedCell = false;
        gvDetay.OptionsView.ShowGroupPanel = false;
        //
        // tmrSaat
        //
        tmrSaat.Enabled = true;
        tmrSaat.Interval = 1000;
        tmrSaat.Tick += new EventHandler(tmrSaat_Tick);
        //
        // panelBottom
        //
        panelBottom.Controls.Add(panelBottomRight);
        panelBottom.Controls.Add(panelButtons);
        panelBottom.Controls.Add(btnSec);
        panelBottom.Controls.Add(btnSil);
        panelBottom.Dock = DockStyle.Bottom;
        panelBottom.Location = new Point(0, 350);
        panelBottom.Name = StringTable.GetString2(-1716756881);
        panelBottom.Size = new Size(832, 69);
        panelBottom.TabIndex = 2;
        //
        // panelBottomRight
        //
        panelBottomRight.Dock = DockStyle.Right;
        panelBottomRight.Location = new Point(334, 0);
        panelBottomRight.Name = StringTable.GetString2(-1716734220);
        panelBottomRight.Size = new Size(498, 33);
        panelBottomRight.TabIndex = 2;
        //
        // panelTop
        //
        panelTop.Controls.Add(lblIslemTuru);
        panelTop.Controls.Add(cboIslemTuru);
        panelTop.Controls.Add(lblDonemBilgi);
        panelTop.Controls.Add(dtpBelgeTarihi);
        panelTop.Controls.Add(lblBelgeTarihi);
        panelTop.Controls.Add(cbHareketliRapor);
        panelTop.Controls.Add(lblMusteri);
        panelTop.Controls.Add(cboMusteri);
        panelTop.Controls.Add(panelUser);
        panelTop.Dock = DockStyle.Top;
        panelTop.Location = new Point(0, 0);
        panelTop.Name = StringTable.GetString2(-1716754785);
        panelTop.Size = new Size(832, 95);
        panelTop.TabIndex = 0;
        //
        // lblIslemTuru
        //
        lblIslemTuru.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblIslemTuru.AutoSizeMode = LabelAutoSizeMode.None;
        lblIslemTuru.Location = new Point(13, 63);
        lblIslemTuru.Name = StringTable.GetString2(-1716773755);
        lblIslemTuru.Size = new Size(70, 13);
        lblIslemTuru.TabIndex = 5;
        lblIslemTuru.Text = StringTable.GetString2(-1716733188);
        //
        // cboIslemTuru
        //
        cboIslemTuru.Location = new Point(90, 60);
        cboIslemTuru.Name = StringTable.GetString2(-1716762426);
        cboIslemTuru.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboIslemTuru.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        cboIslemTuru.Size = new Size(129, 20);
        cboIslemTuru.TabIndex = 6;
        cboIslemTuru.SelectedIndexChanged += new EventHandler(cboIslemTuru_SelectedIndexChanged);
        //
        // lblDonemBilgi
        //
        lblDonemBilgi.Appearance.ForeColor = Color.Red;
        lblDonemBilgi.AutoSizeMode = LabelAutoSizeMode.None;
        lblDonemBilgi.Location = new Point(230, 17);
        lblDonemBilgi.Name = StringTable.GetString2(-1717517353);
        lblDonemBilgi.Size = new Size(316, 13);
        lblDonemBilgi.TabIndex = 2;
        lblDonemBilgi.Text = StringTable.GetString2(-1716780676);
        //
        // dtpBelgeTarihi
        //
        dtpBelgeTarihi.EditValue = null;
        dtpBelgeTarihi.Location = new Point(90, 12);
        dtpBelgeTarihi.Name = StringTable.GetString2(-1717517385);
        dtpBelgeTarihi.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dtpBelgeTarihi.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dtpBelgeTarihi.Size = new Size(129, 20);
        dtpBelgeTarihi.TabIndex = 1;
        dtpBelgeTarihi.EditValueChanged += new EventHandler(dtpBelgeTarihi_EditValueChanged);
        //
        // lblBelgeTarihi
        //
        lblBelgeTarihi.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblBelgeTarihi.AutoSizeMode = LabelAutoSizeMode.None;
        lblBelgeTarihi.Location = new Point(14, 16);
        lblBelgeTarihi.Name = StringTable.GetString2(-1716764885);
        lblBelgeTarihi.Size = new Size(70, 13);
        lblBelgeTarihi.TabIndex = 0;
        lblBelgeTarihi.Text = StringTable.GetString2(-1716758435);
        //
        // cbHareketliRapor
        //
        cbHareketliRapor.Location = new Point(228, 61);
        cbHareketliRapor.Name = StringTable.GetString2(-1717490008);
        cbHareketliRapor.Properties.Caption = StringTable.GetString2(-1717490043);
        cbHareketliRapor.Size = new Size(551, 19);
        cbHareketliRapor.TabIndex = 7;
        cbHareketliRapor.CheckedChanged += new EventHandler(cbHareketliRapor_CheckedChanged);
        cbHareketliRapor.EditValueChanging += new ChangingEventHandler(cbHareketliRapor_EditValueChanging);
        //
        // lblMusteri
        //
        lblMusteri.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblMusteri.AutoSizeMode = LabelAutoSizeMode.None;
        lblMusteri.Location = new Point(14, 39);
        lblMusteri.Name = StringTable.GetString2(-1716764941);
        lblMusteri.Size = new Size(71, 13);
        lblMusteri.TabIndex = 3;
        lblMusteri.Text = StringTable.GetString2(-1716747350);
        //
        // cboMusteri
        //
        cboMusteri.Location = new Point(90, 36);
        cboMusteri.Name = StringTable.GetString2(-1716754636);
        cboMusteri.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        cboMusteri.Properties.NullText = string.Empty;
        cboMusteri.Size = new Size(129, 20);
        cboMusteri.TabIndex = 4;
        cboMusteri.Enter += new EventHandler(cboMusteri_Enter);
        //
        // panelUser
        //
        panelUser.Controls.Add(lblKullanici);
        panelUser.Controls.Add(lblSaat);
        panelUser.Controls.Add(txtSaat);
        panelUser.Controls.Add(txtUserId);
        panelUser.Controls.Add(txtDonemAy);
        panelUser.Dock = DockStyle.Right;
        panelUser.Location = new Point(697, 0);
        panelUser.Name = StringTable.GetString2(-1716754861);
        panelUser.Size = new Size(135, 95);
        panelUser.TabIndex = 8;
        //
        // lblKullanici
        //
        lblKullanici.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblKullanici.AutoSizeMode = LabelAutoSizeMode.None;
        lblKullanici.Location = new Point(5, 35);
        lblKullanici.Name = StringTable.GetString2(-1716758486);
        lblKullanici.Size = new Size(51, 13);
        lblKullanici.TabIndex = 2;
        lblKullanici.Text = StringTable.GetString2(-1716758523);
        //
        // lblSaat
        //
        lblSaat.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        lblSaat.AutoSizeMode = LabelAutoSizeMode.None;
        lblSaat.Location = new Point(5, 12);
        lblSaat.Name = StringTable.GetString2(-1716758520);
        lblSaat.Size = new Size(51, 13);
        lblSaat.TabIndex = 0;
        lblSaat.Text = StringTable.GetString2(-1716758435);
        //
        // VoucherEntryForm
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(832, 419);
        Controls.Add(gcDonemHareketleri);
        Controls.Add(panelTop);
        Controls.Add(panelBottom);
        KeyPreview = true;
        Name = StringTable.GetString2(-1717490107);
        Text = StringTable.GetString2(-1717490127);
        FormClosing += new FormClosingEventHandler(VoucherEntryForm_FormClosing);
        Load += new EventHandler(VoucherEntryForm_Load);
        KeyDown += new KeyEventHandler(VoucherEntryForm_KeyDown);
        ((ISupportInitialize)txtDonemAy.Properties).EndInit();
        ((ISupportInitialize)txtUserId.Properties).EndInit();
        ((ISupportInitialize)txtSaat.Properties).EndInit();
        ((ISupportInitialize)gcDonemHareketleri).EndInit();
        ((ISupportInitialize)gvDonemHareketleri).EndInit();
        ((ISupportInitialize)repUrunKodu).EndInit();
        ((ISupportInitialize)repIslemBedeli).EndInit();
        ((ISupportInitialize)panelButtons).EndInit();
        panelButtons.ResumeLayout(false);
        panelClose.ResumeLayout(false);
        ((ISupportInitialize)gvDetay).EndInit();
        panelBottom.ResumeLayout(false);
        panelTop.ResumeLayout(false);
        ((ISupportInitialize)cboIslemTuru.Properties).EndInit();
        ((ISupportInitialize)dtpBelgeTarihi.Properties.VistaTimeProperties).EndInit();
        ((ISupportInitialize)dtpBelgeTarihi.Properties).EndInit();
        ((ISupportInitialize)cbHareketliRapor.Properties).EndInit();
        ((ISupportInitialize)cboMusteri.Properties).EndInit();
        panelUser.ResumeLayout(false);
        ResumeLayout(false);
    }
}

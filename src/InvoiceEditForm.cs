/*
 * Runs a data-entry window for one record made of header fields, totals, a payment type and a
 * detail grid bound to in-memory DataTables. A constructor picks New or EDIT mode, builds service
 * objects over the shared session, then calls ApplyModeState to set buttons, icon and caption for
 * that mode. The load handler, which the public refresh methods also call, runs ResetForm first.
 * ResetForm rebuilds the tables, refills combos and lookups, zeroes amounts and formats editors.
 * The handler then either resets the code text (New) or unlocks the form and loads the record
 * (EDIT). setReadOnly, updateReferenceState and setColumnFocus set which editors and grid columns
 * can be changed, based on access checks and Settings2 flags.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iResLib.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class InvoiceEditForm : DevExpress.XtraEditors.XtraForm
{
    private PostgresAccess dataAccess;
    /// <summary>
    /// Writes the audit entry and fills the payment-type, tax, customer and period controls during
    /// ResetForm.
    /// </summary>
    private LookupService lookupLoader;
    /// <summary>
    /// ResetForm replaces this with a new instance on every reset and reads the caption aliases
    /// from it.
    /// </summary>
    private LookupBinder recordStore;
    /// <summary>
    /// Built from the same constructor argument that becomes idUser.
    /// </summary>
    private ProfileStore codeGenerator;
    /// <summary>
    /// Supplies the server date that ResetForm uses when the date editor is read-only.
    /// </summary>
    private PriceCalculator2 calculator;
    private TransactionRepository ledgerPoster;
    private RecordLookup itemLookup;
    /// <summary>
    /// Rebuilt by insertPayment on every reset and bound to detailGrid, so the grid rows are this
    /// table's rows.
    /// </summary>
    private DataTable dsPaymentTable;
    /// <summary>
    /// Rebuilt by insertPaymentDetail; it has the same TableName as dsTotalSatuanStok.
    /// </summary>
    private DataTable dsPaymentDetail;
    /// <summary>
    /// Rebuilt by insertDerivedutbl_dispatch_penjualan_details on each reset.
    /// </summary>
    private DataTable dsTotalSatuanStok;
    /// <summary>
    /// Tax table with a date column and three decimal columns, rebuilt on each reset.
    /// </summary>
    private DataTable dsTaxPenjualanDetails;
    /// <summary>
    /// Holds the first five columns of dsTaxPenjualanDetails but lacks its last decimal column.
    /// </summary>
    private DataTable dsTaxPenjualanDetails2;
    /// <summary>
    /// Set back to 0 whenever insertPayment creates a new, empty payment table, so the count starts
    /// over with the table.
    /// </summary>
    private int paymentRowCount;
    /// <summary>
    /// ResetForm sets this back to 0.
    /// </summary>
    private int lineCounter;
    private bool isLoaded;
    private bool isDirty;
    private bool extraDataChanged;
    private decimal totalAmount;
    private decimal subtotalAmount;
    private decimal discountAmount;
    private decimal paidAmount;
    /// <summary>
    /// Gives setReadOnly its rights checks. It must exist before ApplyModeState runs, because New
    /// mode calls setReadOnly from there.
    /// </summary>
    private Bootstrapper accessChecker;
    /// <summary>
    /// Chosen by the constructor. It drives the button setup in ApplyModeState, the branch in the
    /// load handler, the payment-type list and whether the date shows a time.
    /// </summary>
    private BeepPlayer.EditMode formMode;
    /// <summary>
    /// Set by the constructors: DEFAULT for a new entry, EDIT for an existing one.
    /// </summary>
    private BeepPlayer.ViewMode paymTypeMode;
    /// <summary>
    /// ResetForm clears this on every reset.
    /// </summary>
    private bool needsRecalc;
    /// <summary>
    /// The three refresh methods set this to true before they reload or save.
    /// </summary>
    private bool isClosed;
    /// <summary>
    /// Set only by RefreshAll among the methods shown here.
    /// </summary>
    private bool isForced;
    /// <summary>
    /// While true, ResetForm writes no audit entry. The refresh methods set it before they reload.
    /// </summary>
    private bool isStokKosong;
    private bool isPrinted;
    /// <summary>
    /// Output of FillComboByMode, filled each time ResetForm refills the payment-type combo.
    /// </summary>
    private bool onlyOne;
    private decimal voucherAmount;
    private IContainer components;
    /// <summary>
    /// Created by InitializeComponent. Every method that touches these controls must run after that
    /// call.
    /// </summary>
    private PanelControl pnlPopUp;
    private Panel panel1;
    private SimpleButton btnSimpan;
    private SimpleButton btnPreview;
    private SimpleButton btnClose;
    private GridControl detailGrid;
    private GridView detailView;
    private GridView gridView1;
    private GridView gridView2;
    private DateEdit dateEdit;
    private TextEdit codeEdit;
    private ComboBoxEdit cmbPajak;
    private TextEdit textEdit1;
    private TextEdit txtUser;
    private TextEdit jumlahitem;
    private TextEdit totalQty;
    private TextEdit ongkir;
    private TextEdit discrp;
    private TextEdit totalharga;
    private TextEdit bayar;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private GridColumn colNumber;
    private GridColumn colCode;
    private GridColumn colName;
    private GridColumn colQuantity;
    private GridColumn colUnit;
    private GridColumn colPrice;
    private GridColumn colDiscount;
    private GridColumn colAmount;
    private SimpleButton btn_customeradd;
    private SimpleButton btnHapusListBarcode;
    private SimpleButton barangGET;
    private SimpleButton btnBarangAdd;
    private GridColumn gridColumn1;
    private GridColumn gridColumn2;
    private System.Windows.Forms.Timer busy;
    private PictureEdit photoEdit;
    private TextEdit ppnprsen;
    private RepositoryItemTextEdit repositoryItemQty;
    private RepositoryItemTextEdit repositoryItemInteger;
    private RepositoryItemTextEdit repositoryItemPrice;
    private LabelControl labelControl5;
    private TextEdit voucher;
    private RepositoryItemTextEdit repositoryItemQty2;
    private TextEdit txtOutlet;
    private SimpleButton btnCopy;
    private GridColumn gridColumn3;
    private LookUpEdit customerLookUp;
    private GridColumn gridColumn4;
    private Panel panel2;
    private Panel panel3;
    private Panel panel4;
    private Panel panelOptional;
    private LabelControl labelControl6;
    private Panel panel5;
    private LabelControl labelControl7;
    private LabelControl labelControl8;
    private LabelControl labelControl9;
    private LabelControl lblPajakPersen;
    private LabelControl lblPajak;
    private LabelControl labelControl10;
    private LabelControl labelControl11;
    private LabelControl labelControl12;
    private GridColumn colDiscountPercent;
    private TextEdit idreferensi;
    private TextEdit totalkelebihan;
    private TextEdit cduang;
    private LabelControl labelControl13;
    private LabelControl labelControl14;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private SimpleButton simpleButton3;
    private SimpleButton simpleButton4;
    private SimpleButton simpleButton5;
    private RepositoryItemTextEdit repositoryItemPercent;
    private LabelControl labelControl15;
    private ComboBoxEdit tipepembayaran;
    private SimpleButton btnExtraItem;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private SimpleButton btnHutangAdd;
    private GridColumn gridColumn5;
    private TextEdit jumlahqty;
    private LabelControl labelControl16;
    private MemoEdit commentEdit;
    private SimpleButton btnHapusReferensi;
    private SimpleButton btnAmbilReferensi;
    private LabelControl labelControl17;
    private TextEdit noreferensi;
    private GridColumn gridColumn6;
    private GridColumn colNote1;
    private GridColumn colNote2;
    private ComboBoxEdit cmbPeriode;
    private LabelControl labelControl18;
    private GridColumn gridColumn7;
    private GridColumn colStatus;
    private GridColumn colQuantity2;
    private GridColumn gridColumn8;
    private GridColumn gridColumn9;
    private GridColumn gridColumn10;
    private GridColumn gridColumn11;
    private GridColumn gridColumn12;
    private GridColumn gridColumn13;
    private SimpleButton simpleButton6;
    private LabelControl labelControl19;
    private TextEdit uangmuka;
    private LabelControl labelControl20;
    private GridColumn gridColumn14;
    private CheckEdit taxselect;
    private GridColumn colNote3;
    private GridColumn colNote4;
    private GridColumn colNote5;
    private RepositoryItemDateEdit repositoryItemDateEdit1;
    private GridColumn gridColumn15;
    private GridColumn gridColumn16;
    private RecordData recordData = new RecordData();
    /// <summary>
    /// Module name that ResetForm passes to SaveAuditEntry together with recordCode.
    /// </summary>
    private string auditModule = StringTable.GetString2(-1717014444);
    private string documentPrefix = StringTable.GetString2(-1717063388);
    private string keyField = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Each constructor sets this from its user-id argument.
    /// </summary>
    private string idUser = string.Empty;
    private string statusText = StringTable.GetString2(-1716780412);
    /// <summary>
    /// Key of the record. The load handler passes it to LoadRecord in EDIT mode, and every audit
    /// entry from ResetForm uses it.
    /// </summary>
    private string recordCode = string.Empty;
    /// <summary>
    /// ResetForm takes this from the payment-type combo text after refilling the combo, so it
    /// matches the first value shown after a reset.
    /// </summary>
    private string currentMethod = string.Empty;
    private string lastCode = string.Empty;
    /// <summary>
    /// ResetForm sets this from the date editor after choosing between the local clock and the
    /// server date.
    /// </summary>
    private DateTime currentDate = DateTime.Now;
    private string defaultText = StringTable.GetString2(-1716777903);
    private string codeCaption = string.Empty;
    private string dateCaption = string.Empty;
    private string thirdFilter = string.Empty;
    private string fourthFilter = string.Empty;
    private string reportTitle = string.Empty;
    private string discountCaption = string.Empty;
    private string extraAmount = string.Empty;
    private string configValue8 = string.Empty;
    /// <summary>
    /// ResetForm sets this back to the same string it starts with.
    /// </summary>
    private string currentStatus = StringTable.GetString2(-1716772351);
    private string lastMessage = string.Empty;
    /// <summary>
    /// ResetForm sets this back to its starting string on every reset.
    /// </summary>
    private string currentType = StringTable.GetString2(-1716766411);
    /// <summary>
    /// Starts true. RefreshAll is the only method here that clears it.
    /// </summary>
    private bool confirmClose = true;
    private string pendingCode = string.Empty;
    public string SelectedCode = string.Empty;

    #region Constructor

    /// <summary>
    /// Opens the form in New mode for a new entry. recordCode stays empty, so the load handler
    /// calls ResetCodeText and loads no record.
    /// </summary>
    public InvoiceEditForm(string idFungsi)
    {
        // Both constructors set idUser before InitializeComponent. ApplyModeState and the services
        // come only after the controls exist.
        this.idUser = idFungsi;

        this.InitializeComponent();

        // Mode must be set before ApplyModeState, which switches on it, and before the load
        // handler branches on it.
        this.formMode = BeepPlayer.EditMode.New;
        this.paymTypeMode = BeepPlayer.ViewMode.DEFAULT;

        // All session-based services share SharedState.CurrentSession. The rights check, binder
        // and ledger objects take no session.
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.accessChecker = new Bootstrapper();
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        this.codeGenerator = new ProfileStore(idFungsi);
        this.lookupLoader = new LookupService(SharedState.CurrentSession);
        this.itemLookup = new RecordLookup(SharedState.CurrentSession);
        this.recordStore = new LookupBinder();
        this.ledgerPoster = new TransactionRepository();
        // In New mode this also calls setReadOnly(false), so the date editor's read-only state is
        // set before the first ResetForm reads it.
        this.ApplyModeState();

        // With an empty key, the audit entry written by ResetForm carries an empty record code.
        // LoadRecord is not reached in New mode.
        this.recordCode = string.Empty;
    }

    /// <summary>
    /// Opens the form in EDIT mode. The first argument becomes recordCode, the record key that the load
    /// handler passes to LoadRecord. The second argument is used as the user id and for the rights
    /// profile.
    /// </summary>
    public InvoiceEditForm(string idFungsi, string idSuplier)
    {
        // In this constructor the user id comes from the second argument, not the first.
        this.idUser = idSuplier;

        this.InitializeComponent();

        // EDIT mode makes the load handler call setReadOnly(false) and LoadRecord once ResetForm
        // has run.
        this.formMode = BeepPlayer.EditMode.EDIT;
        this.paymTypeMode = BeepPlayer.ViewMode.EDIT;

        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.accessChecker = new Bootstrapper();
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        this.codeGenerator = new ProfileStore(idSuplier);
        this.lookupLoader = new LookupService(SharedState.CurrentSession);
        this.itemLookup = new RecordLookup(SharedState.CurrentSession);
        this.recordStore = new LookupBinder();
        this.ledgerPoster = new TransactionRepository();
        this.ApplyModeState();

        // Assigned only after ApplyModeState has run, so that call sees recordCode with its initial
        // empty value.
        this.recordCode = idFungsi;
    }

    #endregion

    #region Fungsi

    #region Public Interface
    /// <summary>
    /// Reloads the form through the load handler. isStokKosong is set to true first, so
    /// ResetForm skips writing the audit entry.
    /// </summary>
    public void RefreshData()
    {
        // Sets isClosed as RefreshAll and RefreshWithMessage do, then reloads with audit logging
        // turned off.
        this.isClosed = true;
        this.isStokKosong = true;

        // Null sender and args are accepted because the handler reads neither.
        InvoiceEditForm_Load(null, null);
    }

    /// <summary>
    /// Like RefreshData, but it also clears confirmClose and sets isForced before reloading.
    /// </summary>
    public void RefreshAll()
    {
        this.confirmClose = false;
        this.isClosed = true;
        this.isForced = true;
        this.isStokKosong = true;

        InvoiceEditForm_Load(null, null);
    }

    /// <summary>
    /// Switches to EDIT mode and returns whatever SaveVoucher returns, passing its message out
    /// through arg.
    /// </summary>
    public int RefreshWithMessage(out string arg)
    {
        // Gives the out parameter a value before the save call assigns it again.
        arg = String.Empty;

        // Only the field changes here. ApplyModeState is not called, so buttons, icon and caption
        // keep their earlier mode.
        formMode = BeepPlayer.EditMode.EDIT;
        this.isClosed = true;

        return SaveVoucher(false, out arg);
    }
    #endregion

    /// <summary>
    /// The handler takes no input from sender or e, which is why the refresh methods can call it
    /// with nulls. Every call resets all fields and tables first. Only New and EDIT get further
    /// setup; DELETE and END keep just the reset state.
    /// </summary>
    private void InvoiceEditForm_Load(object sender, EventArgs e)
    {
        // Reset comes first, so LoadRecord and ResetCodeText work on freshly built tables and a
        // grid that is already rebound.
        this.ResetForm();

        // In EDIT, setReadOnly(false) runs before LoadRecord, so the record loads into unlocked
        // editors. DELETE and END skip both calls.
        if (formMode == BeepPlayer.EditMode.New) { this.ResetCodeText(); }
        else if (formMode == BeepPlayer.EditMode.EDIT) { this.setReadOnly(false); this.LoadRecord(recordCode); }

        // Any value other than true hides the tax combo, the percentage editor and both tax
        // labels.
        if (Settings2.ShowTaxPanel != true)
        {
            this.cmbPajak.Visible = false;
            this.ppnprsen.Visible = false;
            this.lblPajak.Visible = false;
            this.lblPajakPersen.Visible = false;
        }

        // Makes the comment memo look like plain text on the form background.
        commentEdit.BackColor = this.BackColor;
        commentEdit.BorderStyle = BorderStyles.NoBorder;

        // Styling is applied again on every load, including reloads from the refresh methods.
        BeepPlayer.ApplyStyle(this.pnlPopUp);
        BeepPlayer.ApplyStyle(this.barangGET);
        BeepPlayer.ApplyStyle(this.btnClose);
        BeepPlayer.ApplyStyle(this.btnSimpan);
        BeepPlayer.ApplyStyle(this.btnHapusListBarcode);
        BeepPlayer.ApplyStyle(this.btnExtraItem);
        BeepPlayer.ApplyStyle(this.btnPreview);
        BeepPlayer.ApplyStyle(this.detailView);
        BeepPlayer.ApplyStyle(this.colNumber);
        BeepPlayer.ApplyStyle(this.colStatus);
        BeepPlayer.ApplyStyle(this.colCode);
        BeepPlayer.ApplyStyle(this.colName);
        BeepPlayer.ApplyStyle(this.colQuantity);
        BeepPlayer.ApplyStyle(this.colQuantity2);
        BeepPlayer.ApplyStyle(this.colUnit);
        BeepPlayer.ApplyStyle(this.colNote1);
        BeepPlayer.ApplyStyle(this.colNote3);
        BeepPlayer.ApplyStyle(this.colNote2);
        BeepPlayer.ApplyStyle(this.colPrice);
        BeepPlayer.ApplyStyle(this.colDiscount);
        BeepPlayer.ApplyStyle(this.colAmount);
        BeepPlayer.ApplyStyle(this.colDiscountPercent);
        BeepPlayer.ApplyStyle(this.colNote4);
        BeepPlayer.ApplyStyle(this.colNote5);
    }

    /// <summary>
    /// Creates a new, empty detail table, which becomes the grid's data source. Columns added
    /// without a type hold strings; the others are decimal plus one DateTime column.
    /// </summary>
    private void insertPayment()
    {
        dsPaymentTable = null;
        dsPaymentTable = new DataTable(StringTable.GetString2(-1716737363));

        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716777419));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716737392));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716606064));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716776633));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716760493));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716729436));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716748054));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716729448));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717063451));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717148736));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716729209));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716764765));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717079434));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717126374));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717070141), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717070158));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717070175), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717126443), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717070191), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717126459), typeof(decimal));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716605652));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1716554711));
        dsPaymentTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));

        // Kept in step with the table just built, which has no rows yet.
        this.paymentRowCount = 0;
    }

    /// <summary>
    /// Builds a ten-column table in which every column holds strings, because none gets a type.
    /// </summary>
    private void insertDerivedutbl_dispatch_penjualan_details()
    {
        dsTotalSatuanStok = null;
        // This TableName is also given to dsPaymentDetail. Both can exist as separate objects, but
        // adding both to one DataSet would fail with a duplicate name.
        dsTotalSatuanStok = new DataTable(StringTable.GetString2(-1716596438));

        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1716777419));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717070208));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717070210));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717148736));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717070225));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717118314));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1716737392));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1716729436));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1717147871));
        dsTotalSatuanStok.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Builds an eight-column table of untyped (string) columns. Several of its column names are
    /// also used in dsTotalSatuanStok.
    /// </summary>
    private void insertPaymentDetail()
    {
        dsPaymentDetail = null;
        dsPaymentDetail = new DataTable(StringTable.GetString2(-1716596438));

        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1716777419));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1717148736));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1717118314));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1716737392));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1716729436));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1717147871));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1717070241));
        dsPaymentDetail.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Builds the first tax table: one text key, one DateTime, one text column and three decimal
    /// columns.
    /// </summary>
    private void insertDerivedutbl_tax_penjualan_details()
    {
        dsTaxPenjualanDetails = null;
        dsTaxPenjualanDetails = new DataTable(StringTable.GetString2(-1717070262));

        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1717164534));
        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1716756087), typeof(DateTime));
        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1716777607));
        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
        dsTaxPenjualanDetails.Columns.Add(StringTable.GetString2(-1717165591), typeof(decimal));
    }

    /// <summary>
    /// Same layout as the first tax table without its last decimal column, under a different
    /// TableName.
    /// </summary>
    private void insertDerivedutbl_tax_penjualan_details2()
    {
        dsTaxPenjualanDetails2 = null;
        dsTaxPenjualanDetails2 = new DataTable(StringTable.GetString2(-1717070278));

        dsTaxPenjualanDetails2.Columns.Add(StringTable.GetString2(-1717164534));
        dsTaxPenjualanDetails2.Columns.Add(StringTable.GetString2(-1716756087), typeof(DateTime));
        dsTaxPenjualanDetails2.Columns.Add(StringTable.GetString2(-1716777607));
        dsTaxPenjualanDetails2.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
        dsTaxPenjualanDetails2.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
    }

    /// <summary>
    /// Sets button states, icon, caption and header for the current formMode. Only New and END
    /// also set read-only state here. EDIT and DELETE leave it to the load handler. DELETE matches
    /// EDIT except that Close is disabled.
    /// </summary>
    private void ApplyModeState()
    {
        switch (this.formMode)
        {
            case BeepPlayer.EditMode.New:

                // A new entry starts with these two buttons disabled. EDIT and DELETE enable both.
                this.barangGET.Enabled = false;
                this.btnHapusListBarcode.Enabled = false;

                this.btnSimpan.Enabled = true;
                this.btnClose.Enabled = true;
                // Only New and END set btnCopy, and both disable it. In EDIT and DELETE it keeps
                // whatever state it had before.
                this.btnCopy.Enabled = false;
                this.btnSimpan.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717070315), StringTable.GetString2(-1717070334), String.Empty);
                this.btnSimpan.Text = StringTable.GetString2(-1716773378);
                // New is one of only two modes that set read-only state here. This call unlocks
                // the editors that the access checks allow.
                this.setReadOnly(false);
                break;
            case BeepPlayer.EditMode.EDIT:

                this.barangGET.Enabled = true;
                this.btnHapusListBarcode.Enabled = true;

                this.btnSimpan.Enabled = true;
                this.btnClose.Enabled = true;
                this.btnSimpan.Image = Resources.delete;
                // Caption kind 2 carries recordCode, while New and END pass an empty string.
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717071387), StringTable.GetString2(-1717070334), recordCode);
                this.btnSimpan.Text = StringTable.GetString2(-1716765309);
                break;
            case BeepPlayer.EditMode.DELETE:

                this.barangGET.Enabled = true;
                this.btnHapusListBarcode.Enabled = true;

                this.btnSimpan.Enabled = true;
                // DELETE differs from EDIT only in this line.
                this.btnClose.Enabled = false;
                this.btnSimpan.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717071387), StringTable.GetString2(-1717070334), recordCode);
                this.btnSimpan.Text = StringTable.GetString2(-1716765309);
                break;
            case BeepPlayer.EditMode.END:

                this.barangGET.Enabled = true;
                this.btnHapusListBarcode.Enabled = false;

                this.btnSimpan.Enabled = false;
                this.btnClose.Enabled = false;
                this.btnCopy.Enabled = false;
                this.btnSimpan.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717070315), StringTable.GetString2(-1717070334), String.Empty);
                // Clears the form before it is locked. ResetForm writes an audit entry here unless
                // isStokKosong is already set.
                this.ResetForm();
                this.btnSimpan.Text = StringTable.GetString2(-1716773378);
                // Runs after ResetForm so the cleared editors end up locked. With the access
                // checks, number and date are locked in every case.
                this.setReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
            // Any other mode leaves buttons, caption and read-only state unchanged.
            default: break;
        }
    }

    /// <summary>
    /// Returns every header editor, total and table to an empty state, refills the lookups and
    /// binds the grid to a new detail table. The order matters: the tables must exist before
    /// RebuildAuxRows and the grid binding, and formatting runs after the zero values are set.
    /// </summary>
    private void ResetForm()
    {
        // Turned off when a refresh method reloads the form, so reloading writes no audit entry.
        if (!this.isStokKosong)
        {
            this.lookupLoader.SaveAuditEntry(this.recordCode, this.auditModule, false, string.Empty, string.Empty);
        }

        // A new binder on every reset. All eight caption aliases below come from this fresh
        // instance.
        this.recordStore = new LookupBinder();
        this.codeCaption = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753550));
        this.dateCaption = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753531));
        this.thirdFilter = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753476));
        this.fourthFilter = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753567));
        this.reportTitle = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753570));
        this.discountCaption = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716753495));
        this.extraAmount = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716750783));
        this.configValue8 = this.recordStore.LookupNameAlias(StringTable.GetString2(-1716754124));

        this.codeEdit.Text = string.Empty;
        this.txtOutlet.EditValue = Settings2.ActiveScope;
        // An editable date takes the local clock. A locked date takes the server date, so users
        // who cannot change it get the server's time. In EDIT mode the first load sees the
        // designer's ReadOnly value, because setReadOnly runs only after this reset.
        if (!this.dateEdit.Properties.ReadOnly)
        {
            this.dateEdit.EditValue = DateTime.Now;
        }
        else
        {
            this.dateEdit.EditValue = this.calculator.GetServerDate();
        }
        this.customerLookUp.EditValue = string.Empty;
        this.cmbPajak.Text = string.Empty;
        this.noreferensi.EditValue = string.Empty;
        this.ppnprsen.EditValue = 0m;
        this.totalQty.EditValue = 0m;
        this.totalharga.EditValue = 0m;
        this.jumlahitem.EditValue = 0m;
        this.discrp.EditValue = 0m;
        this.voucher.EditValue = 0m;
        this.jumlahqty.EditValue = 0m;
        this.idreferensi.Text = string.Empty;
        this.detailGrid.DataSource = null;
        this.txtUser.EditValue = Bootstrapper.LookupKeyA;
        this.bayar.EditValue = 0m;
        this.photoEdit.Image = null;
        this.taxselect.EditValue = false;
        this.customerLookUp.Enabled = true;
        this.btn_customeradd.Enabled = true;
        this.taxselect.Enabled = true;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // Fills the payment-type list for the current formMode and stores the out flag in onlyOne.
        this.lookupLoader.FillComboByMode(this.tipepembayaran, this.formMode, out this.onlyOne);
        this.lookupLoader.FillByteMapCombo(this.cmbPajak);
        this.lookupLoader.LoadLookupByCode(this.customerLookUp, StringTable.GetString2(-1716758612));
        this.lookupLoader.FillPeriodCombo(this.cmbPeriode);

        // Each call replaces its table with a new, empty one, which also drops the rows of an
        // earlier record.
        this.insertPayment();
        this.insertPaymentDetail();
        this.insertDerivedutbl_dispatch_penjualan_details();
        this.insertDerivedutbl_tax_penjualan_details();
        this.insertDerivedutbl_tax_penjualan_details2();
        // Runs only after all five tables have been created again.
        this.RebuildAuxRows(null);

        // Read after the combo is refilled and the date is set, so both snapshots hold the reset
        // values.
        this.currentMethod = this.tipepembayaran.Text;
        this.currentDate = this.dateEdit.DateTime;
        this.lastCode = string.Empty;
        this.totalAmount = 0m;
        this.paidAmount = 0m;
        this.currentStatus = StringTable.GetString2(-1716772351);
        this.lineCounter = 0;
        // Shows or hides the optional panel from settings each time the form resets.
        this.panelOptional.Visible = Settings2.ShowOptionalPanel;
        this.commentEdit.Text = string.Empty;
        this.ongkir.EditValue = 0m;
        this.totalkelebihan.EditValue = 0m;
        this.cduang.EditValue = 0m;
        this.uangmuka.EditValue = 0m;

        // Sets amount, quantity, percent, integer and price display formats on the header editors,
        // the grid repository items and the grid columns.
        BeepPlayer.FormatAmount(this.ongkir, true);
        BeepPlayer.FormatAmount(this.cduang, true);
        BeepPlayer.FormatAmount(this.uangmuka, true);
        BeepPlayer.FormatAmount(this.totalkelebihan, true);
        BeepPlayer.FormatPercent(this.ppnprsen);
        BeepPlayer.FormatQuantity(this.totalQty);
        BeepPlayer.FormatAmount(this.totalharga, true);
        BeepPlayer.FormatInteger(this.jumlahitem);
        BeepPlayer.FormatAmount(this.discrp, true);
        BeepPlayer.FormatQuantity(this.jumlahqty, true);
        BeepPlayer.FormatAmount(this.bayar, true);
        BeepPlayer.FormatAmount(this.voucher, true);
        BeepPlayer.FormatQuantity(this.repositoryItemQty2);
        BeepPlayer.FormatInteger(this.repositoryItemInteger);
        BeepPlayer.FormatQuantity(this.repositoryItemQty);
        BeepPlayer.FormatPrice(this.repositoryItemPrice);
        BeepPlayer.FormatPercent(this.repositoryItemPercent);
        BeepPlayer.FormatAmount(this.colQuantity);
        BeepPlayer.FormatAmount(this.colQuantity2);
        BeepPlayer.FormatPrice(this.colPrice);
        BeepPlayer.FormatInteger(this.colDiscount);
        BeepPlayer.FormatPrice(this.colAmount);
        BeepPlayer.FormatPercent(this.colDiscountPercent);

        // A new entry shows the date only. Every other mode shows date and time.
        if (this.formMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatDateEdit(this.dateEdit);
        }
        else
        {
            BeepPlayer.FormatDateTimeEdit(this.dateEdit);
        }

        // Binds the grid to the new detail table, so rows that LoadRecord adds later show up in
        // it.
        this.detailGrid.DataSource = this.dsPaymentTable;
        this.colCode.OptionsColumn.AllowEdit = true;
        this.currentType = StringTable.GetString2(-1716766411);
        this.btnExtraItem.Visible = false;
        this.needsRecalc = false;

        // Column visibility follows settings. The colNote5 line reads the same setting as
        // colNote4.
        this.colDiscountPercent.Visible = Settings2.ShowDiscountPercent;
        this.colNote2.Visible = Settings2.ShowNote2;
        this.colNote1.Visible = Settings2.ShowNote1;
        this.colNote3.Visible = Settings2.ShowNote3;
        this.colNote4.Visible = Settings2.ShowNote4;
        this.colNote5.Visible = Settings2.ShowNote4;

        // Called as an event handler with null arguments, before the three AllowEdit lines below.
        this.UpdateColumnsForMethod(null, null);

        // Runs after UpdateColumnsForMethod, so price, discount and discount-percent cells end up
        // not editable whatever that call set.
        this.colPrice.OptionsColumn.AllowEdit = false;
        this.colDiscount.OptionsColumn.AllowEdit = false;
        this.colDiscountPercent.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Locks or unlocks header editors and buttons. Some are locked in every case (totalQty,
    /// jumlahitem, totalkelebihan, noreferensi). Number and date are locked when their access check
    /// returns true, whatever readOnly is. Settings later in the method override earlier ones.
    /// </summary>
    private void setReadOnly(bool readOnly)
    {
        // A true result from the check locks the number field even when readOnly is false. Only a
        // false result lets readOnly decide.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.EDIT_NUMBER, true))
        {
            this.codeEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.codeEdit.Properties.ReadOnly = readOnly;
        }

        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.EDIT_DATE, true))
        {
            this.dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            this.dateEdit.Properties.ReadOnly = readOnly;
        }

        this.customerLookUp.Properties.ReadOnly = readOnly;
        this.cmbPajak.Properties.ReadOnly = readOnly;
        this.ppnprsen.Properties.ReadOnly = readOnly;
        this.btn_customeradd.Enabled = !readOnly;
        this.taxselect.Properties.ReadOnly = readOnly;
        this.cmbPeriode.Properties.ReadOnly = readOnly;
        this.tipepembayaran.Properties.ReadOnly = readOnly;
        this.bayar.Properties.ReadOnly = readOnly;
        // totalQty is locked and also disabled, so it cannot be edited in any mode.
        this.totalQty.Properties.ReadOnly = true;
        this.totalQty.Enabled = false;
        this.totalharga.Properties.ReadOnly = readOnly;
        this.jumlahitem.Properties.ReadOnly = true;
        this.discrp.Properties.ReadOnly = readOnly;
        this.ongkir.Properties.ReadOnly = readOnly;
        this.voucher.Properties.ReadOnly = readOnly;
        this.idreferensi.Properties.ReadOnly = readOnly;
        this.cduang.Properties.ReadOnly = readOnly;
        this.uangmuka.Properties.ReadOnly = readOnly;
        this.totalkelebihan.Properties.ReadOnly = true;
        this.btnBarangAdd.Enabled = !readOnly;
        // The reference number is always locked; btnAmbilReferensi is the control that follows
        // readOnly instead.
        this.noreferensi.Properties.ReadOnly = true;
        this.btnAmbilReferensi.Enabled = !readOnly;

        // When this VIEW check returns true, all six buttons are disabled. Otherwise they follow
        // readOnly.
        if (this.accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.VIEW, false))
        {
            this.simpleButton2.Enabled = false;
            this.simpleButton4.Enabled = false;
            this.simpleButton1.Enabled = false;
            this.simpleButton5.Enabled = false;
            this.simpleButton6.Enabled = false;
            this.simpleButton3.Enabled = false;
        }
        else
        {
            this.simpleButton2.Enabled = !readOnly;
            this.simpleButton4.Enabled = !readOnly;
            this.simpleButton1.Enabled = !readOnly;
            this.simpleButton5.Enabled = !readOnly;
            this.simpleButton6.Enabled = !readOnly;
            this.simpleButton3.Enabled = !readOnly;
        }

        // Runs after the rights block and overrides it. CLIENT and KIOSK hide five buttons, keep
        // simpleButton5 visible and enabled even when readOnly is true, and disable uangmuka.
        // Nothing in this method sets Visible back to true for the other five.
        if (Settings2.CurrentMode == Settings2.AppMode.CLIENT || Settings2.CurrentMode == Settings2.AppMode.KIOSK)
        {
            this.simpleButton2.Enabled = false;
            this.simpleButton4.Enabled = false;
            this.simpleButton1.Enabled = false;
            this.simpleButton5.Enabled = true;
            this.simpleButton6.Enabled = false;
            this.simpleButton3.Enabled = false;
            this.simpleButton2.Visible = false;
            this.simpleButton4.Visible = false;
            this.simpleButton1.Visible = false;
            this.simpleButton5.Visible = true;
            this.simpleButton6.Visible = false;
            this.simpleButton3.Visible = false;
            this.uangmuka.Enabled = false;
        }

        this.btnExtraItem.Enabled = !readOnly;
        this.btnHutangAdd.Enabled = !readOnly;
        // Disabling the grid blocks all line editing when the form is read-only.
        this.detailGrid.Enabled = !readOnly;
    }

    /// <summary>
    /// Chooses between two fixed states from the reference number. A value of spaces only trims to
    /// empty, so it counts as no reference. This method ignores readOnly: called after
    /// setReadOnly(true) with an empty reference, it enables btnAmbilReferensi and the customer
    /// controls again.
    /// </summary>
    private void updateReferenceState()
    {
        if (this.noreferensi.Text.Trim().Equals(string.Empty))
        {
            // With no reference, the grid offers a new-item row at the bottom and the code column
            // can be edited.
            this.detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.btnAmbilReferensi.Enabled = true;
            this.btnHapusReferensi.Enabled = false;
            this.customerLookUp.Enabled = true;
            this.btn_customeradd.Enabled = true;
            this.taxselect.Enabled = true;
            this.colCode.OptionsColumn.AllowEdit = true;
            this.colCode.OptionsColumn.AllowFocus = true;
        }
        else
        {
            // With a reference, the grid has no new-item row and the code column cannot be
            // focused. Lines then come only from the reference, and customer and tax stay fixed.
            this.detailView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.btnAmbilReferensi.Enabled = false;
            this.btnHapusReferensi.Enabled = true;
            this.customerLookUp.Enabled = false;
            this.btn_customeradd.Enabled = false;
            this.taxselect.Enabled = false;
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.AllowFocus = false;
        }
    }

    /// <summary>
    /// For each of five grid columns, a true setting always allows focus. Otherwise the argument
    /// decides. For example, with allowFocus false and only AllowUnitFocus true, the unit column
    /// can take focus and the other four cannot.
    /// </summary>
    private void setColumnFocus(bool allowFocus)
    {
        if (Settings2.AllowQuantityFocus) { this.colQuantity.OptionsColumn.AllowFocus = true; }
        else { this.colQuantity.OptionsColumn.AllowFocus = allowFocus; }

        if (Settings2.AllowUnitFocus) { this.colUnit.OptionsColumn.AllowFocus = true; }
        else { this.colUnit.OptionsColumn.AllowFocus = allowFocus; }

        // The price column follows Settings2.ShowGrid, not a setting specific to price.
        if (Settings2.ShowGrid) { this.colPrice.OptionsColumn.AllowFocus = true; }
        else { this.colPrice.OptionsColumn.AllowFocus = allowFocus; }

        if (Settings2.AllowDiscountFocus) { this.colDiscount.OptionsColumn.AllowFocus = true; }
        else { this.colDiscount.OptionsColumn.AllowFocus = allowFocus; }

        if (Settings2.AllowDiscountPercentFocus) { this.colDiscountPercent.OptionsColumn.AllowFocus = true; }
        else { this.colDiscountPercent.OptionsColumn.AllowFocus = allowFocus; }
    }

    #endregion
}

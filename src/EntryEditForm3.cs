/*
 * Edits one payment entry. The entry has a header row (customer, account, currency, mode, cheque
 * number, description, totals) and a grid of the customer's documents, where a payment and a
 * discount are typed against each line. The form moves through the states held in editMode (New,
 * Edit, Saved, Deleted): ApplyEditMode turns the state into button, caption and read-only
 * settings, and MarkEdited moves a Saved entry back to Edit when a field changes. Data reaches the
 * grid through detailTable, which LoadEntry and LoadDetails fill from stored lines and
 * LoadOpenItems fills from the customer's open documents. Every grid change ends in
 * RecalculateTotals, which fills the two total boxes that SaveEntry writes. SaveEntry and
 * DeleteEntry each queue all their statements and postings into one QueryBuilder2 and run it once,
 * while amountChanged, gridDirty, originalAmount and totalBalance carry state from the event
 * handlers to those two methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Sealed XtraForm; one instance edits one entry, and the two constructors differ only in the
/// starting editMode and the document number.
/// </summary>
public sealed class EntryEditForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Filled by ClearForm from lookupBinder.LookupNameAlias. ApplyTranMode puts defaultAccount
    /// into the account lookup for modes other than the two it names, and classCode is written to
    /// the header row and passed to PostPeriodEntries; OnSelectClassClick and LoadEntry can replace
    /// it.
    /// </summary>
    private string defaultCustomer = string.Empty;
    private string defaultAccount = string.Empty;
    private string classCode = string.Empty;

    /// <summary>
    /// StringTable keys for the tables. masterTable takes the header insert, update and delete, and
    /// detailTableName takes the per-document lines. historyTable is only queried, so that a new or
    /// renamed number that already exists there is refused.
    /// </summary>
    private string masterTable = StringTable.GetString2(-1717004082);
    private string detailTableName = StringTable.GetString2(-1717004104);
    private string historyTable = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Owner code passed by the caller; written to the header row and passed to the credit,
    /// repository and access calls.
    /// </summary>
    private string ownerCode = string.Empty;
    /// <summary>
    /// The number the entry was loaded or last saved under, or the placeholder for a new entry. It
    /// stays the database key while the user types a different number into teTransactionNo, which
    /// lets SaveEntry detect and carry out a rename.
    /// </summary>
    private string currentDocNo = string.Empty;
    /// <summary>
    /// Service objects built the same way by both constructors, before ApplyEditMode first runs;
    /// rights has to exist by then because SetReadOnly calls HasAccess on it.
    /// </summary>
    private PostgresAccess db;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    private ProfileStore profileStore;
    private PriceCalculator2 priceCalculator;
    private TransactionRepository transactionRepository;

    /// <summary>
    /// In-memory table bound to the grid. InitDetailTable replaces it, and LoadOpenItems clears and
    /// refills it, so ClearForm must have run before a customer is chosen.
    /// </summary>
    private System.Data.DataTable detailTable;
    /// <summary>
    /// Counter appended to generated entry ids in LoadOpenItems; reset by InitDetailTable and
    /// LoadOpenItems.
    /// </summary>
    private int rowCounter = 0;

    /// <summary>
    /// False until OnFormShown, so customer values set during constructor and load work do not make
    /// OnCustomerChanged pull in open items.
    /// </summary>
    private bool isShown = false;
    /// <summary>
    /// Set by number, account, mode and grid edits. SaveEntry uses it to decide whether to check
    /// the credit limit and to remove and repost the credit entry. It is cleared after a successful
    /// save and at the end of LoadDetails.
    /// </summary>
    private bool amountChanged = false;

    /// <summary>
    /// Sum of the balance column from the last RecalculateTotals; RunHintAction refuses both
    /// allocation actions while it is zero or less.
    /// </summary>
    private decimal totalBalance = 0;
    /// <summary>
    /// Total as stored when the entry was loaded, zero for a new one. SaveEntry checks only the
    /// difference against the credit limit and, in one mode with the sign box checked, refuses any
    /// change from it.
    /// </summary>
    private decimal originalAmount = 0;

    /// <summary>
    /// Current state of the form; changing it has no visible effect until ApplyEditMode runs.
    /// </summary>
    private BeepPlayer.EditMode editMode = BeepPlayer.EditMode.New;
    /// <summary>
    /// Rights checker; HasAccess calls on it gate editing of number and date, creating, modifying
    /// and removing.
    /// </summary>
    private Bootstrapper rights;
    /// <summary>
    /// Bar manager and popup menu for the More button; both stay empty until BuildMoreMenu fills
    /// them in OnFormShown.
    /// </summary>
    private DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
    private DevExpress.XtraBars.PopupMenu popupMore = new DevExpress.XtraBars.PopupMenu();
    private MenuManager menuManager;
    /// <summary>
    /// Set by OnCellValueChanged and cleared by OnGridLeave after a final recalculation, or by
    /// ClearForm.
    /// </summary>
    private bool gridDirty = false;
    /// <summary>
    /// Public note filled as an out argument by the HasAccess calls in SaveEntry, OnNewClick and
    /// DeleteEntry. When it is not empty it is written to the header row, and it is always passed
    /// to the audit record.
    /// </summary>
    public string ApprovalNote = string.Empty;

    /// <summary>
    /// Container owning components such as timer1; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.PanelControl PanelControl1;
    private System.Windows.Forms.Panel panelClose;
    private DevExpress.XtraEditors.SimpleButton butDelete;
    private DevExpress.XtraEditors.SimpleButton butClose;
    private DevExpress.XtraEditors.SimpleButton butSave;
    private DevExpress.XtraGrid.GridControl gcTransaction;
    private DevExpress.XtraGrid.Views.Grid.GridView dgTransaction;
    private DevExpress.XtraGrid.Views.Grid.GridView DataGridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView DataGridView2;
    private DevExpress.XtraEditors.DateEdit teTransactionDate;
    private DevExpress.XtraEditors.TextEdit teTransactionNo;
    private DevExpress.XtraEditors.TextEdit teTime;
    private DevExpress.XtraEditors.TextEdit teOperator;
    private DevExpress.XtraEditors.TextEdit teTotalSum;
    private DevExpress.XtraEditors.LabelControl lbTotalSum;
    private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
    private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
    private DevExpress.XtraGrid.Columns.GridColumn colBalance;
    private DevExpress.XtraEditors.SimpleButton butSelectCustomer;
    private DevExpress.XtraEditors.SimpleButton butPrint;
    private DevExpress.XtraEditors.SimpleButton butNew;
    private DevExpress.XtraEditors.MemoEdit teDescription;
    private DevExpress.XtraEditors.SimpleButton butDeleteRow;
    /// <summary>
    /// colEntryId and colRowState bind the row key and the row state that SaveEntry's edit path
    /// uses to choose between update, insert and re-pointing of a line. No Visible flag is set on
    /// them, so they carry data without being shown.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colEntryId;
    private DevExpress.XtraGrid.Columns.GridColumn colRowState;
    /// <summary>
    /// Ticks every second to refresh the clock in teTime through OnTimerTick.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private DevExpress.XtraEditors.TextEdit teExchangeRate;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teDiscountEdit;
    private DevExpress.XtraEditors.TextEdit teBranch;
    private DevExpress.XtraEditors.LookUpEdit lueCustomer;
    private System.Windows.Forms.Panel panelBottom;
    private System.Windows.Forms.Panel panelTotals;
    private System.Windows.Forms.Panel panelHeader;
    private System.Windows.Forms.Panel panelInfo;
    private DevExpress.XtraEditors.LabelControl lbTransactionNo;
    private DevExpress.XtraEditors.LabelControl lbCustomer;
    private DevExpress.XtraEditors.LabelControl lbTransactionDate;
    private DevExpress.XtraEditors.LabelControl lbExchangeRate;
    private DevExpress.XtraEditors.LabelControl lbCurrency;
    private DevExpress.XtraEditors.LabelControl lbOperator;
    private DevExpress.XtraEditors.LabelControl lbTime;
    private DevExpress.XtraEditors.LabelControl lbDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colPayment;
    private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
    private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit tePaymentEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
    private DevExpress.XtraEditors.LookUpEdit lueAccount;
    private DevExpress.XtraEditors.LabelControl lbAccount;
    private DevExpress.XtraEditors.TextEdit teCurrency;
    private DevExpress.XtraEditors.ComboBoxEdit cbxTranMode;
    private DevExpress.XtraEditors.LabelControl lbTranMode;
    private DevExpress.XtraEditors.LabelControl lbChequeNo;
    private DevExpress.XtraEditors.TextEdit teChequeNo;
    private DevExpress.XtraGrid.Columns.GridColumn colExchangeRate;
    private DevExpress.XtraEditors.LabelControl lbApproved;
    private DevExpress.XtraEditors.CheckEdit ceHasSign;
    private DevExpress.XtraEditors.LabelControl lbBranch;
    private DevExpress.XtraEditors.TextEdit teDiscountSum;
    private DevExpress.XtraEditors.LabelControl lbDiscountSum;
    private DevExpress.XtraEditors.SimpleButton btnAddClass;
    private DevExpress.XtraGrid.Columns.GridColumn colReference;
    private DevExpress.XtraEditors.DropDownButton butMore;
    /// <summary>
    /// colLink has no FieldName; its hyperlink editor raises OnLinkClick, which copies the row's
    /// balance into its payment.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colLink;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
    /// <summary>
    /// colOriginalPayment and colOriginalDiscount bind the payment and discount as LoadDetails read
    /// them, kept beside the editable values.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colOriginalPayment;
    private DevExpress.XtraGrid.Columns.GridColumn colOriginalDiscount;

    /// <summary>
    /// Opens a blank entry; OnFormLoad later puts the placeholder number into the number box.
    /// </summary>
    public EntryEditForm3(string owner)
    {
        // InitializeComponent must come first because ApplyEditMode and the caption call work on
        // the controls it creates.
        InitializeComponent();
        BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717048230), StringTable.GetString2(-1717187080), string.Empty);
        ownerCode = owner;
        editMode = BeepPlayer.EditMode.New;
        db = new PostgresAccess(SharedState.CurrentSession);
        rights = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        profileStore = new ProfileStore(ownerCode);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        transactionRepository = new TransactionRepository();
        // Sets the buttons and the read-only state before loading; ClearForm in OnFormLoad reads
        // the date editor's ReadOnly flag that this call sets.
        ApplyEditMode();

        currentDocNo = string.Empty;
        // Customer changes stay inert until OnFormShown sets this flag.
        isShown = false;
    }

    /// <summary>
    /// Opens a stored entry by number in Edit mode; the record itself is read by LoadEntry during
    /// OnFormLoad.
    /// </summary>
    public EntryEditForm3(string docNo, string owner)
    {
        InitializeComponent();
        BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717048268), StringTable.GetString2(-1717187080), docNo);
        ownerCode = owner;
        editMode = BeepPlayer.EditMode.Edit;
        db = new PostgresAccess(SharedState.CurrentSession);
        rights = new Bootstrapper();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        profileStore = new ProfileStore(ownerCode);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        transactionRepository = new TransactionRepository();
        // currentDocNo is still empty when this ApplyEditMode runs, so its caption call gets no
        // number; LoadEntry calls ApplyEditMode again after it sets currentDocNo.
        ApplyEditMode();

        currentDocNo = docNo;
        isShown = false;
    }

    /// <summary>
    /// ClearForm runs first in both modes, so lookups, defaults and an empty detail table exist
    /// before LoadEntry fills them. If LoadEntry finds no row for the number, the form stays
    /// cleared and editMode stays Edit.
    /// </summary>
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        ClearForm();

        if (editMode == BeepPlayer.EditMode.New)
        {
            SetNewDocPlaceholder();
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            LoadEntry(currentDocNo);
        }

        // Without multi-currency the currency and rate editors, labels and grid columns are
        // hidden, but SaveEntry still writes their values.
        if (!Settings2.MultiCurrencyEnabled)
        {
            teCurrency.Visible = false;
            teExchangeRate.Visible = false;
            lbCurrency.Visible = false;
            lbExchangeRate.Visible = false;
            colCurrency.Visible = false;
            colExchangeRate.Visible = false;
        }

        BeepPlayer.ApplyStyle(PanelControl1);
        BeepPlayer.ApplyStyle(butNew);
        BeepPlayer.ApplyStyle(butSave);
        BeepPlayer.ApplyStyle(butDelete);
        BeepPlayer.ApplyStyle(butPrint);
        BeepPlayer.ApplyStyle(butClose);
        BeepPlayer.ApplyStyle(butMore);
        BeepPlayer.ApplyStyle(dgTransaction);

        BeepPlayer.ApplyStyle(colDocNo);
        BeepPlayer.ApplyStyle(colDocDate);
        BeepPlayer.ApplyStyle(colDueDate);
        BeepPlayer.ApplyStyle(colCurrency);
        BeepPlayer.ApplyStyle(colExchangeRate);
        BeepPlayer.ApplyStyle(colAmount);
        BeepPlayer.ApplyStyle(colDiscount);
        BeepPlayer.ApplyStyle(colBalance);
        BeepPlayer.ApplyStyle(colPayment);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, lays them out and wires every event to the handlers below. Grid
    /// columns use the same StringTable keys for FieldName as InitDetailTable uses for its column
    /// names, which is how the grid binds to detailTable. KeyPreview lets OnFormKeyDown see keys
    /// before the focused control.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditForm3));
        this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
        this.teBranch = new DevExpress.XtraEditors.TextEdit();
        this.teExchangeRate = new DevExpress.XtraEditors.TextEdit();
        this.butDeleteRow = new DevExpress.XtraEditors.SimpleButton();
        this.teDescription = new DevExpress.XtraEditors.MemoEdit();
        this.lbTotalSum = new DevExpress.XtraEditors.LabelControl();
        this.butSelectCustomer = new DevExpress.XtraEditors.SimpleButton();
        this.teTotalSum = new DevExpress.XtraEditors.TextEdit();
        this.teOperator = new DevExpress.XtraEditors.TextEdit();
        this.teTime = new DevExpress.XtraEditors.TextEdit();
        this.teTransactionDate = new DevExpress.XtraEditors.DateEdit();
        this.teTransactionNo = new DevExpress.XtraEditors.TextEdit();
        this.gcTransaction = new DevExpress.XtraGrid.GridControl();
        this.dgTransaction = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colEntryId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRowState = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.teDiscountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLink = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
        this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
        this.tePaymentEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
        this.PanelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.butMore = new DevExpress.XtraEditors.DropDownButton();
        this.butNew = new DevExpress.XtraEditors.SimpleButton();
        this.butPrint = new DevExpress.XtraEditors.SimpleButton();
        this.butDelete = new DevExpress.XtraEditors.SimpleButton();
        this.panelClose = new System.Windows.Forms.Panel();
        this.butClose = new DevExpress.XtraEditors.SimpleButton();
        this.butSave = new DevExpress.XtraEditors.SimpleButton();
        this.DataGridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.DataGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.panelBottom = new System.Windows.Forms.Panel();
        this.lbDescription = new DevExpress.XtraEditors.LabelControl();
        this.panelTotals = new System.Windows.Forms.Panel();
        this.btnAddClass = new DevExpress.XtraEditors.SimpleButton();
        this.teDiscountSum = new DevExpress.XtraEditors.TextEdit();
        this.lbDiscountSum = new DevExpress.XtraEditors.LabelControl();
        this.lbApproved = new DevExpress.XtraEditors.LabelControl();
        this.ceHasSign = new DevExpress.XtraEditors.CheckEdit();
        this.lbChequeNo = new DevExpress.XtraEditors.LabelControl();
        this.teChequeNo = new DevExpress.XtraEditors.TextEdit();
        this.lbTranMode = new DevExpress.XtraEditors.LabelControl();
        this.cbxTranMode = new DevExpress.XtraEditors.ComboBoxEdit();
        this.panelHeader = new System.Windows.Forms.Panel();
        this.teCurrency = new DevExpress.XtraEditors.TextEdit();
        this.lbAccount = new DevExpress.XtraEditors.LabelControl();
        this.lueAccount = new DevExpress.XtraEditors.LookUpEdit();
        this.lbExchangeRate = new DevExpress.XtraEditors.LabelControl();
        this.lbCurrency = new DevExpress.XtraEditors.LabelControl();
        this.lbCustomer = new DevExpress.XtraEditors.LabelControl();
        this.lbTransactionDate = new DevExpress.XtraEditors.LabelControl();
        this.lbTransactionNo = new DevExpress.XtraEditors.LabelControl();
        this.panelInfo = new System.Windows.Forms.Panel();
        this.lbBranch = new DevExpress.XtraEditors.LabelControl();
        this.lbOperator = new DevExpress.XtraEditors.LabelControl();
        this.lbTime = new DevExpress.XtraEditors.LabelControl();
        this.colOriginalPayment = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOriginalDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teExchangeRate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTotalSum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teOperator.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcTransaction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teDiscountEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tePaymentEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
        this.PanelControl1.SuspendLayout();
        this.panelClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelTotals.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.teDiscountSum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ceHasSign.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teChequeNo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxTranMode.Properties)).BeginInit();
        this.panelHeader.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.teCurrency.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueAccount.Properties)).BeginInit();
        this.panelInfo.SuspendLayout();
        this.SuspendLayout();
        // 
        // lueCustomer
        // 
        this.lueCustomer.Location = new System.Drawing.Point(82, 32);
        this.lueCustomer.Name = StringTable.GetString2(-1716758301);
        this.lueCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueCustomer.Properties.NullText = string.Empty;
        this.lueCustomer.Size = new System.Drawing.Size(129, 20);
        this.lueCustomer.TabIndex = 3;
        this.lueCustomer.EditValueChanged += new System.EventHandler(this.OnCustomerChanged);
        this.lueCustomer.Enter += new System.EventHandler(this.OnCustomerEnter);
        // 
        // teBranch
        // 
        this.teBranch.Enabled = false;
        this.teBranch.Location = new System.Drawing.Point(66, 55);
        this.teBranch.Name = StringTable.GetString2(-1716756660);
        this.teBranch.Size = new System.Drawing.Size(63, 20);
        this.teBranch.TabIndex = 1;
        // 
        // teExchangeRate
        // 
        this.teExchangeRate.Location = new System.Drawing.Point(325, 56);
        this.teExchangeRate.Name = StringTable.GetString2(-1716756674);
        this.teExchangeRate.Properties.Appearance.Options.UseTextOptions = true;
        this.teExchangeRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.teExchangeRate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.teExchangeRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.teExchangeRate.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
        this.teExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.teExchangeRate.Properties.ValidateOnEnterKey = true;
        this.teExchangeRate.Size = new System.Drawing.Size(126, 20);
        this.teExchangeRate.TabIndex = 10;
        this.teExchangeRate.EditValueChanged += new System.EventHandler(this.OnExchangeRateChanged);
        this.teExchangeRate.Enter += new System.EventHandler(this.OnExchangeRateEnter);
        // 
        // butDeleteRow
        // 
        this.butDeleteRow.Location = new System.Drawing.Point(5, 6);
        this.butDeleteRow.Name = StringTable.GetString2(-1716734164);
        this.butDeleteRow.Size = new System.Drawing.Size(81, 23);
        this.butDeleteRow.TabIndex = 0;
        this.butDeleteRow.TabStop = false;
        this.butDeleteRow.Text = StringTable.GetString2(-1716734201);
        this.butDeleteRow.Click += new System.EventHandler(this.OnDeleteRowClick);
        this.butDeleteRow.Enter += new System.EventHandler(this.OnDeleteRowEnter);
        // 
        // teDescription
        // 
        this.teDescription.Location = new System.Drawing.Point(176, 10);
        this.teDescription.Name = StringTable.GetString2(-1716756694);
        this.teDescription.Properties.ValidateOnEnterKey = true;
        this.teDescription.Size = new System.Drawing.Size(312, 37);
        this.teDescription.TabIndex = 2;
        this.teDescription.EditValueChanged += new System.EventHandler(this.OnDescriptionChanged);
        this.teDescription.Enter += new System.EventHandler(this.OnDescriptionEnter);
        // 
        // lbTotalSum
        // 
        this.lbTotalSum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTotalSum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTotalSum.Location = new System.Drawing.Point(-7, 38);
        this.lbTotalSum.Name = StringTable.GetString2(-1716764885);
        this.lbTotalSum.Size = new System.Drawing.Size(97, 13);
        this.lbTotalSum.TabIndex = 3;
        this.lbTotalSum.Text = StringTable.GetString2(-1716697983);
        // 
        // butSelectCustomer
        // 
        this.butSelectCustomer.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716758315))));
        this.butSelectCustomer.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.butSelectCustomer.Location = new System.Drawing.Point(215, 30);
        this.butSelectCustomer.Name = StringTable.GetString2(-1716758321);
        this.butSelectCustomer.Size = new System.Drawing.Size(28, 24);
        this.butSelectCustomer.TabIndex = 4;
        this.butSelectCustomer.TabStop = false;
        this.butSelectCustomer.Click += new System.EventHandler(this.OnSelectCustomerClick);
        // 
        // teTotalSum
        // 
        this.teTotalSum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.teTotalSum.Location = new System.Drawing.Point(97, 35);
        this.teTotalSum.Name = StringTable.GetString2(-1717045476);
        this.teTotalSum.Properties.Appearance.Options.UseTextOptions = true;
        this.teTotalSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.teTotalSum.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.teTotalSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.teTotalSum.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.teTotalSum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.teTotalSum.Size = new System.Drawing.Size(139, 20);
        this.teTotalSum.TabIndex = 4;
        this.teTotalSum.TabStop = false;
        // 
        // teOperator
        // 
        this.teOperator.Enabled = false;
        this.teOperator.Location = new System.Drawing.Point(66, 32);
        this.teOperator.Name = StringTable.GetString2(-1716756712);
        this.teOperator.Size = new System.Drawing.Size(63, 20);
        this.teOperator.TabIndex = 1;
        // 
        // teTime
        // 
        this.teTime.Enabled = false;
        this.teTime.Location = new System.Drawing.Point(66, 9);
        this.teTime.Name = StringTable.GetString2(-1716756724);
        this.teTime.Size = new System.Drawing.Size(63, 20);
        this.teTime.TabIndex = 0;
        // 
        // teTransactionDate
        // 
        this.teTransactionDate.EditValue = null;
        this.teTransactionDate.Location = new System.Drawing.Point(526, 9);
        this.teTransactionDate.Name = StringTable.GetString2(-1716756751);
        this.teTransactionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.teTransactionDate.Properties.ValidateOnEnterKey = true;
        this.teTransactionDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.teTransactionDate.Size = new System.Drawing.Size(105, 20);
        this.teTransactionDate.TabIndex = 12;
        this.teTransactionDate.EditValueChanged += new System.EventHandler(this.OnTransactionDateChanged);
        this.teTransactionDate.Enter += new System.EventHandler(this.OnTransactionDateEnter);
        // 
        // teTransactionNo
        // 
        this.teTransactionNo.Location = new System.Drawing.Point(82, 9);
        this.teTransactionNo.Name = StringTable.GetString2(-1716756767);
        this.teTransactionNo.Properties.MaxLength = 46;
        this.teTransactionNo.Properties.ValidateOnEnterKey = true;
        this.teTransactionNo.Size = new System.Drawing.Size(129, 20);
        this.teTransactionNo.TabIndex = 1;
        this.teTransactionNo.EditValueChanged += new System.EventHandler(this.OnTransactionNoChanged);
        this.teTransactionNo.Enter += new System.EventHandler(this.OnTransactionNoEnter);
        this.teTransactionNo.Leave += new System.EventHandler(this.OnTransactionNoLeave);
        // 
        // gcTransaction
        // 
        this.gcTransaction.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcTransaction.Location = new System.Drawing.Point(0, 83);
        this.gcTransaction.MainView = this.dgTransaction;
        this.gcTransaction.Name = StringTable.GetString2(-1716756042);
        this.gcTransaction.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teDiscountEdit,
            this.tePaymentEdit,
            this.repositoryItemHyperLinkEdit1});
        this.gcTransaction.Size = new System.Drawing.Size(775, 207);
        this.gcTransaction.TabIndex = 1;
        this.gcTransaction.TabStop = false;
        this.gcTransaction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgTransaction});
        this.gcTransaction.Enter += new System.EventHandler(this.OnGridEnter);
        this.gcTransaction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
        this.gcTransaction.Leave += new System.EventHandler(this.OnGridLeave);
        // 
        // dgTransaction
        // 
        this.dgTransaction.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEntryId,
            this.colRowState,
            this.colDocNo,
            this.colDocDate,
            this.colDueDate,
            this.colCurrency,
            this.colExchangeRate,
            this.colAmount,
            this.colDiscount,
            this.colBalance,
            this.colLink,
            this.colPayment,
            this.colReference,
            this.colOriginalPayment,
            this.colOriginalDiscount});
        this.dgTransaction.GridControl = this.gcTransaction;
        this.dgTransaction.Name = StringTable.GetString2(-1716756039);
        this.dgTransaction.OptionsSelection.MultiSelect = true;
        this.dgTransaction.OptionsView.ShowGroupPanel = false;
        this.dgTransaction.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.OnCustomRowCellEdit);
        this.dgTransaction.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnPopupMenuShowing);
        this.dgTransaction.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
        this.dgTransaction.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.OnValidateRow);
        this.dgTransaction.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        // 
        // colEntryId
        // 
        this.colEntryId.Caption = StringTable.GetString2(-1716734353);
        this.colEntryId.FieldName = StringTable.GetString2(-1716777419);
        this.colEntryId.Name = StringTable.GetString2(-1716734369);
        this.colEntryId.Width = 32;
        // 
        // colRowState
        // 
        this.colRowState.Caption = StringTable.GetString2(-1716734387);
        this.colRowState.FieldName = StringTable.GetString2(-1716737392);
        this.colRowState.Name = StringTable.GetString2(-1716734402);
        this.colRowState.Width = 30;
        // 
        // colDocNo
        // 
        this.colDocNo.AppearanceHeader.Options.UseTextOptions = true;
        this.colDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDocNo.Caption = StringTable.GetString2(-1716756053);
        this.colDocNo.FieldName = StringTable.GetString2(-1717164493);
        this.colDocNo.Name = StringTable.GetString2(-1717045494);
        this.colDocNo.OptionsColumn.AllowEdit = false;
        this.colDocNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDocNo.OptionsColumn.ReadOnly = true;
        this.colDocNo.OptionsFilter.AllowAutoFilter = false;
        this.colDocNo.OptionsFilter.AllowFilter = false;
        this.colDocNo.Visible = true;
        this.colDocNo.VisibleIndex = 0;
        this.colDocNo.Width = 91;
        // 
        // colDocDate
        // 
        this.colDocDate.AppearanceCell.Options.UseTextOptions = true;
        this.colDocDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDocDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDocDate.Caption = StringTable.GetString2(-1716756087);
        this.colDocDate.FieldName = StringTable.GetString2(-1716756087);
        this.colDocDate.Name = StringTable.GetString2(-1716732808);
        this.colDocDate.OptionsColumn.AllowEdit = false;
        this.colDocDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colDocDate.OptionsFilter.AllowAutoFilter = false;
        this.colDocDate.OptionsFilter.AllowFilter = false;
        this.colDocDate.Visible = true;
        this.colDocDate.VisibleIndex = 1;
        this.colDocDate.Width = 58;
        // 
        // colDueDate
        // 
        this.colDueDate.AppearanceCell.Options.UseTextOptions = true;
        this.colDueDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDueDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDueDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDueDate.Caption = StringTable.GetString2(-1717045534);
        this.colDueDate.FieldName = StringTable.GetString2(-1717059605);
        this.colDueDate.Name = StringTable.GetString2(-1717045551);
        this.colDueDate.OptionsColumn.AllowEdit = false;
        this.colDueDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colDueDate.OptionsFilter.AllowAutoFilter = false;
        this.colDueDate.OptionsFilter.AllowFilter = false;
        this.colDueDate.Visible = true;
        this.colDueDate.VisibleIndex = 2;
        this.colDueDate.Width = 72;
        // 
        // colCurrency
        // 
        this.colCurrency.AppearanceHeader.Options.UseTextOptions = true;
        this.colCurrency.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colCurrency.Caption = StringTable.GetString2(-1716753098);
        this.colCurrency.FieldName = StringTable.GetString2(-1716777607);
        this.colCurrency.Name = StringTable.GetString2(-1717045553);
        this.colCurrency.OptionsColumn.AllowEdit = false;
        this.colCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colCurrency.OptionsFilter.AllowAutoFilter = false;
        this.colCurrency.OptionsFilter.AllowFilter = false;
        this.colCurrency.Visible = true;
        this.colCurrency.VisibleIndex = 3;
        this.colCurrency.Width = 64;
        // 
        // colExchangeRate
        // 
        this.colExchangeRate.AppearanceHeader.Options.UseTextOptions = true;
        this.colExchangeRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colExchangeRate.Caption = StringTable.GetString2(-1716760370);
        this.colExchangeRate.FieldName = StringTable.GetString2(-1717047304);
        this.colExchangeRate.Name = StringTable.GetString2(-1716735709);
        this.colExchangeRate.OptionsColumn.AllowEdit = false;
        this.colExchangeRate.OptionsColumn.AllowFocus = false;
        this.colExchangeRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colExchangeRate.OptionsFilter.AllowAutoFilter = false;
        this.colExchangeRate.OptionsFilter.AllowFilter = false;
        this.colExchangeRate.Visible = true;
        this.colExchangeRate.VisibleIndex = 4;
        this.colExchangeRate.Width = 72;
        // 
        // colAmount
        // 
        this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAmount.Caption = StringTable.GetString2(-1717004169);
        this.colAmount.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colAmount.FieldName = StringTable.GetString2(-1716985780);
        this.colAmount.Name = StringTable.GetString2(-1717045584);
        this.colAmount.OptionsColumn.AllowEdit = false;
        this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAmount.OptionsFilter.AllowAutoFilter = false;
        this.colAmount.OptionsFilter.AllowFilter = false;
        this.colAmount.Visible = true;
        this.colAmount.VisibleIndex = 5;
        // 
        // colDiscount
        // 
        this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
        this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDiscount.Caption = StringTable.GetString2(-1716684197);
        this.colDiscount.ColumnEdit = this.teDiscountEdit;
        this.colDiscount.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colDiscount.FieldName = StringTable.GetString2(-1716985796);
        this.colDiscount.Name = StringTable.GetString2(-1716684212);
        this.colDiscount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDiscount.OptionsFilter.AllowAutoFilter = false;
        this.colDiscount.OptionsFilter.AllowFilter = false;
        this.colDiscount.Visible = true;
        this.colDiscount.VisibleIndex = 6;
        this.colDiscount.Width = 89;
        // 
        // teDiscountEdit
        // 
        this.teDiscountEdit.AutoHeight = false;
        this.teDiscountEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.teDiscountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.teDiscountEdit.Name = StringTable.GetString2(-1716684228);
        // 
        // colBalance
        // 
        this.colBalance.AppearanceHeader.Options.UseTextOptions = true;
        this.colBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colBalance.Caption = StringTable.GetString2(-1716738430);
        this.colBalance.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.colBalance.FieldName = StringTable.GetString2(-1717047318);
        this.colBalance.Name = StringTable.GetString2(-1716684247);
        this.colBalance.OptionsColumn.AllowEdit = false;
        this.colBalance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colBalance.OptionsColumn.ReadOnly = true;
        this.colBalance.OptionsFilter.AllowAutoFilter = false;
        this.colBalance.OptionsFilter.AllowFilter = false;
        this.colBalance.Visible = true;
        this.colBalance.VisibleIndex = 7;
        this.colBalance.Width = 100;
        // 
        // colLink
        // 
        this.colLink.AppearanceHeader.Options.UseTextOptions = true;
        this.colLink.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colLink.Caption = StringTable.GetString2(-1717004164);
        this.colLink.ColumnEdit = this.repositoryItemHyperLinkEdit1;
        this.colLink.Name = StringTable.GetString2(-1717045585);
        this.colLink.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colLink.OptionsFilter.AllowAutoFilter = false;
        this.colLink.OptionsFilter.AllowFilter = false;
        this.colLink.Visible = true;
        this.colLink.VisibleIndex = 8;
        this.colLink.Width = 30;
        // 
        // repositoryItemHyperLinkEdit1
        // 
        this.repositoryItemHyperLinkEdit1.AutoHeight = false;
        this.repositoryItemHyperLinkEdit1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717045606))));
        this.repositoryItemHyperLinkEdit1.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.repositoryItemHyperLinkEdit1.Name = StringTable.GetString2(-1717045646);
        this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.OnLinkClick);
        // 
        // colPayment
        // 
        this.colPayment.AppearanceHeader.Options.UseTextOptions = true;
        this.colPayment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPayment.Caption = StringTable.GetString2(-1717045664);
        this.colPayment.ColumnEdit = this.tePaymentEdit;
        this.colPayment.FieldName = StringTable.GetString2(-1716985814);
        this.colPayment.Name = StringTable.GetString2(-1717045667);
        this.colPayment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPayment.OptionsFilter.AllowAutoFilter = false;
        this.colPayment.OptionsFilter.AllowFilter = false;
        this.colPayment.Visible = true;
        this.colPayment.VisibleIndex = 9;
        this.colPayment.Width = 106;
        // 
        // tePaymentEdit
        // 
        this.tePaymentEdit.AutoHeight = false;
        this.tePaymentEdit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.tePaymentEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.tePaymentEdit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.tePaymentEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.tePaymentEdit.Name = StringTable.GetString2(-1717045686);
        // 
        // colReference
        // 
        this.colReference.Caption = StringTable.GetString2(-1717045723);
        this.colReference.FieldName = StringTable.GetString2(-1716722494);
        this.colReference.Name = StringTable.GetString2(-1717045740);
        // 
        // PanelControl1
        // 
        this.PanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.PanelControl1.Controls.Add(this.butMore);
        this.PanelControl1.Controls.Add(this.butNew);
        this.PanelControl1.Controls.Add(this.butPrint);
        this.PanelControl1.Controls.Add(this.butDelete);
        this.PanelControl1.Controls.Add(this.panelClose);
        this.PanelControl1.Controls.Add(this.butSave);
        this.PanelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.PanelControl1.Location = new System.Drawing.Point(0, 93);
        this.PanelControl1.Name = StringTable.GetString2(-1716756770);
        this.PanelControl1.Size = new System.Drawing.Size(775, 36);
        this.PanelControl1.TabIndex = 4;
        // 
        // butMore
        // 
        this.butMore.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717045746))));
        this.butMore.Location = new System.Drawing.Point(367, 6);
        this.butMore.Name = StringTable.GetString2(-1717046791);
        this.butMore.Size = new System.Drawing.Size(102, 24);
        this.butMore.TabIndex = 4;
        this.butMore.Text = StringTable.GetString2(-1717004164);
        this.butMore.Click += new System.EventHandler(this.OnMoreClick);
        // 
        // butNew
        // 
        this.butNew.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.butNew.Location = new System.Drawing.Point(7, 6);
        this.butNew.Name = StringTable.GetString2(-1716756801);
        this.butNew.Size = new System.Drawing.Size(84, 24);
        this.butNew.TabIndex = 0;
        this.butNew.Text = StringTable.GetString2(-1716756817);
        this.butNew.Click += new System.EventHandler(this.OnNewClick);
        this.butNew.Enter += new System.EventHandler(this.OnNewEnter);
        // 
        // butPrint
        // 
        this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        this.butPrint.Location = new System.Drawing.Point(277, 6);
        this.butPrint.Name = StringTable.GetString2(-1716754710);
        this.butPrint.Size = new System.Drawing.Size(84, 24);
        this.butPrint.TabIndex = 3;
        this.butPrint.Text = StringTable.GetString2(-1716754725);
        this.butPrint.Click += new System.EventHandler(this.OnPrintClick);
        this.butPrint.Enter += new System.EventHandler(this.OnPrintEnter);
        // 
        // butDelete
        // 
        this.butDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.butDelete.Location = new System.Drawing.Point(187, 6);
        this.butDelete.Name = StringTable.GetString2(-1716765406);
        this.butDelete.Size = new System.Drawing.Size(84, 24);
        this.butDelete.TabIndex = 2;
        this.butDelete.Text = StringTable.GetString2(-1716773378);
        this.butDelete.Click += new System.EventHandler(this.OnDeleteClick);
        this.butDelete.Enter += new System.EventHandler(this.OnDeleteEnter);
        // 
        // panelClose
        // 
        this.panelClose.Controls.Add(this.butClose);
        this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelClose.Location = new System.Drawing.Point(673, 0);
        this.panelClose.Name = StringTable.GetString2(-1716756846);
        this.panelClose.Size = new System.Drawing.Size(102, 36);
        this.panelClose.TabIndex = 5;
        // 
        // butClose
        // 
        this.butClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.butClose.Location = new System.Drawing.Point(12, 6);
        this.butClose.Name = StringTable.GetString2(-1716754758);
        this.butClose.Size = new System.Drawing.Size(84, 24);
        this.butClose.TabIndex = 0;
        this.butClose.Text = StringTable.GetString2(-1716754773);
        this.butClose.Click += new System.EventHandler(this.OnCloseClick);
        this.butClose.Enter += new System.EventHandler(this.OnCloseEnter);
        // 
        // butSave
        // 
        this.butSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.butSave.Location = new System.Drawing.Point(97, 6);
        this.butSave.Name = StringTable.GetString2(-1716764821);
        this.butSave.Size = new System.Drawing.Size(84, 24);
        this.butSave.TabIndex = 1;
        this.butSave.Text = StringTable.GetString2(-1716764837);
        this.butSave.Click += new System.EventHandler(this.OnSaveClick);
        this.butSave.Enter += new System.EventHandler(this.OnSaveEnter);
        // 
        // DataGridView1
        // 
        this.DataGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.DataGridView1.Name = StringTable.GetString2(-1716756839);
        this.DataGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.DataGridView1.OptionsView.ShowGroupPanel = false;
        // 
        // DataGridView2
        // 
        this.DataGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.DataGridView2.Name = StringTable.GetString2(-1716756865);
        this.DataGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.DataGridView2.OptionsView.ShowGroupPanel = false;
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 1000;
        this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
        // 
        // panelBottom
        // 
        this.panelBottom.Controls.Add(this.lbDescription);
        this.panelBottom.Controls.Add(this.panelTotals);
        this.panelBottom.Controls.Add(this.PanelControl1);
        this.panelBottom.Controls.Add(this.butDeleteRow);
        this.panelBottom.Controls.Add(this.teDescription);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 290);
        this.panelBottom.Name = StringTable.GetString2(-1716756881);
        this.panelBottom.Size = new System.Drawing.Size(775, 129);
        this.panelBottom.TabIndex = 2;
        // 
        // lbDescription
        // 
        this.lbDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbDescription.Location = new System.Drawing.Point(97, 12);
        this.lbDescription.Name = StringTable.GetString2(-1716754545);
        this.lbDescription.Size = new System.Drawing.Size(76, 13);
        this.lbDescription.TabIndex = 1;
        this.lbDescription.Text = StringTable.GetString2(-1716756906);
        // 
        // panelTotals
        // 
        this.panelTotals.Controls.Add(this.btnAddClass);
        this.panelTotals.Controls.Add(this.teDiscountSum);
        this.panelTotals.Controls.Add(this.lbDiscountSum);
        this.panelTotals.Controls.Add(this.lbApproved);
        this.panelTotals.Controls.Add(this.ceHasSign);
        this.panelTotals.Controls.Add(this.teTotalSum);
        this.panelTotals.Controls.Add(this.lbTotalSum);
        this.panelTotals.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelTotals.Location = new System.Drawing.Point(504, 0);
        this.panelTotals.Name = StringTable.GetString2(-1716734220);
        this.panelTotals.Size = new System.Drawing.Size(271, 93);
        this.panelTotals.TabIndex = 3;
        // 
        // btnAddClass
        // 
        this.btnAddClass.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717072912))));
        this.btnAddClass.Location = new System.Drawing.Point(240, 8);
        this.btnAddClass.Name = StringTable.GetString2(-1717072919);
        this.btnAddClass.Size = new System.Drawing.Size(27, 23);
        this.btnAddClass.TabIndex = 2;
        this.btnAddClass.TabStop = false;
        this.btnAddClass.Click += new System.EventHandler(this.OnSelectClassClick);
        // 
        // teDiscountSum
        // 
        this.teDiscountSum.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.teDiscountSum.Location = new System.Drawing.Point(97, 9);
        this.teDiscountSum.Name = StringTable.GetString2(-1717046806);
        this.teDiscountSum.Properties.Appearance.Options.UseTextOptions = true;
        this.teDiscountSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.teDiscountSum.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.teDiscountSum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.teDiscountSum.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.teDiscountSum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.teDiscountSum.Size = new System.Drawing.Size(139, 20);
        this.teDiscountSum.TabIndex = 1;
        this.teDiscountSum.TabStop = false;
        // 
        // lbDiscountSum
        // 
        this.lbDiscountSum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbDiscountSum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbDiscountSum.Location = new System.Drawing.Point(-7, 12);
        this.lbDiscountSum.Name = StringTable.GetString2(-1716773635);
        this.lbDiscountSum.Size = new System.Drawing.Size(97, 13);
        this.lbDiscountSum.TabIndex = 0;
        this.lbDiscountSum.Text = StringTable.GetString2(-1717046822);
        // 
        // lbApproved
        // 
        this.lbApproved.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbApproved.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lbApproved.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbApproved.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbApproved.Location = new System.Drawing.Point(28, 59);
        this.lbApproved.Name = StringTable.GetString2(-1716773755);
        this.lbApproved.Size = new System.Drawing.Size(62, 13);
        this.lbApproved.TabIndex = 5;
        this.lbApproved.Text = StringTable.GetString2(-1717046861);
        // 
        // ceHasSign
        // 
        this.ceHasSign.Location = new System.Drawing.Point(94, 57);
        this.ceHasSign.Name = StringTable.GetString2(-1717046875);
        this.ceHasSign.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ceHasSign.Properties.Appearance.Options.UseFont = true;
        this.ceHasSign.Properties.Caption = string.Empty;
        this.ceHasSign.Size = new System.Drawing.Size(79, 19);
        this.ceHasSign.TabIndex = 6;
        this.ceHasSign.CheckedChanged += new System.EventHandler(this.OnSignChanged);
        // 
        // lbChequeNo
        // 
        this.lbChequeNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbChequeNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbChequeNo.Location = new System.Drawing.Point(457, 59);
        this.lbChequeNo.Name = StringTable.GetString2(-1716773710);
        this.lbChequeNo.Size = new System.Drawing.Size(67, 13);
        this.lbChequeNo.TabIndex = 15;
        this.lbChequeNo.Text = StringTable.GetString2(-1717046889);
        // 
        // teChequeNo
        // 
        this.teChequeNo.Location = new System.Drawing.Point(527, 56);
        this.teChequeNo.Name = StringTable.GetString2(-1717073471);
        this.teChequeNo.Properties.ValidateOnEnterKey = true;
        this.teChequeNo.Size = new System.Drawing.Size(104, 20);
        this.teChequeNo.TabIndex = 16;
        this.teChequeNo.EditValueChanged += new System.EventHandler(this.OnChequeNoChanged);
        // 
        // lbTranMode
        // 
        this.lbTranMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTranMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTranMode.Location = new System.Drawing.Point(457, 35);
        this.lbTranMode.Name = StringTable.GetString2(-1716773791);
        this.lbTranMode.Size = new System.Drawing.Size(67, 13);
        this.lbTranMode.TabIndex = 13;
        this.lbTranMode.Text = StringTable.GetString2(-1716836662);
        // 
        // cbxTranMode
        // 
        this.cbxTranMode.Location = new System.Drawing.Point(527, 32);
        this.cbxTranMode.Name = StringTable.GetString2(-1717046887);
        this.cbxTranMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbxTranMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbxTranMode.Size = new System.Drawing.Size(104, 20);
        this.cbxTranMode.TabIndex = 14;
        this.cbxTranMode.SelectedIndexChanged += new System.EventHandler(this.OnTranModeChanged);
        // 
        // panelHeader
        // 
        this.panelHeader.Controls.Add(this.lbChequeNo);
        this.panelHeader.Controls.Add(this.teCurrency);
        this.panelHeader.Controls.Add(this.teChequeNo);
        this.panelHeader.Controls.Add(this.lbAccount);
        this.panelHeader.Controls.Add(this.lueAccount);
        this.panelHeader.Controls.Add(this.lbExchangeRate);
        this.panelHeader.Controls.Add(this.lbTranMode);
        this.panelHeader.Controls.Add(this.lbCurrency);
        this.panelHeader.Controls.Add(this.cbxTranMode);
        this.panelHeader.Controls.Add(this.lbCustomer);
        this.panelHeader.Controls.Add(this.lbTransactionDate);
        this.panelHeader.Controls.Add(this.lbTransactionNo);
        this.panelHeader.Controls.Add(this.panelInfo);
        this.panelHeader.Controls.Add(this.teTransactionNo);
        this.panelHeader.Controls.Add(this.teTransactionDate);
        this.panelHeader.Controls.Add(this.lueCustomer);
        this.panelHeader.Controls.Add(this.teExchangeRate);
        this.panelHeader.Controls.Add(this.butSelectCustomer);
        this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelHeader.Location = new System.Drawing.Point(0, 0);
        this.panelHeader.Name = StringTable.GetString2(-1716754785);
        this.panelHeader.Size = new System.Drawing.Size(775, 83);
        this.panelHeader.TabIndex = 0;
        // 
        // teCurrency
        // 
        this.teCurrency.Location = new System.Drawing.Point(325, 32);
        this.teCurrency.Name = StringTable.GetString2(-1716602203);
        this.teCurrency.Size = new System.Drawing.Size(126, 20);
        this.teCurrency.TabIndex = 8;
        // 
        // lbAccount
        // 
        this.lbAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbAccount.Location = new System.Drawing.Point(243, 12);
        this.lbAccount.Name = StringTable.GetString2(-1716764941);
        this.lbAccount.Size = new System.Drawing.Size(76, 13);
        this.lbAccount.TabIndex = 5;
        this.lbAccount.Text = StringTable.GetString2(-1716747350);
        // 
        // lueAccount
        // 
        this.lueAccount.Location = new System.Drawing.Point(325, 9);
        this.lueAccount.Name = StringTable.GetString2(-1716754636);
        this.lueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lueAccount.Properties.NullText = string.Empty;
        this.lueAccount.Size = new System.Drawing.Size(126, 20);
        this.lueAccount.TabIndex = 6;
        this.lueAccount.EditValueChanged += new System.EventHandler(this.OnAccountChanged);
        this.lueAccount.Enter += new System.EventHandler(this.OnAccountEnter);
        // 
        // lbExchangeRate
        // 
        this.lbExchangeRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbExchangeRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbExchangeRate.Location = new System.Drawing.Point(243, 58);
        this.lbExchangeRate.Name = StringTable.GetString2(-1716758404);
        this.lbExchangeRate.Size = new System.Drawing.Size(76, 13);
        this.lbExchangeRate.TabIndex = 9;
        this.lbExchangeRate.Text = StringTable.GetString2(-1716756981);
        // 
        // lbCurrency
        // 
        this.lbCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCurrency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCurrency.Location = new System.Drawing.Point(243, 35);
        this.lbCurrency.Name = StringTable.GetString2(-1716773543);
        this.lbCurrency.Size = new System.Drawing.Size(76, 13);
        this.lbCurrency.TabIndex = 7;
        this.lbCurrency.Text = StringTable.GetString2(-1716773554);
        // 
        // lbCustomer
        // 
        this.lbCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbCustomer.Location = new System.Drawing.Point(4, 35);
        this.lbCustomer.Name = StringTable.GetString2(-1716683970);
        this.lbCustomer.Size = new System.Drawing.Size(76, 13);
        this.lbCustomer.TabIndex = 2;
        this.lbCustomer.Text = StringTable.GetString2(-1716758595);
        // 
        // lbTransactionDate
        // 
        this.lbTransactionDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTransactionDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTransactionDate.Location = new System.Drawing.Point(457, 12);
        this.lbTransactionDate.Name = StringTable.GetString2(-1716758431);
        this.lbTransactionDate.Size = new System.Drawing.Size(67, 13);
        this.lbTransactionDate.TabIndex = 11;
        this.lbTransactionDate.Text = StringTable.GetString2(-1716758435);
        // 
        // lbTransactionNo
        // 
        this.lbTransactionNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTransactionNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTransactionNo.Location = new System.Drawing.Point(4, 12);
        this.lbTransactionNo.Name = StringTable.GetString2(-1716773520);
        this.lbTransactionNo.Size = new System.Drawing.Size(76, 13);
        this.lbTransactionNo.TabIndex = 0;
        this.lbTransactionNo.Text = StringTable.GetString2(-1716758451);
        // 
        // panelInfo
        // 
        this.panelInfo.Controls.Add(this.lbBranch);
        this.panelInfo.Controls.Add(this.lbOperator);
        this.panelInfo.Controls.Add(this.lbTime);
        this.panelInfo.Controls.Add(this.teTime);
        this.panelInfo.Controls.Add(this.teOperator);
        this.panelInfo.Controls.Add(this.teBranch);
        this.panelInfo.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelInfo.Location = new System.Drawing.Point(638, 0);
        this.panelInfo.Name = StringTable.GetString2(-1716754861);
        this.panelInfo.Size = new System.Drawing.Size(137, 83);
        this.panelInfo.TabIndex = 17;
        // 
        // lbBranch
        // 
        this.lbBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbBranch.Location = new System.Drawing.Point(9, 59);
        this.lbBranch.Name = StringTable.GetString2(-1716773465);
        this.lbBranch.Size = new System.Drawing.Size(51, 13);
        this.lbBranch.TabIndex = 64;
        this.lbBranch.Text = StringTable.GetString2(-1716758472);
        // 
        // lbOperator
        // 
        this.lbOperator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbOperator.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbOperator.Location = new System.Drawing.Point(6, 35);
        this.lbOperator.Name = StringTable.GetString2(-1716758486);
        this.lbOperator.Size = new System.Drawing.Size(54, 13);
        this.lbOperator.TabIndex = 61;
        this.lbOperator.Text = StringTable.GetString2(-1716758523);
        // 
        // lbTime
        // 
        this.lbTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lbTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbTime.Location = new System.Drawing.Point(6, 12);
        this.lbTime.Name = StringTable.GetString2(-1716758520);
        this.lbTime.Size = new System.Drawing.Size(54, 13);
        this.lbTime.TabIndex = 60;
        this.lbTime.Text = StringTable.GetString2(-1716757533);
        // 
        // colOriginalPayment
        // 
        this.colOriginalPayment.Caption = StringTable.GetString2(-1717046904);
        this.colOriginalPayment.FieldName = StringTable.GetString2(-1717164514);
        this.colOriginalPayment.Name = StringTable.GetString2(-1717046904);
        // 
        // colOriginalDiscount
        // 
        this.colOriginalDiscount.Caption = StringTable.GetString2(-1717046939);
        this.colOriginalDiscount.FieldName = StringTable.GetString2(-1717164510);
        this.colOriginalDiscount.Name = StringTable.GetString2(-1717046939);
        // 
        // EntryEditForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(775, 419);
        this.Controls.Add(this.gcTransaction);
        this.Controls.Add(this.panelHeader);
        this.Controls.Add(this.panelBottom);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717046958);
        this.Text = StringTable.GetString2(-1717187080);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.lueCustomer.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teExchangeRate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTotalSum.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teOperator.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teTransactionNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcTransaction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teDiscountEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tePaymentEdit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
        this.PanelControl1.ResumeLayout(false);
        this.panelClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelTotals.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.teDiscountSum.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ceHasSign.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teChequeNo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxTranMode.Properties)).EndInit();
        this.panelHeader.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.teCurrency.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lueAccount.Properties)).EndInit();
        this.panelInfo.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Creates a new, empty detailTable with 16 columns. Columns added without a type are strings;
    /// the two date columns are DateTime and the seven amount and rate columns are decimal, so a
    /// changed key must be changed in the grid column FieldName values too.
    /// </summary>
    private void InitDetailTable()
    {
        // The old table is only dropped here; the grid keeps showing it until its DataSource is
        // set again.
        detailTable = null;
        detailTable = new System.Data.DataTable(StringTable.GetString2(-1716737363));
        detailTable.Columns.Add(StringTable.GetString2(-1716777419));
        detailTable.Columns.Add(StringTable.GetString2(-1716737392));
        detailTable.Columns.Add(StringTable.GetString2(-1717164493));
        detailTable.Columns.Add(StringTable.GetString2(-1716776633));
        detailTable.Columns.Add(StringTable.GetString2(-1716756087), typeof(System.DateTime));
        detailTable.Columns.Add(StringTable.GetString2(-1717059605), typeof(System.DateTime));
        detailTable.Columns.Add(StringTable.GetString2(-1716777607));
        detailTable.Columns.Add(StringTable.GetString2(-1716722494));
        detailTable.Columns.Add(StringTable.GetString2(-1717047304), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716985780), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716985796), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1717047318), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716985814), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716708561));
        detailTable.Columns.Add(StringTable.GetString2(-1717164514), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1717164510), typeof(decimal));

        // Restarting the counter makes the first id generated by LoadOpenItems end in 1.
        rowCounter = 0;
    }

    /// <summary>
    /// Turns editMode into button states, the delete button's image and text, the caption and
    /// read-only settings, without changing editMode itself. New, Edit and Saved all call
    /// SetReadOnly(false), which then applies the per-mode locks; Deleted clears the form and locks
    /// it.
    /// </summary>
    private void ApplyEditMode()
    {
        switch (editMode)
        {
            // A new entry can be saved or reset but not printed, and no second new entry can be
            // started.
            case BeepPlayer.EditMode.New:
                butNew.Enabled = false;
                butPrint.Enabled = false;
                butDelete.Enabled = true;
                butSave.Enabled = true;
                // In New mode the delete button becomes a reset: it gets the refresh image and the
                // New caption text, and DeleteEntry for a New entry does no database work.
                butDelete.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717048230), StringTable.GetString2(-1717187080), string.Empty);
                butDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(false);
                break;
            // Edit means a stored entry with unsaved changes; every action is open and the caption
            // carries currentDocNo.
            case BeepPlayer.EditMode.Edit:
                butNew.Enabled = true;
                butPrint.Enabled = true;
                butDelete.Enabled = true;
                butSave.Enabled = true;
                butDelete.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717048268), StringTable.GetString2(-1717187080), currentDocNo);
                butDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            // Saved differs from Edit only in that Save is disabled; MarkEdited returns to Edit on
            // the next change.
            case BeepPlayer.EditMode.Saved:
                butNew.Enabled = true;
                butPrint.Enabled = true;
                butDelete.Enabled = true;
                butSave.Enabled = false;
                butDelete.Image = iResLib.Properties.Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717048268), StringTable.GetString2(-1717187080), currentDocNo);
                butDelete.Text = StringTable.GetString2(-1716765309);
                SetReadOnly(false);
                break;
            // Deleted clears the form and locks input; only New stays enabled, so the user has to
            // start a new entry.
            case BeepPlayer.EditMode.Deleted:
                butNew.Enabled = true;
                butPrint.Enabled = false;
                butDelete.Enabled = false;
                butSave.Enabled = false;
                butDelete.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717048230), StringTable.GetString2(-1717187080), string.Empty);
                // ClearForm runs before SetReadOnly(true), so it picks the date source from the
                // date editor's previous ReadOnly state.
                ClearForm();
                butDelete.Text = StringTable.GetString2(-1716773378);
                SetReadOnly(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Resets header fields, totals and grid to defaults and rebinds the lookups. OnFormLoad,
    /// OnNewClick and ApplyEditMode's Deleted case call it after setting editMode to New, Edit or
    /// Deleted, so the MarkEdited calls raised by the assignments here never switch the mode.
    /// </summary>
    private void ClearForm()
    {
        // The three defaults are read again on every clear, so a class chosen for the previous
        // entry does not carry over.
        defaultCustomer = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754376));
        defaultAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753469));
        classCode = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750612));
        teTransactionNo.Text = string.Empty;
        teBranch.EditValue = Settings2.ActiveScope;
        // An editable date starts at the local clock; a locked date takes the server time from
        // priceCalculator, as SaveEntry also does for a new entry with a locked date.
        if (!teTransactionDate.Properties.ReadOnly)
        {
            teTransactionDate.EditValue = System.DateTime.Now;
        }
        else
        {
            teTransactionDate.EditValue = priceCalculator.GetServerTime();
        }

        teChequeNo.EditValue = string.Empty;
        // Emptying the customer can raise OnCustomerChanged. After the form is shown, that runs
        // LoadOpenItems against the old detailTable, which InitDetailTable below then replaces.
        lueCustomer.EditValue = string.Empty;
        teCurrency.Text = string.Empty;
        teExchangeRate.EditValue = new decimal(0);
        teDescription.Text = string.Empty;

        // With the grid unbound, RecalculateTotals returns at once until LoadDetails or
        // LoadOpenItems binds a table again.
        gcTransaction.DataSource = null;

        teOperator.EditValue = Bootstrapper.CurrentUser;
        teTotalSum.EditValue = new decimal(0);
        teDiscountSum.EditValue = new decimal(0);
        ceHasSign.Checked = false;
        cbxTranMode.Enabled = true;
        // With originalAmount at zero, the credit-limit check in SaveEntry tests the whole total
        // of a new entry.
        originalAmount = 0;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // The mode list is refilled from its category on every clear; ApplyTranMode and SaveEntry
        // map the shown text back to a code.
        DataValidationHelpers.FillComboByCategory(cbxTranMode, StringTable.GetString2(-1717004142));
        lookupService.LoadLookupByCode(lueCustomer, StringTable.GetString2(-1716758612));
        // Master and standalone installations bind the account lookup with no filter. Other run
        // modes pass a StringTable filter and a different last flag, and OnAccountEnter repeats
        // the same choice each time the lookup gets focus.
        if (Settings2.RunMode == Settings2.AppMode.Master || Settings2.RunMode == Settings2.AppMode.Standalone)
        {
            lookupBinder.BindLookUpWithOptions(lueAccount, string.Empty, true, false);
        }
        else
        {
            lookupBinder.BindLookUpWithOptions(lueAccount, StringTable.GetString2(-1716780326), true, true);
        }

        // Set after rebinding, so the new binding starts with no account selected.
        lueAccount.EditValue = string.Empty;

        // InitDetailTable also resets rowCounter; the new table stays unbound until lines are
        // loaded.
        InitDetailTable();

        // A cleared entry ends with the sign box checked, the default ApplyTranMode also uses for
        // every mode except the one that enables the cheque number.
        ceHasSign.Checked = true;
        teDiscountSum.Enabled = false;
        teTotalSum.Enabled = false;
        // Display and edit formats for the rate, the totals and the grid's amount columns are
        // reapplied on every clear.
        BeepPlayer.FormatRateEdit(teExchangeRate);
        BeepPlayer.FormatAmount(teTotalSum, true);
        BeepPlayer.FormatAmount(teDiscountSum, true);
        BeepPlayer.FormatAmount(teDiscountEdit);
        BeepPlayer.FormatAmount(tePaymentEdit);
        BeepPlayer.FormatAmount(colAmount);
        BeepPlayer.FormatAmount(colDiscount);
        BeepPlayer.FormatAmount(colBalance);
        BeepPlayer.FormatAmount(colPayment);
        BeepPlayer.FormatRateEdit(colExchangeRate);
        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.FormatDateEdit(teTransactionDate);
        }
        else
        {
            BeepPlayer.FormatDateEdit(teTransactionDate);
        }

        // A fresh ReferenceCache on the session's connection string is told to reload its decimal
        // values; the instance is not kept.
        ReferenceCache cache;
        cache = new ReferenceCache(SharedState.CurrentSession.BuildConnectionString());
        cache.ReloadDecimalValues();
        // Cleared so OnGridLeave does not recalculate a table that was just replaced.
        gridDirty = false;
    }

    /// <summary>
    /// Applies readOnly to the editable inputs, then layers fixed rules on top. The totals are
    /// read-only and the currency and rate editors are disabled whatever the argument is, and the
    /// per-mode and run-mode rules at the end override the argument.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        // When HasAccess for the EditNumber level returns true, the number box is locked whatever
        // readOnly says; otherwise it follows readOnly. The date box below follows the same
        // pattern with EditDate.
        if (rights.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.EditNumber, true) == true)
        {
            teTransactionNo.Properties.ReadOnly = true;
        }
        else
        {
            teTransactionNo.Properties.ReadOnly = readOnly;
        }
        if (rights.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.EditDate, true) == true)
        {
            teTransactionDate.Properties.ReadOnly = true;
        }
        else
        {
            teTransactionDate.Properties.ReadOnly = readOnly;
        }

        lueCustomer.Properties.ReadOnly = readOnly;
        lueAccount.Properties.ReadOnly = readOnly;
        teExchangeRate.Properties.ReadOnly = readOnly;
        cbxTranMode.Properties.ReadOnly = readOnly;
        // Disabled here regardless of readOnly; UpdateRateEnabled enables it again when the
        // account's currency is neither empty nor the base currency.
        teExchangeRate.Enabled = false;
        teTotalSum.Properties.ReadOnly = true;
        teDiscountSum.Properties.ReadOnly = true;
        teDescription.Properties.ReadOnly = readOnly;
        butDeleteRow.Enabled = !readOnly;
        butSelectCustomer.Enabled = !readOnly;
        teCurrency.Enabled = false;
        btnAddClass.Enabled = !readOnly;

        // This check decides btnAddClass in the end: the button is disabled when HasAccess returns
        // true and follows readOnly otherwise.
        if (rights.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Run, false) == true)
        {
            btnAddClass.Enabled = false;
        }
        else
        {
            btnAddClass.Enabled = !readOnly;
        }

        // Once an entry is stored, the customer and mode are locked: a customer change would make
        // OnCustomerChanged replace the stored lines with open items.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
        {
            lueCustomer.Properties.ReadOnly = true;
            butSelectCustomer.Enabled = false;
            cbxTranMode.Enabled = false;
        }

        // Terminal and branch run modes hide the class button entirely, overriding the settings
        // above.
        if (Settings2.RunMode == Settings2.AppMode.Terminal || Settings2.RunMode == Settings2.AppMode.Branch)
        {
            btnAddClass.Enabled = false;
            btnAddClass.Visible = false;
        }

        // The allocation menu and the pay-in-full link column are offered only for a new entry;
        // RunHintAction also checks for New before changing any rows.
        if (editMode == BeepPlayer.EditMode.New)
        {
            butMore.Enabled = true;
            colLink.Visible = true;
        }
        else
        {
            butMore.Enabled = false;
            colLink.Visible = false;
        }
    }

    /// <summary>
    /// Moves Saved to Edit so Save becomes available again. New, Edit and Deleted are left as they
    /// are, which is why the change handlers can call it freely while a form is loading or
    /// clearing.
    /// </summary>
    private void MarkEdited()
    {
        if (editMode == BeepPlayer.EditMode.Saved)
        {
            editMode = BeepPlayer.EditMode.Edit;

            ApplyEditMode();
        }
    }

    /// <summary>
    /// Walks the open forms and calls RefreshRecords on every form whose Name matches a StringTable
    /// value, casting each match to RecordListForm6, so list views show the saved or deleted entry.
    /// </summary>
    private void RefreshListForms()
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            Form of = System.Windows.Forms.Application.OpenForms[i];

            if (of.Name.Equals(StringTable.GetString2(-1717047369)))
            {
                ((RecordListForm6)of).RefreshRecords();
            }
        }
    }

    /// <summary>
    /// Takes the stored number from profileStore and makes it both the shown number and
    /// currentDocNo. Because the two then match, SaveEntry's new-entry path skips
    /// AppendRecordParams; a hand-typed number leaves currentDocNo at the placeholder and does add
    /// that call.
    /// </summary>
    private void AssignNewDocNo()
    {
        teTransactionNo.Text = profileStore.ReadStoredValue();
        currentDocNo = teTransactionNo.Text;
    }

    /// <summary>
    /// Shows the StringTable placeholder as the number. SaveEntry and DeleteEntry compare the
    /// upper-cased number with a StringTable value to decide whether a number must still be drawn
    /// from profileStore.
    /// </summary>
    private void SetNewDocPlaceholder()
    {
        teTransactionNo.Text = StringTable.GetString2(-1716758839);

        currentDocNo = teTransactionNo.Text;
    }

    /// <summary>
    /// Sums payment, discount and balance over the bound table into teTotalSum, teDiscountSum and
    /// totalBalance. For example, rows with payment 100, discount 5, balance 200 and payment 50,
    /// discount 0, balance 50 give a total of 150, a discount total of 5 and a totalBalance of 250.
    /// </summary>
    private void RecalculateTotals()
    {
        string currency;
        System.Data.DataTable dt = (System.Data.DataTable)gcTransaction.DataSource;
        decimal payment = 0;
        decimal totalPayment = 0;
        decimal discount = 0;
        decimal totalDiscount = 0;
        decimal balance = 0;
        decimal balanceSum = 0;
        currency = string.Empty;

        // With no bound table the totals and totalBalance keep their previous values.
        if (dt == null)
        {
            return;
        }

        foreach (System.Data.DataRow dr in dt.Rows)
        {
            // The totals add the row values as they stand; no exchange rate is applied to them.
            currency = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]);
            lookupService.GetCurrencyRate(currency);

            payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]);
            discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]);
            balance = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]);

            lookupService.GetCurrencySymbol(currency);

            totalPayment = totalPayment + payment;
            totalDiscount = totalDiscount + discount;
            balanceSum = balanceSum + balance;
        }

        totalBalance = balanceSum;
        teTotalSum.EditValue = totalPayment;
        teDiscountSum.EditValue = totalDiscount;
        // A recalculation counts as a change, so a Saved entry returns to Edit.
        MarkEdited();
    }

    /// <summary>
    /// Validates the header and lines, then builds one QueryBuilder2 batch for either a new entry
    /// or an update of the stored one, and runs it. Each failed check shows a message or returns
    /// silently before any statement runs. On success the entry is read back with LoadEntry,
    /// editMode becomes Saved and open list forms refresh.
    /// </summary>
    private void SaveEntry()
    {
        // Editing a stored entry needs the Modify right, and the call fills ApprovalNote. A new
        // entry is not checked here; OnNewClick checked the Create right.
        if (editMode == BeepPlayer.EditMode.Edit && rights.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Modify, true, out ApprovalNote) == false)
        {
            return;
        }

        AccessChecker checker;
        // A second, context-based permission check for this owner; a refusal returns without a
        // message from this method.
        checker = new AccessChecker(SharedState.CurrentSession, true);

        if (checker.IsAllowedWithContext(masterTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), ownerCode) == false)
        {
            return;
        }

        QueryBuilder2 updateStep;
        string st = string.Empty;
        string trandesc;
        QueryBuilder2 objstep;
        decimal payment;
        decimal discount;
        int returnValue;
        System.DateTime tmpdate;
        string docRef;
        string owner;
        System.Data.DataTable dt;
        int count;
        string tranMode;
        System.Data.DataTable oldRows;
        string entryId;
        string errStep = string.Empty;
        returnValue = -1;
        payment = 0;
        discount = 0;
        docRef = string.Empty;
        owner = string.Empty;
        // The mode is kept as its shown text; the comparisons and posting calls below use the
        // text, while the header row stores the mapped code.
        tranMode = System.Convert.ToString(cbxTranMode.Text);

        string dateMessage = string.Empty;
        // Refuses dates that the helper rejects against the month rule.
        if (DataValidationHelpers.ValidateDateNotBeforeMonth(teTransactionDate.DateTime, true, out dateMessage) == false)
        {
            return;
        }

        // The trimmed typed number becomes the document key for every statement below.
        trandesc = teTransactionNo.Text.Trim();

        if (teTransactionNo.Text.Trim().Equals(string.Empty))
        {
            st = StringTable.GetString2(-1716758850);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            teTransactionNo.Focus();
            teTransactionNo.EditValue = trandesc;
            return;
        }

        if (teTransactionDate.EditValue == null)
        {
            st = StringTable.GetString2(-1716758887);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            teTransactionDate.Focus();
            return;
        }

        if (lueCustomer.Text.Trim().Equals(string.Empty))
        {
            st = StringTable.GetString2(-1717062661);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lueCustomer.Focus();
            return;
        }

        // EditValue is expected to be non-null here; ClearForm, ApplyTranMode and the lookup code
        // set it to an empty string rather than null.
        if (lueAccount.EditValue.ToString().Equals(string.Empty))
        {
            st = StringTable.GetString2(-1716746248);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lueAccount.Focus();
            return;
        }

        // Also refuses an account whose value the lookup shows with no text.
        if (lueAccount.Text.Trim().Equals(string.Empty))
        {
            st = StringTable.GetString2(-1716760159);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            teCurrency.Focus();
            return;
        }

        // Nothing is saved without a bound table that has at least one row.
        dt = (System.Data.DataTable)gcTransaction.DataSource;

        if (dt == null)
        {
            st = StringTable.GetString2(-1717047392);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (dt.Rows.Count == 0)
        {
            st = StringTable.GetString2(-1717047392);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // A zero or negative total is allowed only after the user confirms; No is the default
        // button.
        if (System.Convert.ToDecimal(teTotalSum.EditValue) <= 0)
        {
            st = StringTable.GetString2(-1717047416);

            if (System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
        }

        // Only a changed entry in the mode named by this StringTable value is checked, and only
        // the increase: a stored total of 300 raised to 500 checks 200, and a new entry checks its
        // whole total.
        if (amountChanged.Equals(true) && cbxTranMode.Text.Equals(StringTable.GetString2(-1716904952)))
        {
            decimal creditAmount = System.Convert.ToDecimal(teTotalSum.EditValue) - originalAmount;
            if (priceCalculator.CheckCreditLimit(lueCustomer.EditValue.ToString(), creditAmount, teBranch.EditValue.ToString(), true) == false)
            {
                return;
            }
        }

        // The repository checks the lines first; a non-empty result names the first failing item
        // and stops the save.
        string failure = transactionRepository.FindFirstFailure(dt, ownerCode);
        if (!string.IsNullOrEmpty(failure))
        {
            st = StringTable.GetString2(-1717070975) + failure + StringTable.GetString2(-1717047501);
            System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        tmpdate = System.DateTime.Now;
        count = 0;

        BeepPlayer.SetProgress(10);

        // New-entry path: choose the date, number the entry, refuse duplicates, then queue the
        // header, the lines, the postings and the credit entry.
        if (editMode == BeepPlayer.EditMode.New)
        {
            // An editable date keeps the chosen day with the current clock time, so several
            // entries on one day keep their order; a locked date uses the server time.
            if (teTransactionDate.Properties.ReadOnly == false)
            {
                tmpdate = new System.DateTime(teTransactionDate.DateTime.Year, teTransactionDate.DateTime.Month, teTransactionDate.DateTime.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
            }
            else
            {
                tmpdate = priceCalculator.GetServerTime();
            }
            // Unless the user holds the right named here, a non-empty message from BuildDueMessage
            // for these lines blocks the save.
            if (rights.HasAccess(StringTable.GetString2(-1717047546), Bootstrapper.AccessLevel.Run, false) == false)
            {
                st = lookupService.BuildDueMessage(dt, tmpdate, StringTable.GetString2(-1717151126));
                if (st != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The placeholder means no number was typed, so one is drawn from profileStore and
            // trandesc is updated to match.
            if (teTransactionNo.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                AssignNewDocNo();
                trandesc = teTransactionNo.Text.Trim();
            }
            // A result of 1 means the number already exists. Both the master and the history table
            // are checked, so a number is not reused after it has moved to history.
            returnValue = db.CheckExists(masterTable, StringTable.GetString2(-1716777434), trandesc);

            if (returnValue == 1)
            {
                st = string.Format(StringTable.GetString2(-1716760264), trandesc);

                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teTransactionNo.Focus();
                return;
            }

            returnValue = db.CheckExists(historyTable, StringTable.GetString2(-1716777434), trandesc);

            if (returnValue == 1)
            {
                st = string.Format(StringTable.GetString2(-1716760264), trandesc);

                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teTransactionNo.Focus();
                return;
            }

            // BeginStatement opens an insert for the header, each AddValue adds one column and
            // AddToBatch queues it; the lines below append to the same builder.
            objstep = new QueryBuilder2();
            objstep.BeginStatement(QueryBuilder2.QueryMode.Insert, masterTable);
            objstep.AddValue(StringTable.GetString2(-1716777434), trandesc);
            objstep.AddValue(StringTable.GetString2(-1716760337), teBranch.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716756087), tmpdate);
            objstep.AddValue(StringTable.GetString2(-1716776633), ownerCode);
            objstep.AddValue(StringTable.GetString2(-1716760423), lueCustomer.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716777607), teCurrency.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716760370), teExchangeRate.EditValue);
            objstep.AddValue(StringTable.GetString2(-1717047555), teTotalSum.EditValue);
            objstep.AddValue(StringTable.GetString2(-1717047572), lueAccount.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716983821), teDiscountSum.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716984814), classCode);
            objstep.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(cbxTranMode.EditValue.ToString()));
            objstep.AddValue(StringTable.GetString2(-1716689427), teChequeNo.Text);
            objstep.AddValue(StringTable.GetString2(-1716756119), teDescription.EditValue.ToString());
            objstep.AddValue(StringTable.GetString2(-1716760410), teOperator.EditValue);
            objstep.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            objstep.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
            objstep.AddValue(StringTable.GetString2(-1716983825), ceHasSign.Checked);

            // The transaction date goes into an extra column only when the sign box is checked.
            if (ceHasSign.Checked == true)
            {
                objstep.AddValue(StringTable.GetString2(-1717047604), teTransactionDate.DateTime);
            }

            // The approval note is written only when a HasAccess call filled it.
            if (!string.IsNullOrEmpty(ApprovalNote))
            {
                objstep.AddValue(StringTable.GetString2(-1716760453), ApprovalNote);
            }

            objstep.AddToBatch();

            BeepPlayer.SetProgress(20);
            // Shared counter passed by ref to every posting call, so the monthly and period
            // postings keep numbering across all lines.
            int dttrancount = 0;

            foreach (System.Data.DataRow dr1 in dt.Rows)
            {
                payment = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716985814)]);
                discount = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716985796)]);
                docRef = BeepPlayer.ToText(dr1[StringTable.GetString2(-1717164493)]);
                owner = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716776633)]);
                // Stored line ids are the document number followed by the grid row's id: number
                // P100 and row id A7 give P100A7.
                entryId = trandesc + BeepPlayer.ToText(dr1[StringTable.GetString2(-1716777419)]);

                // Lines with neither a positive payment nor a positive discount are left out of
                // the stored entry and of every posting.
                if (payment > 0 || discount > 0)
                {
                    objstep.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTableName);
                    objstep.AddValue(StringTable.GetString2(-1716777419), entryId);
                    objstep.AddValue(StringTable.GetString2(-1716777434), trandesc);
                    objstep.AddValue(StringTable.GetString2(-1717164493), docRef);
                    objstep.AddValue(StringTable.GetString2(-1716776633), owner);
                    objstep.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr1[StringTable.GetString2(-1716777607)]));
                    objstep.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1717047304)]));
                    objstep.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716985780)]));
                    objstep.AddValue(StringTable.GetString2(-1716985796), discount);
                    objstep.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1717047318)]));
                    objstep.AddValue(StringTable.GetString2(-1716985814), payment);
                    objstep.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                    objstep.AddToBatch();

                    string reference = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716722494)]);
                    string remark = StringTable.GetString2(-1716985249) + docRef + StringTable.GetString2(-1716771662) + teDescription.Text;

                    // Posts this line's discount and payment, with a remark built from the
                    // document reference and the description, into the same batch.
                    lookupBinder.PostMonthlyEntries(trandesc, tmpdate, reference, discount, payment, remark, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref objstep, ref dttrancount);

                    // Applies the line's discount and payment to the referenced document; the edit
                    // and delete paths call the same method with negated values to undo earlier
                    // amounts.
                    transactionRepository.BuildInsertCommand(docRef, owner, discount, payment, ref objstep);

                    count = count + 1;

                    BeepPlayer.ReportProgress(dt.Rows.Count, count, 20, 80);
                }
            }

            // Posts the header totals against the chosen account and classCode once, after all
            // lines.
            lookupBinder.PostPeriodEntries(trandesc, tmpdate, lueAccount.EditValue.ToString(), classCode, System.Convert.ToDecimal(teTotalSum.EditValue), System.Convert.ToDecimal(teDiscountSum.EditValue), teDescription.Text, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref objstep, ref dttrancount);

            // A hand-typed number differs from the placeholder held in currentDocNo, so
            // profileStore gets both values in the batch.
            if (currentDocNo.Equals(trandesc) == false)
            {
                profileStore.AppendRecordParams(currentDocNo, trandesc, ref objstep);
            }

            // A credit entry for the whole total is added only when the entry changed, the mode
            // matches and the total is not zero.
            if (amountChanged.Equals(true) == true)
            {
                if (cbxTranMode.Text.Equals(StringTable.GetString2(-1716904952)) && System.Convert.ToDecimal(teTotalSum.EditValue) != decimal.Zero)
                {
                    priceCalculator.PostCreditEntry(trandesc, lueAccount.EditValue.ToString(), tmpdate, ownerCode, System.Convert.ToDecimal(teTotalSum.EditValue), lueCustomer.EditValue.ToString(), teBranch.EditValue.ToString(), StringTable.GetString2(-1717047623), ref objstep);
                }

            }

            // Every insert, ledger line, balance posting and credit entry above was added to this
            // one builder and is run by this single ExecuteBatch. A non-zero result means the save
            // failed.
            returnValue = objstep.ExecuteBatch(out errStep);
            objstep = null;

            // A zero result means the batch ran. The audit comes first, then LoadEntry reads the
            // entry back, so the grid holds stored line ids and the unedited state that a later
            // edit needs.
            if (returnValue == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Payment, owner, StringTable.GetString2(-1717047634), string.Empty, trandesc, EmptyMarker.AuditSeverity.Created, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, ApprovalNote);
                amountChanged = false;

                currentDocNo = trandesc;

                LoadEntry(trandesc);

                st = string.Format(StringTable.GetString2(-1716760528), trandesc);

                // A warning about the transaction's year, if any, is appended to the success
                // message.
                string yearWarning = lookupService.GetYearWarning(tmpdate);

                if (yearWarning != string.Empty)
                {
                    st = st + yearWarning;
                }

                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                editMode = BeepPlayer.EditMode.Saved;

                ApplyEditMode();
                RefreshListForms();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                BeepPlayer.SetProgress(100);
                return;
            }
            else if (returnValue == -2)
            {
                editMode = BeepPlayer.EditMode.Edit;
            }

            st = string.Format(StringTable.GetString2(-1717059689), trandesc);

            ErrorReporter2.ShowError(st, errStep);
        }
        else if (editMode == BeepPlayer.EditMode.Edit)
        {
            // Edit path. The date keeps the editor's own time to the second, unlike the new-entry
            // path, which takes the current clock time.
            tmpdate = new System.DateTime(teTransactionDate.DateTime.Year, teTransactionDate.DateTime.Month, teTransactionDate.DateTime.Day, teTransactionDate.DateTime.Hour, teTransactionDate.DateTime.Minute, teTransactionDate.DateTime.Second);

            if (rights.HasAccess(StringTable.GetString2(-1717047546), Bootstrapper.AccessLevel.Run, false) == false)
            {
                st = lookupService.BuildDueMessage(dt, tmpdate, StringTable.GetString2(-1717151126));

                if (st != string.Empty)
                {
                    System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // A stored entry cannot be saved under the placeholder number.
            if (teTransactionNo.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                st = string.Format(StringTable.GetString2(-1716759609), trandesc);

                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                teTransactionNo.Focus();
                return;
            }

            // The stored entry must still exist under currentDocNo; if it is gone, the form
            // switches to Deleted, which clears it.
            returnValue = db.CheckExists(masterTable, StringTable.GetString2(-1716777434), currentDocNo);

            if (returnValue == 0)
            {
                st = string.Format(StringTable.GetString2(-1716759656), currentDocNo);
                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                editMode = BeepPlayer.EditMode.Deleted;

                ApplyEditMode();

                return;
            }

            // A rename must not collide with a number in either table.
            if (trandesc.Equals(currentDocNo) == false)
            {
                returnValue = db.CheckExists(masterTable, StringTable.GetString2(-1716777434), trandesc);

                if (returnValue == 1)
                {
                    st = string.Format(StringTable.GetString2(-1716760264), trandesc);

                    System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    teTransactionNo.Focus();
                    return;
                }

                returnValue = db.CheckExists(historyTable, StringTable.GetString2(-1716777434), trandesc);

                if (returnValue == 1)
                {
                    st = string.Format(StringTable.GetString2(-1716760264), trandesc);

                    System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    teTransactionNo.Focus();
                    return;
                }
            }

            // In the mode named here, with the sign box checked, the total may not differ from the
            // stored one.
            if (tranMode.Equals(StringTable.GetString2(-1716778079)) && ceHasSign.Checked == true && originalAmount != System.Convert.ToDecimal(teTotalSum.EditValue))
            {
                st = StringTable.GetString2(-1717047665);
                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            updateStep = new QueryBuilder2();
            updateStep.BeginStatement(QueryBuilder2.QueryMode.Update, masterTable);
            updateStep.AddValue(StringTable.GetString2(-1716777434), trandesc);
            updateStep.AddValue(StringTable.GetString2(-1716760337), teBranch.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716756087), tmpdate);
            updateStep.AddValue(StringTable.GetString2(-1716776633), ownerCode);
            updateStep.AddValue(StringTable.GetString2(-1716760423), lueCustomer.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716777607), teCurrency.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716760370), teExchangeRate.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1717047555), teTotalSum.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1717047572), lueAccount.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716983821), teDiscountSum.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716984814), classCode);
            updateStep.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(cbxTranMode.EditValue.ToString()));
            updateStep.AddValue(StringTable.GetString2(-1716689427), teChequeNo.Text);
            updateStep.AddValue(StringTable.GetString2(-1716756119), teDescription.EditValue.ToString());
            updateStep.AddValue(StringTable.GetString2(-1716759777), teOperator.EditValue);
            updateStep.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
            updateStep.AddValue(StringTable.GetString2(-1716983825), ceHasSign.Checked);

            if (!string.IsNullOrEmpty(ApprovalNote))
            {
                updateStep.AddValue(StringTable.GetString2(-1716760453), ApprovalNote);
            }

            // The condition uses currentDocNo, the stored key, while the number column is set to
            // trandesc, so a rename moves the header to the new number in the same statement.
            updateStep.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), currentDocNo, string.Empty);
            updateStep.AddToBatch();

            // Queues the audit record under the old number before any line changes.
            lookupBinder.WriteSimpleAuditRecord(currentDocNo, ref updateStep);

            BeepPlayer.SetProgress(20);

            // Reads the stored lines now through db, before any queued statement runs, so both
            // loops compare the grid with the database as it was.
            db.Prepare(StringTable.GetString2(-1716767843) + detailTableName + StringTable.GetString2(-1716734673));
            db.AddParameter(StringTable.GetString2(-1716759929), currentDocNo);

            oldRows = null;

            // A positive Fill result is treated as failure. The save then stops silently and
            // nothing built so far is executed.
            if (db.Fill(detailTableName, ref oldRows, true) > 0)
            {
                return;
            }

            count = 0;

            // First pass: a stored line whose id no longer appears in the grid was removed by the
            // user, so its amounts are undone and its row is deleted.
            if (oldRows != null)
            {
                foreach (System.Data.DataRow dr1 in oldRows.Rows)
                {
                    entryId = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716777419)]);

                    if (BeepPlayer.FindRowIndex(dt, StringTable.GetString2(-1716777419), entryId) == -1)
                    {
                        BeepPlayer.FindRow(oldRows, StringTable.GetString2(-1716777419), entryId);

                        payment = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716985814)]);
                        discount = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716985796)]);
                        docRef = BeepPlayer.ToText(dr1[StringTable.GetString2(-1717164493)]);
                        owner = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716776633)]);

                        // Negated amounts undo the earlier effect: a stored payment of 120 and
                        // discount of 10 are applied as -120 and -10.
                        transactionRepository.BuildInsertCommand(docRef, owner, discount * decimal.MinusOne, payment * decimal.MinusOne, ref updateStep);

                        updateStep.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTableName);
                        updateStep.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), entryId, string.Empty);
                        updateStep.AddToBatch();

                        count = count + 1;

                        BeepPlayer.ReportProgress(dt.Rows.Count, count, 20, 20);
                    }
                }
            }

            // Second pass, over the grid rows and by row state: edited rows are updated, rows with
            // the third state are inserted, and the rest are only moved to the new number when
            // renamed. It runs only when the query for stored lines returned a table.
            int dttrancount = 0;
            if (oldRows != null)
            {
                count = 0;

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    entryId = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                    // Rows in the state written by OnCellValueChanged and OnLinkClick: the stored
                    // line is rewritten with the grid values.
                    if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        updateStep.BeginStatement(QueryBuilder2.QueryMode.Update, detailTableName);
                        updateStep.AddValue(StringTable.GetString2(-1716777419), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]));
                        updateStep.AddValue(StringTable.GetString2(-1716777434), trandesc);
                        updateStep.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]));
                        updateStep.AddValue(StringTable.GetString2(-1716776633), BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]));
                        updateStep.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
                        updateStep.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047304)]));
                        updateStep.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985780)]));
                        updateStep.AddValue(StringTable.GetString2(-1716985796), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]));
                        updateStep.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]));
                        updateStep.AddValue(StringTable.GetString2(-1716985814), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]));
                        updateStep.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                        updateStep.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), entryId, string.Empty);
                        updateStep.AddToBatch();

                        DataRow oldRow;
                        oldRow = BeepPlayer.FindRow(oldRows, StringTable.GetString2(-1716777419), entryId);

                        payment = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985814)]);
                        discount = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985796)]);
                        docRef = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717164493)]);
                        owner = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716776633)]);

                        // Only the difference is applied to the referenced document: a stored
                        // payment of 80 changed to 100 applies +20, and a stored discount of 5
                        // changed to 0 applies -5.
                        payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]) - payment;
                        discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]) - discount;

                        transactionRepository.BuildInsertCommand(docRef, owner, discount, payment, ref updateStep);

                        // The monthly postings take the full new amounts, not the difference.
                        payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]);
                        discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]);
                        string reference = BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]);
                        string remark = StringTable.GetString2(-1716985249) + docRef + StringTable.GetString2(-1716771662) + teDescription.Text;

                        lookupBinder.PostMonthlyEntries(trandesc, tmpdate, reference, discount, payment, remark, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref updateStep, ref dttrancount);
                    }
                    else if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        // Rows in the third state, which OnCellValueChanged and OnLinkClick leave
                        // untouched, become new stored lines; as in the new-entry path, lines with
                        // nothing positive are skipped.
                        payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]);
                        discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]);
                        docRef = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
                        owner = BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]);
                        // New ids use the current number, which may be the renamed one.
                        string newEntryId = trandesc + BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);

                        if (payment > 0 || discount > 0)
                        {
                            updateStep.BeginStatement(QueryBuilder2.QueryMode.Insert, detailTableName);
                            updateStep.AddValue(StringTable.GetString2(-1716777419), newEntryId);
                            updateStep.AddValue(StringTable.GetString2(-1716777434), trandesc);
                            updateStep.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]));
                            updateStep.AddValue(StringTable.GetString2(-1716776633), BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]));
                            updateStep.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
                            updateStep.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047304)]));
                            updateStep.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985780)]));
                            updateStep.AddValue(StringTable.GetString2(-1716985796), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]));
                            updateStep.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717047318)]));
                            updateStep.AddValue(StringTable.GetString2(-1716985814), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]));
                            updateStep.AddValue(StringTable.GetString2(-1716776118), System.DateTime.Now);
                            updateStep.AddToBatch();

                            transactionRepository.BuildInsertCommand(docRef, owner, discount, payment, ref updateStep);

                            string reference = BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]);
                            string remark = StringTable.GetString2(-1716985249) + docRef + StringTable.GetString2(-1716771662) + teDescription.Text;

                            lookupBinder.PostMonthlyEntries(trandesc, tmpdate, reference, discount, payment, remark, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref updateStep, ref dttrancount);
                        }
                    }
                    else
                    {
                        // Unedited rows keep their stored amounts; only a rename makes them point
                        // at the new number.
                        payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]);
                        discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]);
                        docRef = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
                        if (currentDocNo.Equals(trandesc) == false)
                        {
                            updateStep.BeginStatement(QueryBuilder2.QueryMode.Update, detailTableName);
                            updateStep.AddValue(StringTable.GetString2(-1716777434), trandesc);
                            updateStep.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), entryId, string.Empty);
                            updateStep.AddToBatch();
                        }
                        string reference = BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]);
                        string remark = StringTable.GetString2(-1716985249) + docRef + StringTable.GetString2(-1716771662) + teDescription.Text;

                        // Every unedited row is posted again with its current amounts, like the
                        // other rows.
                        lookupBinder.PostMonthlyEntries(trandesc, tmpdate, reference, discount, payment, remark, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref updateStep, ref dttrancount);
                    }

                    count++;
                    BeepPlayer.ReportProgress(dt.Rows.Count, count, 20, 80);
                }
            }

            // The header totals are posted again for the whole entry.
            lookupBinder.PostPeriodEntries(trandesc, tmpdate, lueAccount.EditValue.ToString(), classCode, System.Convert.ToDecimal(teTotalSum.EditValue), System.Convert.ToDecimal(teDiscountSum.EditValue), teDescription.Text, System.Convert.ToString(teBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), tranMode, ref updateStep, ref dttrancount);

            // In the mode named here, with the sign box checked, clearing postings are read from
            // the stored entry under the old number and posted under the current one.
            if (tranMode.Equals(StringTable.GetString2(-1716778079)) && ceHasSign.Checked)
            {
                PostChequeClearing(trandesc, currentDocNo, teDescription.Text, ref updateStep);
            }

            oldRows = null;

            // A rename also goes to profileStore with both numbers.
            if (currentDocNo.Equals(trandesc) == false)
            {
                profileStore.AppendRecordParams(currentDocNo, trandesc, ref updateStep);
            }
            // A changed entry first loses its old credit entry under the old number; a new one is
            // added only when the mode matches and the total is not zero.
            if (amountChanged.Equals(true) == true)
            {
                priceCalculator.RemoveCreditEntry(currentDocNo, ownerCode, ref updateStep);

                if (cbxTranMode.Text.Equals(StringTable.GetString2(-1716904952)) && System.Convert.ToDecimal(teTotalSum.EditValue) != decimal.Zero)
                {
                    priceCalculator.PostCreditEntry(trandesc, lueAccount.EditValue.ToString(), tmpdate, ownerCode, System.Convert.ToDecimal(teTotalSum.EditValue), lueCustomer.EditValue.ToString(), teBranch.EditValue.ToString(), StringTable.GetString2(-1717047623), ref updateStep);
                }

            }
            returnValue = updateStep.ExecuteBatch(out errStep);
            updateStep = null;

            // Same success steps as for a new entry, with a Changed audit record.
            if (returnValue == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Payment, owner, StringTable.GetString2(-1717047798), string.Empty, trandesc, EmptyMarker.AuditSeverity.Changed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, ApprovalNote);
                amountChanged = false;

                currentDocNo = trandesc;

                LoadEntry(trandesc);
                st = string.Format(StringTable.GetString2(-1716760528), trandesc);
                string yearWarning = lookupService.GetYearWarning(tmpdate);

                if (yearWarning != string.Empty)
                {
                    st = st + yearWarning;
                }

                System.Windows.Forms.MessageBox.Show(st, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                editMode = BeepPlayer.EditMode.Saved;

                ApplyEditMode();
                RefreshListForms();
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                BeepPlayer.SetProgress(100);
                return;
            }
            // On failure nothing is marked saved and the form keeps its data and mode.
            st = string.Format(StringTable.GetString2(-1717059689), trandesc);
            ErrorReporter2.ShowError(st, errStep);
        }
    }

    /// <summary>
    /// Appends clearing postings to objstep for the stored rows read under oldDocNo, posting them
    /// under docNo. If the query fails, nothing is added.
    /// </summary>
    private void PostChequeClearing(string docNo, string oldDocNo, string description, ref QueryBuilder2 objstep)
    {
        // The rows are read now, before the batch runs, so they reflect the stored state.
        db.Prepare(StringTable.GetString2(-1717048851));
        db.AddParameter(StringTable.GetString2(-1716706921), oldDocNo);

        System.DateTime clearDate;
        string branch;
        string mode;
        string account;
        System.Data.DataTable rows = null;
        if (db.Fill(detailTableName, ref rows, true) > 0)
        {
            return;
        }

        decimal accountAmount;
        int dttrancount = 0;
        // The transaction date is the fallback, both before any row is read and for rows without a
        // stored clearing date.
        clearDate = teTransactionDate.DateTime;
        accountAmount = 0;
        branch = string.Empty;
        mode = string.Empty;
        account = string.Empty;

        // account, mode, accountAmount, branch and clearDate are overwritten on each row, so the
        // period posting after the loop uses the values from the last row read.
        foreach (DataRow dr1 in rows.Rows)
        {
            string docRef = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716985202)]);
            string reference = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716722494)]);
            string rowMode = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716984757)]);
            decimal amount = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1717011142)]);
            account = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716984798)]);
            mode = BeepPlayer.ToText(dr1[StringTable.GetString2(-1717049238)]);
            accountAmount = BeepPlayer.ToDecimal(dr1[StringTable.GetString2(-1716984828)]);
            branch = BeepPlayer.ToText(dr1[StringTable.GetString2(-1716708561)]);
            clearDate = BeepPlayer.ToDateOr(dr1[StringTable.GetString2(-1717047604)], teTransactionDate.DateTime);

            string remark = StringTable.GetString2(-1716985249) + docRef + StringTable.GetString2(-1716771662) + description;

            // Only rows whose mode matches this StringTable value get a monthly posting, with zero
            // discount and the row amount as payment.
            if (mode.Equals(StringTable.GetString2(-1717004142)))
            {
                lookupBinder.PostMonthlyEntries(docNo, clearDate, reference, decimal.Zero, amount, remark, branch, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), rowMode, ref objstep, ref dttrancount);
            }
        }

        // One period posting for the whole entry, made only when the last row's mode matches.
        if (mode.Equals(StringTable.GetString2(-1717004142)))
        {
            lookupBinder.PostPeriodEntries(docNo, clearDate, account, string.Empty, accountAmount, decimal.Zero, description, branch, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767707), string.Empty, ref objstep, ref dttrancount);
        }
    }

    /// <summary>
    /// Reads the header row for docNo into the form, then its lines through LoadDetails, and ends
    /// in Saved. If the query fails or finds no row, the form is left as it was.
    /// </summary>
    private void LoadEntry(string docNo)
    {
        db.Prepare(StringTable.GetString2(-1717049252));
        db.AddParameter(StringTable.GetString2(-1716759929), docNo);

        System.Data.DataTable table = null;
        if (db.Fill(detailTableName, ref table, true) > 0)
        {
            return;
        }

        if (table != null && table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            teTransactionNo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]);
            teBranch.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760337)]);
            // Setting the number and the other fields raises their change handlers; editMode is
            // not yet Saved at this point, so MarkEdited does nothing.
            teTransactionDate.EditValue = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716756087)]);
            lueCustomer.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716760423)]);
            teCurrency.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]);
            teExchangeRate.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            teTotalSum.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047555)]);
            // The stored total also becomes originalAmount, the base for the credit-limit
            // difference and the mode guard in SaveEntry.
            originalAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047555)]);
            // The mode is set before the sign box and the account because ApplyTranMode, run by
            // the mode's change handler, can overwrite both.
            cbxTranMode.EditValue = DataValidationHelpers.MapDisplayToCodeHashed(BeepPlayer.ToText(row[StringTable.GetString2(-1717047588)]));
            teChequeNo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716689427)]);
            teDescription.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716756119)]);
            ceHasSign.Checked = BeepPlayer.ToBool(row[StringTable.GetString2(-1716983825)]);
            lueAccount.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716984798)]);
            // Set again after lueAccount, because OnAccountChanged replaces the rate with the
            // looked-up one; this restores the stored rate.
            teExchangeRate.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760370)]);
            classCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716984814)]);
            // From here on the loaded number is the key for later saves and deletes.
            currentDocNo = docNo;
            // LoadDetails runs last, so it replaces any open items that a customer change loaded,
            // and it clears the amountChanged flag that the handlers above set.
            LoadDetails(docNo, false);
            editMode = BeepPlayer.EditMode.Saved;
            ApplyEditMode();
        }
    }

    /// <summary>
    /// Reads the stored lines for docNo into a fresh detailTable, binds it and recalculates. With
    /// asEdited true, every row is marked edited and its payment and original payment are zero;
    /// with false, rows keep the unedited state and their stored payment. Every call in this form
    /// passes false.
    /// </summary>
    private void LoadDetails(string docNo, bool asEdited)
    {
        System.Data.DataTable table;
        string query = string.Empty;
        // The query is built from four StringTable parts, and docNo goes in as a parameter, not
        // into the text.
        query = StringTable.GetString2(-1717049338);
        query += StringTable.GetString2(-1717048426);
        query += StringTable.GetString2(-1717048544);
        query += StringTable.GetString2(-1717048624);
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716759929), docNo);

        table = null;
        if (db.Fill(detailTableName, ref table, true) > 0)
        {
            return;
        }

        // The table is rebuilt only after the query succeeds, so a failed query leaves the current
        // lines in place.
        InitDetailTable();

        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow source = table.Rows[i];
                System.Data.DataRow row = detailTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                if (asEdited.Equals(true))
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
                }
                else
                {
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                }
                row[StringTable.GetString2(-1717164493)] = BeepPlayer.ToText(source[StringTable.GetString2(-1717164493)]);
                row[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716756087)]);
                row[StringTable.GetString2(-1717059605)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1717059605)]);
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777607)]);
                row[StringTable.GetString2(-1716722494)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716722494)]);
                row[StringTable.GetString2(-1717047304)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717047304)]);
                row[StringTable.GetString2(-1716985780)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985780)]);
                row[StringTable.GetString2(-1716985796)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985796)]);
                row[StringTable.GetString2(-1717047318)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717047318)]);
                if (asEdited.Equals(true))
                {
                    row[StringTable.GetString2(-1716985814)] = 0;
                    row[StringTable.GetString2(-1717164514)] = 0;
                }
                else
                {
                    row[StringTable.GetString2(-1716985814)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985814)]);
                    row[StringTable.GetString2(-1717164514)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985814)]);
                }
                // The original discount is copied in both cases; only the payment depends on
                // asEdited.
                row[StringTable.GetString2(-1717164510)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985796)]);
                detailTable.Rows.Add(row);
            }
        }

        // Binding, then RecalculateTotals, refreshes the totals and totalBalance from the loaded
        // lines.
        gcTransaction.DataSource = detailTable;
        RecalculateTotals();
        // Cleared after RecalculateTotals and the field handlers, so a freshly loaded entry does
        // not count as an amount change.
        amountChanged = false;
        table = null;
    }

    /// <summary>
    /// Replaces the grid lines with the customer's open documents. Each line carries the remaining
    /// balance as both amount and balance, with zero payment and discount, ready for the user or
    /// the allocation actions to fill in.
    /// </summary>
    private void LoadOpenItems(string customer)
    {
        System.Data.DataTable table;
        string query = string.Empty;

        // The old lines are cleared and the grid unbound first; if the query fails, the grid stays
        // unbound and the totals keep their old values.
        rowCounter = 0;
        detailTable.Rows.Clear();
        gcTransaction.DataSource = null;

        // The query text includes an alias built by LocaleAliasTable, and the customer is passed
        // as a parameter.
        string alias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780412)) + StringTable.GetString2(-1717014481);
        query = query + StringTable.GetString2(-1717048799) + alias + StringTable.GetString2(-1716984445);
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716738380), customer);

        table = null;
        if (db.Fill(StringTable.GetString2(-1717003354), ref table, true) > 0)
        {
            return;
        }

        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                rowCounter++;
                DataRow source = table.Rows[i];
                string docRef = BeepPlayer.ToText(source[StringTable.GetString2(-1716777434)]);
                // Generated id: a StringTable separator, the branch text, the document reference,
                // the separator again and the counter. SaveEntry prefixes it with the entry number
                // when it stores the line.
                string entryId = StringTable.GetString2(-1716780676) + teBranch.Text + docRef + StringTable.GetString2(-1716780676) + rowCounter.ToString();
                decimal amount = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985780)]);
                decimal discount = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985796)]);
                decimal paid = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716985814)]);
                decimal rate = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717047304)]);
                // Remaining balance: an amount of 1000 with a discount of 50 and 300 already paid
                // gives 650.
                decimal balance = amount - discount - paid;

                System.Data.DataRow row = detailTable.NewRow();
                row[StringTable.GetString2(-1716777419)] = entryId;
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1717164493)] = docRef;
                row[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);
                row[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716756087)]);
                row[StringTable.GetString2(-1717059605)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1717059605)]);
                row[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777607)]);
                row[StringTable.GetString2(-1716722494)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716722494)]);
                row[StringTable.GetString2(-1717047304)] = rate;
                // The amount column holds the remaining balance, not the document total, so later
                // discounts and allocations work from what is still open.
                row[StringTable.GetString2(-1716985780)] = balance;
                row[StringTable.GetString2(-1716985796)] = 0;
                row[StringTable.GetString2(-1717047318)] = balance;
                row[StringTable.GetString2(-1716985814)] = 0;
                row[StringTable.GetString2(-1717164514)] = 0;
                row[StringTable.GetString2(-1717164510)] = 0;
                detailTable.Rows.Add(row);
            }

            // Binding only after all rows are added means the grid and the totals see the complete
            // list.
            gcTransaction.DataSource = detailTable;
            RecalculateTotals();
        }
    }

    /// <summary>
    /// Spreads amount over the lines in grid order, filling each line's open balance until the
    /// amount runs out. For 500 over balances of 300, 400 and 100, the payments become 300, 200 and
    /// 0.
    /// </summary>
    private void AllocateAmount(string customer, decimal amount)
    {
        System.Data.DataTable table;
        decimal remaining;

        table = (System.Data.DataTable)gcTransaction.DataSource;
        remaining = amount;

        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                rowCounter++;
                decimal rowAmount = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716985780)]);
                decimal discount = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716985796)]);
                // The open balance is the amount less any discount typed on the line.
                decimal balance = rowAmount - discount;

                System.Data.DataRow row = table.Rows[i];
                // Rows are reset to the unedited state; these cell writes go straight to the
                // DataRow, so OnCellValueChanged does not run.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);

                // A line is filled completely when the remaining amount covers it; otherwise it
                // gets what is left, or zero once the amount is used up.
                if (balance > remaining)
                {
                    if (remaining <= 0)
                    {
                        row[StringTable.GetString2(-1716985814)] = 0;
                    }
                    else
                    {
                        row[StringTable.GetString2(-1716985814)] = remaining;
                    }
                }
                else
                {
                    row[StringTable.GetString2(-1716985814)] = balance;
                }

                // remaining can go negative, and every later line then gets zero.
                remaining -= balance;
            }

            // Refreshes the totals once, after all lines are set.
            RecalculateTotals();
        }
    }

    /// <summary>
    /// Sets every line's payment to its amount less its discount, so the total becomes the full
    /// open sum, then recalculates.
    /// </summary>
    private void PayAllInFull(string customer)
    {
        System.Data.DataTable table;

        table = (System.Data.DataTable)gcTransaction.DataSource;

        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
            {
                decimal rowAmount = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716985780)]);
                decimal discount = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1716985796)]);
                decimal balance = rowAmount - discount;

                System.Data.DataRow row = table.Rows[i];
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716985814)] = balance;
            }

            RecalculateTotals();
        }
    }

    /// <summary>
    /// The rate can be edited only for a currency that is set and is not the base currency.
    /// </summary>
    private void UpdateRateEnabled()
    {
        if (teCurrency.Text.Equals(Settings2.BaseCurrency))
        {
            teExchangeRate.Enabled = false;
            return;
        }

        if (teCurrency.Text.Equals(string.Empty))
        {
            teExchangeRate.Enabled = false;
            return;
        }

        teExchangeRate.Enabled = true;
    }

    /// <summary>
    /// Removes the current entry. A new entry does no database work: it only returns a typed number
    /// to profileStore and clears the form. A stored entry is removed in one batch that undoes its
    /// effects and deletes its rows, and then the form is cleared.
    /// </summary>
    private void DeleteEntry(bool confirm)
    {
        // Removing a stored entry needs the Remove right, and the call fills ApprovalNote for the
        // audit record.
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
        {
            if (rights.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Remove, true, out ApprovalNote) == false)
            {
                return;
            }
        }

        QueryBuilder2 objstep;
        string docNo;
        string message = string.Empty;
        // Database work uses currentDocNo, the stored key; typedNo, the box's text, is used only
        // for the prompt and for profileStore.
        docNo = currentDocNo;
        string typedNo = teTransactionNo.Text.Trim();

        // OnFormClosing passes false to skip the question.
        if (confirm)
        {
            if (editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format(StringTable.GetString2(-1717074146), typedNo);
            }
            else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
            {
                message = string.Format(StringTable.GetString2(-1716630842), typedNo);
            }

            if (System.Windows.Forms.MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }

        BeepPlayer.SetProgress(0);

        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);

            // A typed number is handed back to profileStore.SaveValue; the placeholder is not.
            if (teTransactionNo.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                profileStore.SaveValue(typedNo);
            }

            // Deleted clears the form through ApplyEditMode.
            editMode = BeepPlayer.EditMode.Deleted;
            ApplyEditMode();
            BeepPlayer.SetProgress(100);
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Saved)
        {
            string errStep = string.Empty;

            // Queues the audit record, the removal of the credit entry and the reversal of every
            // line's amounts before the delete statements.
            objstep = new QueryBuilder2();
            lookupBinder.WriteSimpleAuditRecord(docNo, ref objstep);
            priceCalculator.RemoveCreditEntry(docNo, ownerCode, ref objstep);
            // ReverseDetailBalances reads the stored lines at once through db, so it sees them
            // before the batch deletes them; if its query fails, no reversals are queued and the
            // deletes below are still added.
            ReverseDetailBalances(docNo, ref objstep);

            BeepPlayer.SetProgress(30);

            // Lines are deleted by document number, so every stored line of the entry goes,
            // whatever its id.
            objstep.BeginStatement(QueryBuilder2.QueryMode.Delete, detailTableName);
            objstep.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), docNo, string.Empty);
            objstep.AddToBatch();

            BeepPlayer.SetProgress(60);

            objstep.BeginStatement(QueryBuilder2.QueryMode.Delete, masterTable);
            objstep.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), docNo, string.Empty);
            objstep.AddToBatch();

            BeepPlayer.SetProgress(100);

            int returnValue = objstep.ExecuteBatch(out errStep);
            objstep = null;

            // On success the audit record is written, list forms refresh, the typed number goes
            // back to profileStore and the form is cleared.
            if (returnValue == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Payment, string.Empty, StringTable.GetString2(-1717045965), string.Empty, docNo, EmptyMarker.AuditSeverity.Removed, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, System.Windows.Forms.Application.ProductVersion, ApprovalNote);

                RefreshListForms();

                if (teTransactionNo.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    profileStore.SaveValue(typedNo);
                }

                editMode = BeepPlayer.EditMode.Deleted;
                ApplyEditMode();
                return;
            }

            // On failure the form keeps the entry and its mode.
            message = string.Format(StringTable.GetString2(-1717201973), docNo);
            ErrorReporter2.ShowError(message, errStep);
        }
    }

    /// <summary>
    /// Handler for the link column: sets the first selected row's payment to its balance, so that
    /// line is paid in full.
    /// </summary>
    private void OnLinkClick(object eventSender, System.EventArgs eventArgs)
    {
        int selectrow = -1;
        decimal balance = new decimal(0);

        try
        {
            // With no selected row the index access throws and is swallowed, leaving selectrow at
            // -1.
            selectrow = dgTransaction.GetSelectedRows()[0];
        }
        catch (System.Exception)
        {
        }

        balance = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1717047318)));
        string state = dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1716737392)).ToString();

        // SetRowCellValue raises CellValueChanged, so OnCellValueChanged also runs for the payment
        // column and recalculates the totals.
        dgTransaction.SetRowCellValue(selectrow, StringTable.GetString2(-1716985814), balance);

        if (!state.Equals(StringTable.GetString2(-1716734726)))
        {
            dgTransaction.SetRowCellValue(selectrow, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
        }
    }

    /// <summary>
    /// Appends to objstep a BuildInsertCommand with negated discount and payment for each stored
    /// line of docNo. A line with payment 120 and discount 10 is applied as -120 and -10.
    /// </summary>
    private void ReverseDetailBalances(string docNo, ref QueryBuilder2 objstep)
    {
        System.Data.DataTable rows;
        string query = string.Empty;
        string docRef;
        string owner;
        decimal payment = 0;
        decimal discount = 0;
        docRef = string.Empty;
        owner = string.Empty;

        query = StringTable.GetString2(-1716767843) + detailTableName + StringTable.GetString2(-1716734673);
        db.Prepare(query);
        db.AddParameter(StringTable.GetString2(-1716759929), docNo);

        rows = null;
        // A failed query or an empty result adds nothing, and the caller goes on building its
        // batch.
        if (db.Fill(detailTableName, ref rows, true) > 0)
        {
            return;
        }

        if (rows == null)
        {
            return;
        }

        foreach (System.Data.DataRow dr in rows.Rows)
        {
            payment = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985814)]);
            discount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716985796)]);
            docRef = BeepPlayer.ToText(dr[StringTable.GetString2(-1717164493)]);
            owner = BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]);

            transactionRepository.BuildInsertCommand(docRef, owner, discount * decimal.MinusOne, payment * decimal.MinusOne, ref objstep);
        }
    }

    /// <summary>
    /// Sets the cheque number, the sign box and the account from the code of the chosen mode.
    /// Assigning lueAccount raises OnAccountChanged, which refreshes the currency and rate.
    /// </summary>
    private void ApplyTranMode()
    {
        string sumbolstr;
        sumbolstr = DataValidationHelpers.MapDisplayToCode(cbxTranMode.Text);
        // For the first code no cheque number is used, the sign box is checked and locked, and the
        // account is cleared for the user to pick.
        if (sumbolstr.Equals(StringTable.GetString2(-1716984773)))
        {
            teChequeNo.Enabled = false;
            teChequeNo.EditValue = string.Empty;
            ceHasSign.Checked = true;
            ceHasSign.Properties.ReadOnly = true;
            lueAccount.EditValue = string.Empty;
        }
        else if (sumbolstr.Equals(StringTable.GetString2(-1717117251)))
        {
            // The second code enables the cheque number and unchecks the sign box; the box can be
            // changed only while editing a stored entry.
            teChequeNo.Enabled = true;
            ceHasSign.Checked = false;

            ceHasSign.Properties.ReadOnly = true;
            if (editMode == BeepPlayer.EditMode.Edit)
            {
                ceHasSign.Properties.ReadOnly = false;
            }

            lueAccount.EditValue = string.Empty;
        }
        else
        {
            // Any other code uses no cheque number, checks and locks the sign box, and preselects
            // defaultAccount.
            teChequeNo.Enabled = false;
            teChequeNo.EditValue = string.Empty;
            ceHasSign.Checked = true;
            ceHasSign.Properties.ReadOnly = true;
            lueAccount.EditValue = defaultAccount;
        }
    }

    /// <summary>
    /// Shows the wait cursor around SaveEntry.
    /// </summary>
    private void OnSaveClick(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.BeginWait();
        SaveEntry();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Starts a new entry after checking the Create right. It is refused while the current entry is
    /// New or Edit, that is, not yet saved or deleted.
    /// </summary>
    private void OnNewClick(object eventSender, System.EventArgs eventArgs)
    {
        if (rights.HasAccess(StringTable.GetString2(-1717047334), Bootstrapper.AccessLevel.Create, true, out ApprovalNote) == false)
        {
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), teTransactionNo.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }

        // The mode is set before ClearForm and ApplyEditMode so both work with New; the
        // placeholder number comes last because ClearForm empties the number box.
        editMode = BeepPlayer.EditMode.New;

        ClearForm();
        ApplyEditMode();
        SetNewDocPlaceholder();
    }

    /// <summary>
    /// Shows the wait cursor around DeleteEntry with confirmation.
    /// </summary>
    private void OnDeleteClick(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.BeginWait();
        DeleteEntry(true);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Close raises FormClosing, so an unsaved entry still gets the save prompt.
    /// </summary>
    private void OnCloseClick(object eventSender, System.EventArgs eventArgs)
    {
        this.Close();
    }

    /// <summary>
    /// Removes the first selected grid line after confirmation. In Edit mode its stored id is then
    /// missing from the grid at save time, so SaveEntry undoes its amounts and deletes the stored
    /// line.
    /// </summary>
    private void OnDeleteRowClick(object eventSender, System.EventArgs eventArgs)
    {
        int selectrow;
        string stdesc;
        selectrow = -1;

        stdesc = string.Empty;

        // Any failure reading the selection or the cells is swallowed and leaves stdesc empty,
        // which stops the handler below.
        try
        {
            selectrow = dgTransaction.GetSelectedRows()[0];
            dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1716777419)).ToString();
            stdesc = dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1717164493)).ToString();
        }
        catch (System.Exception)
        {
        }

        if (stdesc.Equals(string.Empty))
        {
            return;
        }

        if (System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717045995), stdesc), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            dgTransaction.DeleteRow(selectrow);

            // Selection moves to the line above, or stays at index 0 when the first line was
            // removed.
            if (selectrow > 0)
            {
                dgTransaction.SelectRow(selectrow - 1);
            }
            else
            {
                dgTransaction.SelectRow(selectrow);
            }

            // Totals are refreshed and the entry counts as changed for the credit logic.
            RecalculateTotals();
            amountChanged = true;
        }
    }

    /// <summary>
    /// Keeps a grid row consistent after a cell edit. A payment edit marks the row edited. A
    /// discount edit recomputes the balance from the amount and resets the payment, since the old
    /// payment may exceed the new balance. Every change then recalculates the totals and sets both
    /// dirty flags.
    /// </summary>
    private void OnCellValueChanged(object eventSender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs eventArgs)
    {
        object val;
        val = eventArgs.Value;

        decimal amt;
        amt = 0;
        decimal balance;
        balance = 0;

        string rowState;
        rowState = string.Empty;

        // A failure reading the state leaves it empty, and the row is then marked edited.
        try
        {
            rowState = dgTransaction.GetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (System.Exception)
        {
        }

        // Rows in the third state keep it, so SaveEntry still inserts them as new lines.
        if (eventArgs.Column.FieldName.Equals(StringTable.GetString2(-1716985814)) == true)
        {
            if (rowState.Equals(StringTable.GetString2(-1716734726)) == false)
            {
                dgTransaction.SetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
        }
        else if (eventArgs.Column.FieldName.Equals(StringTable.GetString2(-1716985796)) == true)
        {
            decimal amount;
            // The balance is always taken from the amount, so repeated discount edits replace each
            // other rather than add up.
            amount = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716985780)));

            // The sign is dropped: an amount of 400 with a discount of -30 or 30 gives a balance
            // of 370 and a payment of 0.
            amt = System.Math.Abs(System.Convert.ToDecimal(val));
            balance = amount - amt;

            dgTransaction.SetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1717047318), balance);
            // Each SetRowCellValue here raises this handler again for that column; those nested
            // calls only recalculate, or for the payment column set the edited state.
            dgTransaction.SetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716985814), new decimal(0));

            if (rowState.Equals(StringTable.GetString2(-1716734726)) == false)
            {
                dgTransaction.SetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
        }

        // Every change, in any column, recalculates the totals and marks the grid and the amounts
        // as changed.
        RecalculateTotals();
        amountChanged = true;
        gridDirty = true;
    }

    private void OnValidateRow(object eventSender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs eventArgs)
    {
        decimal payment;
        decimal discount;

        payment = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716985814)));
        discount = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(eventArgs.RowHandle, StringTable.GetString2(-1716985796)));

        payment = System.Math.Abs(payment);
        discount = System.Math.Abs(discount);
    }

    /// <summary>
    /// Caps a payment or discount being entered at the first selected row's balance. A payment over
    /// the balance is replaced by the balance, and a discount over it is replaced by zero.
    /// </summary>
    private void OnValidatingEditor(object eventSender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs eventArgs)
    {
        string columnstring;
        int selectrow;
        columnstring = string.Empty;
        selectrow = -1;

        // A failure reading the focused column or the selection leaves the column empty and the
        // row at -1; an empty column matches neither check below.
        try
        {
            columnstring = dgTransaction.FocusedColumn.FieldName;

            selectrow = dgTransaction.GetSelectedRows()[0];
        }
        catch (System.Exception)
        {
        }

        // Number format for the message: a StringTable prefix followed by the configured decimal
        // places.
        string amountFormat = StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString();

        if (columnstring.Equals(StringTable.GetString2(-1716985814)) == true)
        {
            decimal payment;
            decimal balance;

            payment = System.Convert.ToDecimal(eventArgs.Value);

            balance = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1717047318)));

            // A payment of 300 against a balance of 250 is accepted as 250 after the message.
            if (payment > balance)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717046047) +
                                                     StringTable.GetString2(-1717046088) + balance.ToString(amountFormat) + StringTable.GetString2(-1716765719) +
                                                     StringTable.GetString2(-1717046126) + payment.ToString(amountFormat) + StringTable.GetString2(-1716765719) +
                                                     StringTable.GetString2(-1717046134), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                eventArgs.Value = balance;
            }
        }

        if (columnstring.Equals(StringTable.GetString2(-1716985796)) == true)
        {
            decimal discount;
            decimal balance;

            discount = System.Convert.ToDecimal(eventArgs.Value);

            // The limit is the balance column as it stands, which already reflects any discount
            // entered on that row before.
            balance = System.Convert.ToDecimal(dgTransaction.GetRowCellValue(selectrow, StringTable.GetString2(-1717047318)));

            if (discount > balance)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717046195) +
                                                     StringTable.GetString2(-1717046088) + balance.ToString(amountFormat) + StringTable.GetString2(-1716765719) +
                                                     StringTable.GetString2(-1717046126) + discount.ToString(amountFormat) + StringTable.GetString2(-1716765719) +
                                                     StringTable.GetString2(-1717046271), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // An excessive discount is dropped entirely rather than capped.
                eventArgs.Value = 0;
            }
        }
    }

    /// <summary>
    /// Refreshes the clock box every second, using a StringTable time format.
    /// </summary>
    private void OnTimerTick(object eventSender, System.EventArgs eventArgs)
    {
        teTime.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Asks about saving while the entry is New or Edit. Yes saves and keeps the form open; Cancel
    /// keeps it open; No closes, after handing a typed new number back through DeleteEntry.
    /// </summary>
    private void OnFormClosing(object eventSender, System.Windows.Forms.FormClosingEventArgs eventArgs)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            DialogResult rs;

            rs = System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), teTransactionNo.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // The close is cancelled even after a successful save, so the user closes again and,
            // the mode now being Saved, the form closes without asking.
            if (rs == DialogResult.Yes)
            {
                SaveEntry();
                eventArgs.Cancel = true;
                return;
            }
            else if (rs == DialogResult.Cancel)
            {
                eventArgs.Cancel = true;
                return;
            }
            else if (rs == DialogResult.No)
            {
                // For a new entry DeleteEntry without confirmation does no database work; a
                // changed stored entry is closed without saving.
                if (editMode == BeepPlayer.EditMode.New)
                {
                    DeleteEntry(false);
                }
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Opens the report for currentDocNo, the stored number, not the text in the box.
    /// </summary>
    private void OnPrintClick(object eventSender, System.EventArgs eventArgs)
    {
        QueryResultForm report;
        report = new QueryResultForm(currentDocNo, ownerCode);
        report.SetOutputName(StringTable.GetString2(-1717075275));

        report.ShowDialog();
    }

    /// <summary>
    /// A number change also counts as an amount change, so the credit entry is removed and posted
    /// again under the new number.
    /// </summary>
    private void OnTransactionNoChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
        amountChanged = true;
    }

    /// <summary>
    /// Date, description, cheque number and sign changes only call MarkEdited; they do not set
    /// amountChanged.
    /// </summary>
    private void OnTransactionDateChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
    }

    /// <summary>
    /// Picking a customer replaces the grid with that customer's open documents, but only after the
    /// form is shown, so values set while loading leave the stored lines alone.
    /// </summary>
    private void OnCustomerChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
        if (isShown)
        {
            LoadOpenItems(lueCustomer.EditValue.ToString());
        }
    }

    private void OnExchangeRateChanged(object eventSender, System.EventArgs eventArgs)
    {
        // Negative input is flipped, so -1.25 becomes 1.25; a null value converts to 0.
        teExchangeRate.EditValue = System.Math.Abs(System.Convert.ToDecimal(teExchangeRate.EditValue));
        RecalculateTotals();
        MarkEdited();
    }

    private void OnDescriptionChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
    }

    /// <summary>
    /// Form-wide shortcuts; with KeyPreview on, they run before the focused control handles the
    /// key.
    /// </summary>
    private void OnFormKeyDown(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
    {
        // Return also sends the StringTable key sequence through SendKeys, and then the switch
        // below runs as well.
        if (eventArgs.KeyCode == System.Windows.Forms.Keys.Return)
        {
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (eventArgs.KeyCode)
        {
            // F9 starts a new entry when the New button is enabled.
            case System.Windows.Forms.Keys.F9:
                {
                    if (butNew.Enabled == true)
                    {
                        OnNewClick(null, null);
                    }

                    return;
                }
            case System.Windows.Forms.Keys.F11:
                {
                    eventArgs.Handled = true;
                    // Focus moves to the description first, so leaving the grid runs OnGridLeave
                    // and its pending recalculation before the save.
                    teDescription.Focus();

                    if (butSave.Enabled == true)
                    {
                        OnSaveClick(null, null);
                    }

                    return;
                }
            // F12 deletes with confirmation when the Delete button is enabled.
            case System.Windows.Forms.Keys.F12:
                {
                    eventArgs.Handled = true;
                    if (butDelete.Enabled == true)
                    {
                        OnDeleteClick(null, null);
                    }

                    return;
                }
            // Ctrl+P prints when printing is enabled; P alone does nothing here.
            case System.Windows.Forms.Keys.P:
                {
                    if (eventArgs.Control == true && butPrint.Enabled == true)
                    {
                        OnPrintClick(null, null);
                    }

                    return;
                }
            // Ctrl+End closes the form; End alone jumps to the description.
            case System.Windows.Forms.Keys.End:
                {
                    if (eventArgs.Control == true)
                    {
                        OnCloseClick(null, null);
                    }
                    else if (teDescription.Enabled == true)
                    {
                        teDescription.Focus();
                    }

                    return;
                }
            // Page Down toggles focus between the grid and the description.
            case System.Windows.Forms.Keys.Next:
                {
                    if ((gcTransaction.Focused == false))
                    {
                        gcTransaction.Focus();
                    }
                    else
                    {
                        teDescription.Focus();
                    }

                    return;
                }
            // Page Up returns to the number box.
            case System.Windows.Forms.Keys.Prior:
                {
                    teTransactionNo.Focus();
                    return;
                }
        }
    }

    /// <summary>
    /// Delete removes the selected line; every other key goes on to the form's shortcut handler.
    /// </summary>
    private void OnGridKeyDown(object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
    {
        if (eventArgs.KeyCode == System.Windows.Forms.Keys.Delete)
        {
            OnDeleteRowClick(null, null);
            return;
        }

        OnFormKeyDown(eventSender, eventArgs);
    }

    /// <summary>
    /// Lets the user pick a customer in a dialog. A result of 1 reloads the customer lookup so the
    /// picked code can be shown, selects it and loads its open documents; any other result clears
    /// the customer.
    /// </summary>
    private void OnSelectCustomerClick(object eventSender, System.EventArgs eventArgs)
    {
        PageSelectorForm selector;
        selector = new PageSelectorForm();

        if (selector.ShowSelectionDialog() == 1)
        {
            lookupService.LoadLookupByCode(lueCustomer, StringTable.GetString2(-1716758612));
            lueCustomer.EditValue = selector.GetResult();
            LoadOpenItems(selector.GetResult());
        }
        else
        {
            lueCustomer.EditValue = string.Empty;
        }
    }

    /// <summary>
    /// These Enter handlers only set the status bar hint for the focused control; the button ones
    /// clear it.
    /// </summary>
    private void OnTransactionNoEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OnTransactionDateEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OnCustomerEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
    }

    private void OnExchangeRateEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void OnGridEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    private void OnDescriptionEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OnDeleteRowEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnNewEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnSaveEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnDeleteEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnPrintEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnCloseEnter(object eventSender, System.EventArgs eventArgs)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// An account brings its currency and that currency's current rate, then enables or disables
    /// the rate editor and recalculates.
    /// </summary>
    private void OnAccountChanged(object eventSender, System.EventArgs eventArgs)
    {
        teCurrency.EditValue = lookupBinder.QueryNameByCode(lueAccount.EditValue.ToString());
        teExchangeRate.EditValue = lookupService.GetCurrencyRate(teCurrency.Text);
        UpdateRateEnabled();
        RecalculateTotals();
        // A changed account counts as an amount change for the credit logic in SaveEntry.
        amountChanged = true;
    }

    /// <summary>
    /// Applies the mode's field rules, then marks the entry and its amounts as changed.
    /// </summary>
    private void OnTranModeChanged(object eventSender, System.EventArgs eventArgs)
    {
        ApplyTranMode();
        MarkEdited();
        amountChanged = true;
    }

    /// <summary>
    /// Runs once the form is on screen: it builds the More menu, then opens OnCustomerChanged to
    /// loading open items.
    /// </summary>
    private void OnFormShown(object eventSender, System.EventArgs eventArgs)
    {
        BuildMoreMenu();
        isShown = true;
    }

    private void OnMenuAction(object eventSender, object eventArgs)
    {
    }

    /// <summary>
    /// Each More item's Hint is the action key that RunHintAction compares.
    /// </summary>
    private void OnMoreItemClick(object eventSender, DevExpress.XtraBars.ItemClickEventArgs eventArgs)
    {
        RunHintAction(eventArgs.Item.Hint);
    }

    /// <summary>
    /// Builds the standard menu through MenuManager and three popup items for the More button.
    /// Their Hints are the action keys that RunHintAction handles, and OnMoreClick runs the first
    /// one when the button body is clicked.
    /// </summary>
    private void BuildMoreMenu()
    {
        menuManager = new MenuManager(this);
        menuManager.BuildStandardMenu(true, true, true, false, false);
        menuManager.AddActionHandler(new MenuManager.MenuActionHandler(OnMenuAction));
        barManager.Form = this;
        popupMore.Manager = barManager;
        DevExpress.XtraBars.BarButtonItem menuItem;
        menuItem = new DevExpress.XtraBars.BarButtonItem();
        menuItem.Caption = StringTable.GetString2(-1717045301);
        menuItem.Id = 0;
        menuItem.Hint = StringTable.GetString2(-1716777903);
        menuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnMoreItemClick);
        popupMore.ItemLinks.Add(menuItem);
        barManager.Items.Add(menuItem);
        menuItem = new DevExpress.XtraBars.BarButtonItem();
        menuItem.Caption = StringTable.GetString2(-1717045337);
        menuItem.Id = 1;
        menuItem.Hint = StringTable.GetString2(-1716766739);
        menuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnMoreItemClick);
        popupMore.ItemLinks.Add(menuItem);
        barManager.Items.Add(menuItem);
        menuItem = new DevExpress.XtraBars.BarButtonItem();
        menuItem.Caption = StringTable.GetString2(-1717045355);
        menuItem.Id = 2;
        menuItem.Hint = StringTable.GetString2(-1716766763);
        menuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(OnMoreItemClick);
        popupMore.ItemLinks.Add(menuItem);
        barManager.Items.Add(menuItem);
        // Attaching the popup makes butMore show these items as its drop-down.
        butMore.DropDownControl = popupMore;
    }

    private void OnChequeNoChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
    }

    private void OnSignChanged(object eventSender, System.EventArgs eventArgs)
    {
        MarkEdited();
    }

    /// <summary>
    /// The account lookup is rebound on every entry, with the same run-mode choice as ClearForm.
    /// </summary>
    private void OnAccountEnter(object eventSender, System.EventArgs eventArgs)
    {
        if (Settings2.RunMode == Settings2.AppMode.Master || Settings2.RunMode == Settings2.AppMode.Standalone)
        {
            lookupBinder.BindLookUpWithOptions(lueAccount, string.Empty, true, false);
        }
        else
        {
            lookupBinder.BindLookUpWithOptions(lueAccount, StringTable.GetString2(-1716780326), true, true);
        }
    }

    /// <summary>
    /// The grid's own context menu is never shown.
    /// </summary>
    private void OnPopupMenuShowing(object eventSender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs eventArgs)
    {
        eventArgs.Allow = false;
    }

    private void OnTransactionNoLeave(object eventSender, System.EventArgs eventArgs)
    {
    }

    /// <summary>
    /// Flips a negative payment or discount cell to positive when the grid picks the cell's editor;
    /// DBNull cells are skipped.
    /// </summary>
    private void OnCustomRowCellEdit(object eventSender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs eventArgs)
    {
        string columnstring;

        columnstring = eventArgs.Column.FieldName;
        int selectrow;
        selectrow = eventArgs.RowHandle;

        object val;
        val = eventArgs.CellValue;

        if (val == System.DBNull.Value)
        {
            return;
        }

        if (columnstring.Equals(StringTable.GetString2(-1716985796)) == true || columnstring.Equals(StringTable.GetString2(-1716985814)) == true)
        {
            decimal tmpnum;
            tmpnum = 0;
            tmpnum = System.Convert.ToDecimal(val);

            // -40 becomes 40; SetRowCellValue raises CellValueChanged, so OnCellValueChanged then
            // runs for that cell.
            if (tmpnum < 0)
            {
                tmpnum = System.Math.Abs(tmpnum);
                dgTransaction.SetRowCellValue(selectrow, columnstring, tmpnum);
            }
        }
    }

    /// <summary>
    /// A result of 1 from the dialog replaces classCode, which is used the next time the entry is
    /// saved.
    /// </summary>
    private void OnSelectClassClick(object eventSender, System.EventArgs eventArgs)
    {
        LookUpDialog dialog;
        dialog = new LookUpDialog(StringTable.GetString2(-1717045371), classCode);

        if (dialog.ShowAndGetResult() == 1)
        {
            classCode = dialog.GetSelectedValue();
            MarkEdited();
        }
    }

    /// <summary>
    /// Clicking the body of the More button runs the same action as the first menu item.
    /// </summary>
    private void OnMoreClick(object eventSender, System.EventArgs eventArgs)
    {
        RunHintAction(StringTable.GetString2(-1716777903));
    }

    /// <summary>
    /// Public entry point for the three More actions, chosen by their StringTable keys: allocate an
    /// entered amount, pay all lines in full, or reload the open documents. Each one changes rows
    /// only while the entry is New.
    /// </summary>
    public void RunHintAction(string action)
    {
        if (action.Equals(StringTable.GetString2(-1716777903)))
        {
            decimal dc;
            dc = 0;
            // Allocation and pay-in-full need an open balance; with a totalBalance of zero or
            // less, only the message is shown.
            if (totalBalance <= 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717045407), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ValueInputDialog buf;
            buf = new ValueInputDialog();

            buf.SetAction(ownerCode);
            // The dialog starts with the current total; result 1 returns without changes, and
            // result 2 reads the entered amount.
            buf.SetValue(System.Convert.ToDecimal(teTotalSum.EditValue));

            int i = buf.ShowAndGetResult();

            if (i == 1)
            {
                return;
            }
            else if (i == 2)
            {
                dc = buf.ReadValue();
                // Outside New mode the amount is read but no line changes.
                if (editMode == BeepPlayer.EditMode.New)
                {
                    AllocateAmount(lueCustomer.EditValue.ToString(), dc);
                }
            }
        }
        else if (action.Equals(StringTable.GetString2(-1716766739)))
        {
            if (totalBalance <= 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717045407), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (editMode == BeepPlayer.EditMode.New)
            {
                PayAllInFull(lueCustomer.EditValue.ToString());
            }
        }
        else if (action.Equals(StringTable.GetString2(-1716766763)))
        {
            // Reloading open documents discards any payments already typed on the lines.
            if (editMode == BeepPlayer.EditMode.New)
            {
                LoadOpenItems(lueCustomer.EditValue.ToString());
            }
        }
    }

    /// <summary>
    /// When the grid loses focus after an edit, the totals are recalculated once more before the
    /// flag is cleared.
    /// </summary>
    private void OnGridLeave(object eventSender, System.EventArgs eventArgs)
    {
        if (gridDirty)
        {
            RecalculateTotals();
            gridDirty = false;
        }
    }
}

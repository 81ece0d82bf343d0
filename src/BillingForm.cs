/*
 * Runs a billing document form: header editors, a grid of detail lines backed by an in-memory
 * DataTable, and a set of amount fields. The two constructors choose New or Edit mode, create the
 * data-access, pricing, profile and lookup helpers over SharedState.CurrentSession, and enable
 * buttons through ApplyModeButtons. On load, New mode clears the form and assigns a number, while
 * Edit mode loads the record keyed by accountCode; both then apply Settings2 visibility and
 * control styling. ResetForm clears every editor, reloads group-specific captions and lookups,
 * rebuilds the detail, misc and bill tables, and binds the detail table to the grid. ReloadForm
 * and SaveExisting let callers rerun loading or saving without user input, steering them through
 * flags shared with the other members.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using iResLib.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class BillingForm : XtraForm
{
    private PostgresAccess dataAccess;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    private ProfileStore groupProfile;
    private PriceCalculator2 calculator;
    private TransactionRepository dialogHelper;
    private RecordLookup recordLookup;
    /// <summary>
    /// Detail-line table shown in gridControl. CreateDetailTable replaces it on every ResetForm, so
    /// a reference to an older instance is no longer the grid's data.
    /// </summary>
    private DataTable dataTable;
    /// <summary>
    /// Rebuilt by CreateBillTable during each ResetForm.
    /// </summary>
    private DataTable billTable;
    /// <summary>
    /// Rebuilt by CreateMiscTable during each ResetForm, using all-string columns.
    /// </summary>
    private DataTable miscTable;
    /// <summary>
    /// Set back to 0 each time the detail table is rebuilt.
    /// </summary>
    private int rowCounter;
    /// <summary>
    /// Set to 0 by ResetForm.
    /// </summary>
    private int selectedIndex;
    private ProfileStore defaultProfile;
    private StatusUpdater statusUpdater;
    private bool suppressPricePrompt;
    private bool isValid;
    private bool isInitialized;
    private decimal originalBalance;
    private bool isPrintable;
    private bool isReadOnly;
    private bool isSaved;
    /// <summary>
    /// Amount fields from here on are set to decimal zero by ResetForm.
    /// </summary>
    private decimal discountAmount;
    private decimal taxAmount;
    private decimal creditLimit;
    private decimal depositAmount;
    private decimal manualOverride;
    private decimal defaultAmount;
    private decimal paidAmount;
    private Bootstrapper bootstrapper;
    private bool isFlagged;
    /// <summary>
    /// Set to New or Edit by the constructor, and forced to Edit by SaveExisting. It selects the
    /// branch in ApplyModeButtons and OnFormLoad, and it is passed to the category combo fill.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Set to true by both ReloadForm and SaveExisting before they hand off to the load or save
    /// path.
    /// </summary>
    private bool skipRefresh;
    /// <summary>
    /// Set to true by ReloadForm.
    /// </summary>
    private bool isClosing;
    /// <summary>
    /// When true, ResetForm skips its audit entry. ReloadForm sets it, so a reload does not log
    /// another entry.
    /// </summary>
    private bool suppressAudit;
    private bool isPrinting;
    private bool isChanged;
    private bool isBusy;
    private decimal previousAmount;
    private decimal lastAmount;
    private IContainer components;
    private PanelControl buttonPanel;
    private Panel gridPanel;
    private SimpleButton primaryButton;
    private SimpleButton refreshButton;
    private SimpleButton secondaryButton;
    private GridControl gridControl;
    private GridView gridView;
    private GridView detailGridView;
    private GridView secondaryGridView;
    private DateEdit documentDate;
    private TextEdit codeEdit;
    private ComboBoxEdit paymentTerms;
    private TextEdit codeEdit2;
    private TextEdit statusEdit;
    private TextEdit discountRate;
    private TextEdit baseAmount;
    private TextEdit discountEdit;
    private TextEdit totalEdit;
    private TextEdit advancePayment;
    private TextEdit grossEdit;
    private LabelControl dateLabel;
    private LabelControl codeLabel;
    private LabelControl grossTotalLabel;
    private LabelControl amountLabel;
    private GridColumn lineNumberColumn;
    private GridColumn editableColumn;
    private GridColumn codeColumn;
    private GridColumn colItemCode;
    private GridColumn rateColumn;
    private GridColumn colQuantity;
    private GridColumn colUnitPrice;
    private GridColumn colLineTotal;
    private SimpleButton saveRowButton;
    private SimpleButton detailsButton;
    private SimpleButton removeButton;
    private SimpleButton exportButton;
    private GridColumn categoryColumn;
    private GridColumn descriptionColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private PictureEdit pictureEdit;
    private TextEdit rateEdit;
    private RepositoryItemTextEdit itemCodeRepository;
    private RepositoryItemTextEdit amountRepository;
    private RepositoryItemTextEdit taxAmountRepository;
    private TextEdit customerCodeText;
    private LabelControl customerCodeLabel;
    private TextEdit shippingEdit;
    private GridColumn amountColumn;
    private RepositoryItemTextEdit amountColumnRepository;
    private TextEdit infoEdit;
    private SimpleButton editButton;
    private GridColumn remarkColumn;
    private SimpleButton closeButton;
    private LookUpEdit customerLookup;
    private GridColumn orderColumn;
    private Panel headerPanel;
    private Panel footerPanel;
    private Panel totalsPanel;
    private Panel infoPanel;
    private LabelControl previewLabel;
    private Panel notesPanel;
    private LabelControl netLabel;
    private LabelControl referenceLabel;
    private LabelControl vatLabel;
    private LabelControl taxLabel;
    private LabelControl typeLabel;
    private LabelControl partnerLabel;
    private LabelControl statusLabel;
    private LabelControl freightLabel;
    private LabelControl grossLabel;
    private GridColumn colRemarks;
    private TextEdit lotEdit;
    private SpinEdit discountSpin;
    private DateEdit deliveryDateEdit;
    private LabelControl deliveryLabel;
    private TextEdit balanceText;
    private TextEdit roundingEdit;
    private LabelControl balanceLabel;
    private LabelControl roundingLabel;
    private TextEdit extraText;
    private SimpleButton addRowButton;
    private SimpleButton cancelButton;
    private SimpleButton lookupButton;
    private SimpleButton closeButton2;
    private SimpleButton copyRowButton;
    private RepositoryItemTextEdit noteRepository;
    private LabelControl categoryLabel;
    private ComboBoxEdit categoryCombo;
    private RepositoryItemComboBox categoryRepository;
    private RepositoryItemTextEdit editableRepository;
    private SimpleButton refreshButton2;
    private GridColumn serialColumn;
    private TextEdit amountInput;
    private LabelControl infoCaptionLabel;
    private SimpleButton browseButton;
    private GridColumn accountColumn;
    private TextEdit marginEdit;
    private LabelControl marginLabel;
    private SimpleButton browseButton2;
    private MemoEdit infoMemo;
    private SimpleButton editButton2;
    private LabelControl warningLabel;
    private GridColumn taxColumn;
    private GridColumn countColumn;
    private ComboBoxEdit statusCombo;
    private LabelControl taxModeLabel;
    private GridColumn referenceColumn;
    private SimpleButton moveDownButton;
    private LabelControl balanceCaptionLabel;
    private TextEdit balanceEdit;
    private LabelControl locationLabel;
    private SimpleButton reportButton;
    private GridColumn phoneColumn;
    private GridColumn balanceColumn;
    private GridColumn typeColumn;
    private GridColumn colTaxAmount;
    private Panel tabPanel;
    private XtraTabControl mainTabs;
    private XtraTabPage detailsTab;
    private XtraTabPage secondTab;
    private LabelControl addressLabel;
    private SimpleButton historyButton;
    private TextEdit percentEdit;
    private RepositoryItemTextEdit addressRepository;
    private RepositoryItemTextEdit phoneRepository;
    private RepositoryItemTextEdit unitPriceRepository;
    private LabelControl codeCaptionLabel;
    private TextEdit codeEdit3;
    private SimpleButton generateButton;
    private GridColumn dateColumn;
    private GridColumn dueDateColumn;
    private RepositoryItemDateEdit dateRepository;
    private GridColumn dateEditColumn;
    private GridColumn lockColumn;
    private SimpleButton archiveButton;
    private GridColumn sortColumn;
    private GridColumn groupColumn;
    /// <summary>
    /// Created once per form instance by the field initializer.
    /// </summary>
    private RecordData sessionState = new RecordData();
    /// <summary>
    /// Starts empty for every new form instance.
    /// </summary>
    private string currentCode = string.Empty;
    /// <summary>
    /// Table name passed to SaveAuditEntry when ResetForm writes its audit entry.
    /// </summary>
    private string masterTable = StringTable.GetString2(-1717014444);
    private string detailQuery = StringTable.GetString2(-1717063388);
    private string targetKey = StringTable.GetString2(-1716777383);
    private string defaultGroup = string.Empty;
    private string accountCode = string.Empty;
    private string ledgerAccount = string.Empty;
    /// <summary>
    /// Overwritten by ResetForm with the document date that ResetForm has just set.
    /// </summary>
    private DateTime initialDate = DateTime.Now;
    private string addressLine1 = string.Empty;
    private string addressLine2 = string.Empty;
    private string postalCode = string.Empty;
    private string city = string.Empty;
    private string country = string.Empty;
    private string phone = string.Empty;
    private string email = string.Empty;
    private string taxNumber = string.Empty;
    private string contactName = string.Empty;
    private string extraSetting = string.Empty;
    /// <summary>
    /// Starts as true for every new form instance.
    /// </summary>
    private bool allowEdit = true;
    /// <summary>
    /// The initializer value is replaced in ResetForm by a value chosen from
    /// Settings2.DiscountMode.
    /// </summary>
    private string calculationMode = StringTable.GetString2(-1716766411);
    /// <summary>
    /// ResetForm restores this field to the same string as this initializer.
    /// </summary>
    private string defaultStatus = StringTable.GetString2(-1716772351);
    private string previousCode = string.Empty;
    private string attachmentName = string.Empty;
    /// <summary>
    /// Key for defaultProfile. It is fixed, unlike groupProfile, which is keyed by the caller's
    /// group.
    /// </summary>
    private string defaultCode = StringTable.GetString2(-1716947697);
    /// <summary>
    /// Starts true; ReloadForm clears it before rerunning the load path.
    /// </summary>
    private bool isFirstLoad = true;
    private string lastMessage = string.Empty;
    private string searchText = string.Empty;
    /// <summary>
    /// Public string field that starts empty.
    /// </summary>
    public string ReturnValue = string.Empty;

    /// <summary>
    /// Opens a blank document in New mode for the given group. Every helper that needs a session
    /// gets SharedState.CurrentSession, and accountCode stays empty, so OnFormLoad resets the form
    /// instead of loading a record.
    /// </summary>
    public BillingForm(string group)
    {
        // Must run first, because every later step here reads or changes controls created by the
        // designer code.
        this.InitializeComponent();
        this.defaultGroup = group;
        this.editMode = BeepPlayer.EditMode.New;
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        // Two separate profile stores: one keyed by the fixed defaultCode, one by the group passed
        // in.
        this.defaultProfile = new ProfileStore(this.defaultCode);
        this.groupProfile = new ProfileStore(this.defaultGroup);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.recordLookup = new RecordLookup(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.dialogHelper = new TransactionRepository();
        // For New mode this also calls ApplyReadOnlyState(false) and sets the caption with an
        // empty code.
        this.ApplyModeButtons();

        // Keeps accountCode empty, which is the value ResetForm passes to its audit entry for a
        // new document.
        this.accountCode = string.Empty;
    }

    /// <summary>
    /// Opens the existing document identified by code in Edit mode. It builds the same helpers as
    /// the one-argument constructor and stores code as the key that OnFormLoad passes to
    /// LoadRecord.
    /// </summary>
    public BillingForm(string code,string group)
    {
        this.InitializeComponent();
        this.defaultGroup = group;
        this.editMode = BeepPlayer.EditMode.Edit;
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        this.defaultProfile = new ProfileStore(this.defaultCode);
        this.groupProfile = new ProfileStore(this.defaultGroup);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.recordLookup = new RecordLookup(SharedState.CurrentSession);
        this.lookupBinder = new LookupBinder();
        this.dialogHelper = new TransactionRepository();
        // Runs before accountCode is assigned on the next line, so it sees the field's initial
        // empty value.
        this.ApplyModeButtons();
        this.accountCode = code;
    }
    /// <summary>
    /// Reruns the load path without a Load event. It sets the flags first, so that any ResetForm
    /// reached from OnFormLoad skips the audit entry. OnFormLoad ignores its sender and event
    /// arguments, so passing nulls is fine.
    /// </summary>
    public void ReloadForm()
    {
        this.isFirstLoad = false;
        this.skipRefresh = true;
        this.isClosing = true;
        this.suppressAudit = true;
        this.OnFormLoad(null, null);
    }
    /// <summary>
    /// Saves the current document as an existing one. It forces Edit mode and skipRefresh, then
    /// returns SaveRecord(false, ...) unchanged, with that call's message in the out parameter.
    /// </summary>
    public int SaveExisting(out string message)
    {
        message = string.Empty;
        this.editMode = BeepPlayer.EditMode.Edit;
        this.skipRefresh = true;
        return this.SaveRecord(false, out message);
    }
    /// <summary>
    /// Load handler. It branches on editMode: New resets the form and then calls ResetNumber, while
    /// Edit unlocks the editors and calls LoadRecord(accountCode). LimitedEdit and ReadOnly skip
    /// both branches and get only the settings and styling steps below.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // ResetForm runs before ResetNumber, so the number is set on a form that has already been
        // cleared.
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            this.ResetForm();
            this.ResetNumber();
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            // Editors are unlocked before LoadRecord fills them.
            this.ApplyReadOnlyState(false);
            this.LoadRecord(this.accountCode);
        }
        // When discounts are not allowed, these four controls are hidden. Nothing in this method
        // shows them again, so after a reload they stay hidden until something else changes them.
        if (!Settings2.AllowDiscount)
        {
            this.paymentTerms.Visible = false;
            this.rateEdit.Visible = false;
            this.typeLabel.Visible = false;
            this.taxLabel.Visible = false;
        }

        // A new StatusUpdater on warningLabel is created and started on every call, including each
        // call made through ReloadForm.
        this.statusUpdater = new StatusUpdater(this.warningLabel);
        this.statusUpdater.Start();
        // Matches the memo's background to the form's, so the memo blends into the form.
        this.infoMemo.BackColor = this.BackColor;
        this.infoMemo.BorderStyle = BorderStyles.Default;
        // Styling runs after the data branch, so it applies both to a reset form and to a loaded
        // one.
        BeepPlayer.ApplyStyle(this.buttonPanel);
        BeepPlayer.ApplyStyle(this.removeButton);
        BeepPlayer.ApplyStyle(this.secondaryButton);
        BeepPlayer.ApplyStyle(this.primaryButton);
        BeepPlayer.ApplyStyle(this.detailsButton);
        BeepPlayer.ApplyStyle(this.refreshButton);
        BeepPlayer.ApplyStyle(this.reportButton);
        BeepPlayer.ApplyStyle(this.gridView);
        BeepPlayer.ApplyStyle(this.lineNumberColumn);
        BeepPlayer.ApplyStyle(this.editableColumn);
        BeepPlayer.ApplyStyle(this.codeColumn);
        BeepPlayer.ApplyStyle(this.amountColumn);
        BeepPlayer.ApplyStyle(this.colItemCode);
        BeepPlayer.ApplyStyle(this.dateColumn);
        BeepPlayer.ApplyStyle(this.rateColumn);
        BeepPlayer.ApplyStyle(this.taxColumn);
        BeepPlayer.ApplyStyle(this.phoneColumn);
        BeepPlayer.ApplyStyle(this.countColumn);
        BeepPlayer.ApplyStyle(this.colQuantity);
        BeepPlayer.ApplyStyle(this.colUnitPrice);
        BeepPlayer.ApplyStyle(this.balanceColumn);
        BeepPlayer.ApplyStyle(this.typeColumn);
        BeepPlayer.ApplyStyle(this.colTaxAmount);
        BeepPlayer.ApplyStyle(this.colLineTotal);
        BeepPlayer.ApplyStyle(this.colRemarks);
        BeepPlayer.ApplyStyle(this.dateEditColumn);
        BeepPlayer.ApplyStyle(this.lockColumn);
    }
    /// <summary>
    /// Replaces billTable with a new named DataTable that has no columns.
    /// </summary>
    private void CreateBillTable()
    {
        this.billTable = null;
        this.billTable = new DataTable(StringTable.GetString2(-1717063403));
    }
    /// <summary>
    /// Builds the schema of the detail table and resets rowCounter. Of the 29 columns, 13 are
    /// decimal, one is DateTime, and the other 15 have no type, so DataTable stores them as
    /// strings.
    /// </summary>
    private void CreateDetailTable()
    {
        // The old table is dropped before the new one is assigned; the grid is rebound to the new
        // table in ResetForm.
        this.dataTable = null;
        this.dataTable = new DataTable(StringTable.GetString2(-1716737363));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716606064));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716776633));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716760493));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716748054));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063421),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063436),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716760397),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716729579),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716684197),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716697675),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716697805),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716738430),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716697616),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063451));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063465));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716729209));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716764765));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717079434));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716543027),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063462),typeof(decimal));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716553971),typeof(DateTime));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716605652));
        this.dataTable.Columns.Add(StringTable.GetString2(-1716554711));
        this.dataTable.Columns.Add(StringTable.GetString2(-1717063480),typeof(decimal));
        this.rowCounter = 0;
    }
    /// <summary>
    /// Builds the misc table with eight columns and no types, so all of them are strings. Six of
    /// its column names come from the same keys used for detail-table columns. Three of those are
    /// decimal in the detail table but strings here, so moving values between the two tables means
    /// converting them.
    /// </summary>
    private void CreateMiscTable()
    {
        this.miscTable = null;
        this.miscTable = new DataTable(StringTable.GetString2(-1716596438));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.miscTable.Columns.Add(StringTable.GetString2(-1717118314));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.miscTable.Columns.Add(StringTable.GetString2(-1717147871));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716729579));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716684197));
        this.miscTable.Columns.Add(StringTable.GetString2(-1716697616));
    }
    /// <summary>
    /// Sets, for each mode, which buttons are enabled and the primary button's image, text and the
    /// form caption. New and ReadOnly use caption style 1 with an empty code. Edit and LimitedEdit
    /// use style 2 with accountCode. LimitedEdit differs from Edit only in disabling
    /// secondaryButton. Modes not listed do nothing.
    /// </summary>
    private void ApplyModeButtons()
    {
        switch (this.editMode)
        {
            case BeepPlayer.EditMode.New:
                this.removeButton.Enabled = false;
                this.detailsButton.Enabled = false;
                this.primaryButton.Enabled = true;
                this.secondaryButton.Enabled = true;
                this.editButton.Enabled = false;
                this.reportButton.Enabled = false;
                this.primaryButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717063495), StringTable.GetString2(-1716748331), string.Empty);
                this.primaryButton.Text = StringTable.GetString2(-1716773378);
                // New mode unlocks the editors here, before OnFormLoad resets the form.
                this.ApplyReadOnlyState(false);
                return;
            case BeepPlayer.EditMode.Edit:
                this.removeButton.Enabled = true;
                this.detailsButton.Enabled = true;
                // The Edit and LimitedEdit branches do not set editButton or the read-only state,
                // so those keep whatever state they had before.
                this.primaryButton.Enabled = true;
                this.secondaryButton.Enabled = true;
                this.reportButton.Enabled = true;
                this.primaryButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717063512), StringTable.GetString2(-1716748331), this.accountCode);
                this.primaryButton.Text = StringTable.GetString2(-1716765309);
                return;
            case BeepPlayer.EditMode.LimitedEdit:
                this.removeButton.Enabled = true;
                this.detailsButton.Enabled = true;
                this.primaryButton.Enabled = true;
                this.secondaryButton.Enabled = false;
                this.reportButton.Enabled = true;
                this.primaryButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717063512), StringTable.GetString2(-1716748331), this.accountCode);
                this.primaryButton.Text = StringTable.GetString2(-1716765309);
                return;
            case BeepPlayer.EditMode.ReadOnly:
                this.removeButton.Enabled = true;
                this.detailsButton.Enabled = false;
                this.primaryButton.Enabled = false;
                this.secondaryButton.Enabled = false;
                this.editButton.Enabled = false;
                this.reportButton.Enabled = false;
                this.primaryButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717063495), StringTable.GetString2(-1716748331), string.Empty);
                // ReadOnly clears the form through ResetForm, which also writes an audit entry
                // unless suppressAudit is set, and only then locks the editors.
                this.ResetForm();
                this.primaryButton.Text = StringTable.GetString2(-1716773378);
                this.ApplyReadOnlyState(true);
                return;
            default:
                return;
        }
    }
    /// <summary>
    /// Returns the form to a blank document. It optionally writes an audit entry, reloads the ten
    /// alias names, clears every editor and amount, and fills the combos. Then it applies
    /// group-specific captions, rebuilds the three tables and rebinds the grid, applies number
    /// formats, and sets the column visibility and calculation mode from Settings2. It ends by
    /// clearing isInitialized.
    /// </summary>
    private void ResetForm()
    {
        if (!this.suppressAudit)
        {
            // The audit entry uses the current accountCode and masterTable. For a new document
            // accountCode is empty.
            this.lookupService.SaveAuditEntry(this.accountCode, this.masterTable, false, string.Empty, string.Empty);
        }
        this.Reserved();
        // Replaces the LookupBinder made in the constructor, so the ten alias lookups below run on
        // a fresh instance.
        this.lookupBinder = new LookupBinder();
        this.addressLine1 = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754419));
        this.addressLine2 = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754414));
        this.postalCode = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754355));
        this.city = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753414));
        this.country = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753469));
        this.phone = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754376));
        this.email = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750783));
        this.taxNumber = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753451));
        this.contactName = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
        this.extraSetting = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754172));
        
        this.codeEdit.Text = string.Empty;
        this.infoEdit.EditValue = Settings2.ActiveScope;
        // An editable date starts at the local clock time. When the date editor is read-only, it
        // takes the server date from calculator.GetServerDate() instead.
        if (!this.documentDate.Properties.ReadOnly)
        {
            this.documentDate.EditValue = DateTime.Now;
        }
        else
        {
            this.documentDate.EditValue = this.calculator.GetServerDate();
        }
        this.customerCodeText.EditValue = string.Empty;
        this.customerLookup.EditValue = string.Empty;
        this.paymentTerms.Text = string.Empty;
        // Amount editors get a decimal zero (0m) rather than empty text.
        this.rateEdit.EditValue = 0m;
        this.baseAmount.EditValue = 0m;
        this.percentEdit.EditValue = 0m;
        this.advancePayment.EditValue = 0m;
        this.discountRate.EditValue = 0m;
        this.totalEdit.EditValue = 0m;
        this.shippingEdit.EditValue = 0m;
        this.amountInput.EditValue = 0m;
        this.marginEdit.EditValue = 0m;
        this.defaultAmount = 0m;
        this.defaultStatus = StringTable.GetString2(-1716772351);
        this.paidAmount = 0m;
        this.originalBalance = 0m;
        this.creditLimit = 0m;
        this.depositAmount = 0m;
        this.manualOverride = 0m;
        this.selectedIndex = 0;
        this.lotEdit.Text = string.Empty;
        // The grid is unbound here, while the tables are rebuilt, and rebound to the new detail
        // table further down.
        this.gridControl.DataSource = null;
        // The status editor shows Bootstrapper.CurrentUser after a reset.
        this.statusEdit.EditValue = Bootstrapper.CurrentUser;
        this.grossEdit.EditValue = 0m;
        this.pictureEdit.Image = null;
        this.attachmentName = string.Empty;
        this.codeEdit3.EditValue = string.Empty;
        this.infoMemo.Text = string.Empty;
        BeepPlayer.FormatAmount(DataValidationHelpers.EmptyString);
        
        // Refills the payment terms combo on every reset.
        this.lookupService.FillByteMapCombo(this.paymentTerms);
        // Each of two pairs of alias groups sets its own labels, customer lookup source and amount
        // column caption. A group in neither pair keeps the captions and lookup data it already
        // had.
        if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup02Secondary))
        {
            this.referenceLabel.Text = StringTable.GetString2(-1716758595);
            this.partnerLabel.Text = StringTable.GetString2(-1717063546);
            this.lookupService.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716758612));
            this.amountColumn.Caption = StringTable.GetString2(-1717063562);
        }
        else
        {
            if (this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Primary) || this.defaultGroup.Equals(LocaleAliasTable.AliasGroup05Secondary))
            {
                this.referenceLabel.Text = StringTable.GetString2(-1716759469);
                this.partnerLabel.Text = StringTable.GetString2(-1716752379);
                this.lookupService.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716759487));
                this.amountColumn.Caption = StringTable.GetString2(-1716950808);
            }
        }
        // The category list depends on editMode, and the helper also reports isFlagged through the
        // out parameter.
        this.lookupService.FillComboByMode(this.categoryCombo, this.editMode, out this.isFlagged);
        this.lookupService.FillPeriodCombo(this.statusCombo);
        // The tables are rebuilt only after the combos are filled and before the grid is rebound
        // below.
        this.CreateDetailTable();
        this.CreateMiscTable();
        this.CreateBillTable();
        // Captures the category text the combo shows right after being filled.
        this.ledgerAccount = this.categoryCombo.Text;
        // Captures the date set above, either local or server time.
        this.initialDate = this.documentDate.DateTime;
        this.infoPanel.Visible = Settings2.ShowInfoPanel;
        // The spin editor starts from the configured default.
        this.discountSpin.Value = Settings2.DefaultSpinValue;
        this.discountEdit.EditValue = 0m;
        this.balanceText.EditValue = 0m;
        this.roundingEdit.EditValue = 0m;
        this.balanceEdit.EditValue = 0m;

        // Display formats run after the values are reset, so the zeros appear formatted.
        BeepPlayer.FormatAmount(this.discountEdit, true);
        BeepPlayer.FormatAmount(this.roundingEdit, true);
        BeepPlayer.FormatAmount(this.balanceEdit, true);
        BeepPlayer.FormatAmount(this.balanceText, true);
        BeepPlayer.FormatTextColumn(this.rateEdit);
        BeepPlayer.ApplyStyle(this.baseAmount);
        BeepPlayer.ApplyStyle(this.percentEdit);
        BeepPlayer.FormatAmount(this.advancePayment, true);
        BeepPlayer.FormatAmount(this.discountRate);
        BeepPlayer.FormatAmount(this.totalEdit, true);
        BeepPlayer.FormatAmount(this.amountInput, true);
        BeepPlayer.FormatAmount(this.marginEdit, true);
        BeepPlayer.FormatAmount(this.grossEdit, true);
        BeepPlayer.FormatAmount(this.shippingEdit, true);
        BeepPlayer.ApplyStyle(this.amountColumnRepository);
        BeepPlayer.FormatAmount(this.amountRepository);
        BeepPlayer.ApplyStyle(this.itemCodeRepository);
        BeepPlayer.FormatQuantity(this.taxAmountRepository);
        BeepPlayer.FormatQuantity(this.addressRepository);
        BeepPlayer.FormatQuantity(this.phoneRepository);
        BeepPlayer.FormatQuantity(this.unitPriceRepository);
        BeepPlayer.FormatTextColumn(this.noteRepository);
        BeepPlayer.FormatTextColumn(this.amountColumn);
        BeepPlayer.FormatTextColumn(this.colItemCode);
        BeepPlayer.FormatTextColumn(this.dateColumn);
        BeepPlayer.FormatQuantity(this.colQuantity);
        BeepPlayer.FormatAmount(this.colUnitPrice);
        BeepPlayer.FormatAmount(this.balanceColumn);
        BeepPlayer.FormatAmount(this.typeColumn);
        BeepPlayer.FormatAmount(this.colTaxAmount);
        BeepPlayer.FormatQuantity(this.colLineTotal);
        BeepPlayer.FormatTextColumn(this.colRemarks);
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.ApplyStyle(this.documentDate);
        }
        else
        {
            BeepPlayer.ApplyStyle(this.documentDate);
        }
        BeepPlayer.ApplyStyle(this.deliveryDateEdit);
        // Binds the new detail table; the grid stays empty until rows are added.
        this.gridControl.DataSource = this.dataTable;
        // Re-enables editing of this column on every reset.
        this.editableColumn.OptionsColumn.AllowEdit = true;
        // The final calculationMode depends only on Settings2.DiscountMode. A match with the same
        // key used for defaultStatus selects the field's initial value; any other setting selects
        // the alternative string.
        this.calculationMode = Settings2.ShowHeader.ToString();
        if (Settings2.DiscountMode.Equals(StringTable.GetString2(-1716772351)))
        {
            this.calculationMode = StringTable.GetString2(-1716766411);
        }
        else
        {
            this.calculationMode = StringTable.GetString2(-1716778038);
        }
        // Every reset leaves the form editable by this flag.
        this.isReadOnly = false;
        // The remarks column follows its setting whichever tab is selected.
        this.colRemarks.Visible = Settings2.ShowRemarks;
        // These optional columns follow Settings2 only when the details tab is selected. If
        // another tab is active, they keep their previous visibility.
        if (this.mainTabs.SelectedTabPage == this.detailsTab)
        {
            this.countColumn.Visible = Settings2.ShowCount;
            this.taxColumn.Visible = Settings2.ShowTax;
            this.rateColumn.Visible = Settings2.ShowDiscountColumn;
            this.dateColumn.Visible = Settings2.Flag11;
            this.dateEditColumn.Visible = Settings2.ShowAudit;
            this.lockColumn.Visible = Settings2.ShowAudit;
        }
        // Called directly with null arguments, to bring edit-dependent state in line with the
        // cleared form.
        this.UpdateEditState(null, null);
        // The code-generation editor, its caption and its button are hidden after every reset.
        this.codeEdit3.Visible = false;
        this.codeCaptionLabel.Visible = false;
        this.generateButton.Visible = false;
        // Cleared as the last step of the reset.
        this.isInitialized = false;
    }
}

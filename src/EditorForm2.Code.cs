/*
 * A DevExpress form for editing a single record, run in one of four modes. Both constructors set
 * the mode (Add or Edit), build their helper services from SharedState.CurrentSession and then
 * call ApplyEditMode, which sets which buttons are enabled, the caption and the print button's
 * look. EditorForm2_Load runs next, either as the form's load handler or directly through
 * LoadForView or LoadForEdit. It resets the code for a new record or loads an existing order,
 * starts a status updater and styles the controls. It then shows or hides a group of controls
 * depending on an access check. The Create*Table methods rebuild the form's in-memory tables, and
 * UpdateLookupControls turns the lookup search on or off from static CommissionCalculator settings
 * and batchId.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

/// <summary>
/// The partial class part of the form.
/// </summary>
public sealed partial class EditorForm2 : XtraForm {
    /// <summary>
    /// Created in both constructors from SharedState.CurrentSession, like rateCalculator,
    /// lookupService and codeValidator.
    /// </summary>
    private PostgresAccess database;

    private LookupService lookupService;

    private LookupBinder journal;

    private LookupProvider exportService;

    /// <summary>
    /// Keyed by the form number passed to whichever constructor ran, so it follows the same value
    /// held in branchCode2.
    /// </summary>
    private ProfileStore codeStore;

    /// <summary>
    /// Keyed by secondaryKey rather than by a constructor argument. Field initializers run before
    /// the constructor body, so secondaryKey already holds its string-table value when this store
    /// is built.
    /// </summary>
    private ProfileStore codeProvider;

    private PriceCalculator2 rateCalculator;

    private TransactionRepository transactionRepository;

    private CommissionCalculator accessControl;

    private RecordLookup codeValidator;

    /// <summary>
    /// Replaced with a new table, not cleared, each time CreateItemsTable runs. Anything still
    /// holding the old reference keeps the old rows.
    /// </summary>
    private DataTable itemsTable;

    private DataTable detailRows;

    private DataTable targetTable;

    private DataTable headerTable;

    private string branchCode = string.Empty;

    private string currentId = string.Empty;

    private string defaultCaption = StringTable.GetString2(-1716715332);

    private string defaultTitle = StringTable.GetString2(-1716715410);

    private string defaultMessage = StringTable.GetString2(-1716777383);

    /// <summary>
    /// Holds the form number from either constructor. EditorForm2_Load later passes it to
    /// HideLookupControls.
    /// </summary>
    private string branchCode2 = string.Empty;

    /// <summary>
    /// Fixed key read from the string table at construction. It is the only input used to build
    /// codeProvider.
    /// </summary>
    private string secondaryKey = StringTable.GetString2(-1716947697);

    /// <summary>
    /// Empty for a new record. The Edit constructor sets it to the order number, and
    /// EditorForm2_Load passes it to LoadOrder in Edit mode. ApplyEditMode uses it as the caption
    /// suffix for Edit and Locked.
    /// </summary>
    private string defaultName = string.Empty;

    private string lastKey = string.Empty;

    private DateTime openedAt = DateTime.Now;

    /// <summary>
    /// Set back to 0 whenever CreateItemsTable rebuilds itemsTable, so it starts again with each
    /// fresh table.
    /// </summary>
    private int itemRowIndex = 0;

    private int itemRowCount;

    private StatusUpdater childWindows;
    private bool isAddingRow;

    private bool hasChanges;

    private bool isLoaded;

    private Bootstrapper accessControl2;

    private string customField1 = string.Empty;

    private string customField2 = string.Empty;

    private string customField3 = string.Empty;

    private string customField4 = string.Empty;

    private string filterText = string.Empty;

    private string currencyCode = string.Empty;

    private string fallbackValue = string.Empty;

    private string noteText = string.Empty;

    private string filterLabel = string.Empty;

    private string costCenter = string.Empty;

    private string projectCode = string.Empty;

    private string departmentCode = string.Empty;

    private string contactText = string.Empty;

    private string termsText = string.Empty;

    private string approvalText = string.Empty;

    private string reviewText = string.Empty;

    private decimal originalAmount;

    private decimal advanceAmount;

    private decimal baseRate;

    private string costMethod = StringTable.GetString2(-1716772351);

    private string groupCode = string.Empty;

    private string exportText = string.Empty;

    private string calcMode = string.Empty;

    private string lookupText = string.Empty;

    private string codeText = string.Empty;

    private string nameText = string.Empty;

    private string addressText = string.Empty;

    private string phoneText = string.Empty;

    private string emailText = string.Empty;

    private string shipCountry = string.Empty;

    private string currencyText = string.Empty;

    private string flagText = string.Empty;

    private string auditText = string.Empty;

    private string orderText = string.Empty;

    private decimal chargeOneAmount;

    private decimal chargeTwoAmount;

    private decimal chargeThreeAmount;

    private decimal balanceAmount;

    private int chargeOneType = 0;

    private int chargeTwoType = 0;

    private int chargeThreeType = 0;

    private int chargeFourType = 0;

    private int chargeOnePercent = 0;

    private int chargeTwoPercent = 0;

    private int chargeThreePercent = 0;

    private int chargeFourPercent = 0;

    private decimal chargeOneRate;

    private decimal chargeTwoRate;

    private decimal chargeThreeRate;

    private decimal chargeFourRate;

    private decimal netAmount;

    private decimal extraAmountOne;

    private decimal discountAmount;

    private decimal adjustmentAmount;

    private string dueText = string.Empty;

    private string categoryCode = string.Empty;

    private string historyText = string.Empty;

    private string categoryName = string.Empty;

    private string attachmentText = string.Empty;

    private string categoryGroup = string.Empty;

    private decimal openingBalance;

    private decimal closingBalance;

    private decimal creditLimit;

    private decimal depositAmount;

    private decimal refundAmount;

    private string lastItemName = string.Empty;

    private string headerNumber = string.Empty;

    private string savedSubcategory = string.Empty;

    private string descriptionText = string.Empty;

    private string ownerCode = string.Empty;

    private string ownerAddress = string.Empty;

    private string ownerPhone = string.Empty;

    private string ownerEmail = string.Empty;

    private string balanceText = string.Empty;

    private string creditText = string.Empty;

    private int savedPriority = -1;
    private int selectedColumn = -1;
    private string lastError = string.Empty;
    private decimal baseAmount;

    private decimal maximumAmount;

    private decimal savedNetPrice;

    private string currencyCode2 = string.Empty;

    private bool isClosed;

    private string customerName = string.Empty;

    private string customerPhone = string.Empty;

    private string customerEmail = string.Empty;

    private string customerAddress = string.Empty;

    private string customerNote = string.Empty;

    private string customerTaxId = string.Empty;

    private string customerTerms = string.Empty;

    private string customerStatus = string.Empty;

    private string customerCurrency = string.Empty;

    private bool isBulkMode;
    private bool isFirstLoad = true;

    private RecordData formModel = new RecordData();

    private RecordData itemInfo = new RecordData();
    private RecordParser recordParser = new RecordParser();
    private decimal averageAmount;
    private decimal previousAmount;

    private string filterExpression = StringTable.GetString2(-1716766411);

    private string helpText = string.Empty;
    private string codeValue = string.Empty;
    private decimal availableBalance;
    private decimal creditThreshold;
    private decimal carryOverAmount;

    private string batchId = string.Empty;

    /// <summary>
    /// Set to Add or Edit by the constructors and forced to Edit by SaveInBackground. ApplyEditMode
    /// and EditorForm2_Load both branch on it, so changing it only affects the UI once one of them
    /// runs again.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    private bool dataChanged;

    private bool isDirty = true;
    private bool isEditing;

    private bool isCancelled;

    private bool isViewing;

    private bool isEditable;

    /// <summary>
    /// Starts true. LoadForView and LoadForEdit clear it before they run the load handler, so
    /// anything reached during that load sees it as false.
    /// </summary>
    private bool isAutoRefresh = true;

    private bool isSearching;

    private bool hasChanges2;
    private decimal deductedTotal;

    private string description = string.Empty;

    private decimal lastAmount;

    private string fileName = string.Empty;

    private decimal closeBalance;

    private string calcBasis = string.Empty;

    private decimal totalPackages;

    private string reportName = string.Empty;

    private string filterCode = string.Empty;

    private string exportFormat = string.Empty;

    private string filterGroup = string.Empty;

    private string copiesText = string.Empty;

    private string filterStatus = string.Empty;

    private string footerText = string.Empty;

    /// <summary>
    /// The only public field on the form. Callers outside the form can read or set it at any time.
    /// </summary>
    public string PublicNote = string.Empty;

    private IContainer components;
    private PanelControl topPanel;
    private Panel bodyPanel;
    private SimpleButton printButton;
    private SimpleButton closeButton;
    private SimpleButton saveButton;
    private GridControl itemsGrid;
    private GridView gridView;
    private DateEdit documentDate;
    private TextEdit codeEdit;
    private ComboBoxEdit paymentTypeEdit;
    private TextEdit nameEdit;
    private TextEdit addressEdit;
    private TextEdit paidAmountEdit;
    private TextEdit discountPercent;
    private TextEdit grandTotal;
    private TextEdit balanceEdit;
    private TextEdit amountBox;
    private TextEdit baseEdit;
    private LabelControl currencyLabel;
    private LabelControl phoneLabel;
    private LabelControl dateLabel;
    private LabelControl statusLabel;
    private GridColumn codeColumn;
    private GridColumn editableColumn;
    private GridColumn addressColumn;
    private GridColumn quantityColumn;
    private GridColumn priceColumn;
    private GridColumn amountColumn;
    private GridColumn taxColumn;
    private GridColumn discountColumn;
    private SimpleButton addItemButton;
    private SimpleButton deleteButton;
    private SimpleButton calculateButton;
    private SimpleButton cancelButton;
    private GridColumn descriptionColumn;
    private GridColumn unitColumn;
    private Timer uiTimer;
    private PictureEdit logoPicture;
    private TextEdit quantityEdit;
    private RepositoryItemTextEdit codeRepositoryEdit;
    private RepositoryItemTextEdit nameRepositoryEdit;
    private RepositoryItemTextEdit amountRepositoryEdit;
    private TextEdit batchEdit;
    private LabelControl searchLabel;
    private TextEdit extraFee;
    private GridColumn lineNumberColumn;
    private RepositoryItemTextEdit lineRepositoryEdit;
    private TextEdit referenceEdit;
    private SimpleButton editButton;
    private GridColumn remarkColumn;
    private SimpleButton exportButton;
    private LookUpEdit accountLookUp;
    private GridColumn lookupColumn;
    private Panel headerPanel;
    private Panel footerPanel;
    private Panel summaryPanel;
    private Panel totalsPanel;
    private LabelControl itemInfoLabel;
    private Panel leftPanel;
    private LabelControl subtotalLabel;
    private LabelControl taxLabel;
    private LabelControl discountLabel;
    private LabelControl surchargeLabel;
    private LabelControl roundingLabel;
    private LabelControl paidLabel;
    private LabelControl balanceLabel;
    private LabelControl creditLabel;
    private LabelControl depositLabel;
    private GridColumn adjustmentColumn;
    private SpinEdit countSpin;
    private DateEdit dueDateEdit;
    private LabelControl dueDateLabel;
    private TextEdit balanceEdit2;
    private TextEdit cashReceived;
    private LabelControl shipToLabel;
    private LabelControl contactLabel;
    private TextEdit contactEdit;
    private SimpleButton previousButton;
    private SimpleButton nextButton;
    private SimpleButton copyButton;
    private SimpleButton moveUpButton;
    private SimpleButton moveDownButton;
    private RepositoryItemTextEdit notesRepositoryEdit;
    private LabelControl notesLabel;
    private ComboBoxEdit currencyCombo;
    private RepositoryItemComboBox repositoryCombo;
    private RepositoryItemTextEdit termsRepositoryEdit;
    private LabelControl termsLabel;
    private LookUpEdit customerLookup;
    private SimpleButton applyButton;
    private Panel leftPanel2;
    private Panel rightPanel;
    private XtraTabControl tabControl;
    private XtraTabPage detailTab;
    private XtraTabPage detailsTab;
    private GridColumn paymentIdColumn;
    private GridColumn paymentDateColumn;
    private GridColumn paymentAmountColumn;
    private RepositoryItemTextEdit paymentDateRepositoryEdit;
    private RepositoryItemTextEdit paymentAmountRepositoryEdit;
    private RepositoryItemTextEdit paymentNoteRepositoryEdit;
    private SimpleButton historyButton;
    private GridColumn historyColumn;
    private SimpleButton reviseButton;
    private SimpleButton approveButton;
    private SimpleButton rejectButton;
    private SimpleButton holdButton;
    private LabelControl overpaidLabel;
    private TextEdit overpaidEdit;
    private SimpleButton removeButton;
    private TextEdit deliveryEdit;
    private LabelControl deliveryLabel;
    private LabelControl noteLabel;
    private TextEdit noteEdit;
    private SimpleButton noteButton;
    private SimpleButton resendButton;
    private TextEdit creditEdit;
    private LabelControl referralLabel;
    private MemoEdit commentMemo;
    private SimpleButton confirmButton;
    private LabelControl commentLabel;
    private SimpleButton attachButton;
    private GridColumn attachmentColumn;
    private GridColumn attachmentNameColumn;
    private ComboBoxEdit actionCombo;
    private LabelControl approvalLabel;
    private GridColumn approvalColumn;
    private SimpleButton detailsButton;
    private GridColumn reviewColumn;
    private GridColumn statusColumn;
    private RepositoryItemTextEdit statusRepositoryEdit;
    private GridColumn auditColumn;
    private SimpleButton auditButton;
    private GridColumn flagColumn;
    private SimpleButton flagButton;
    private LabelControl flagLabel;
    private TextEdit cardReceived;
    private SimpleButton clearButton;
    private GridColumn rowColumn;
    private SimpleButton lookupSearchButton;
    private LabelControl lookupHintLabel;
    private GridColumn groupColumn;
    private GridColumn orderColumn;
    private MemoEdit commentMemo2;
    private GridColumn orderDateColumn;
    private TextEdit commandBox;
    private GridColumn orderStatusColumn;
    private LabelControl orderLabel;
    private TextEdit computedPriceEdit;
    private SimpleButton orderButton;
    private GridColumn dueColumn;
    private RepositoryItemDateEdit dueDateRepositoryEdit;
    private GridColumn dueAmountColumn;
    private TextEdit codeEdit2;
    private LabelControl dueLabel;
    private SimpleButton finishButton;
    private SimpleButton restartButton;
    private LabelControl amountInWordsLabel;
    private GridColumn summaryColumn;
    private GridColumn summaryAmountColumn;
    private ComboBoxEdit noteTypeCombo;
    private GridColumn summaryStatusColumn;
    private RepositoryItemTextEdit summaryRepositoryEdit;
    private SimpleButton noteAddButton;

    /// <summary>
    /// Builds the form for a new record. InitializeComponent has to run first because
    /// ApplyEditMode, called at the end, sets properties on the button fields it creates.
    /// </summary>
    public EditorForm2(string i_pos_transaction_form_no) {
        InitializeComponent();
        // The single argument acts as the form number. It is stored here and also used as the key
        // for codeStore.
        branchCode2 = i_pos_transaction_form_no;
        this.editMode = BeepPlayer.EditMode.Add;
        database = new PostgresAccess(SharedState.CurrentSession);
        rateCalculator = new PriceCalculator2(SharedState.CurrentSession);
        codeStore = new ProfileStore(i_pos_transaction_form_no);
        codeProvider = new ProfileStore(secondaryKey);
        lookupService = new LookupService(SharedState.CurrentSession);
        codeValidator = new RecordLookup(SharedState.CurrentSession);
        journal = new LookupBinder();
        exportService = new LookupProvider();
        transactionRepository = new TransactionRepository();
        accessControl2 = new Bootstrapper();
        accessControl = new CommissionCalculator();
        // In Add mode this disables calculate, delete, edit, details, audit and history. It
        // enables print, save, remove, note and attach, and calls SetEditableState(false).
        ApplyEditMode();

        // Stays empty in Add mode. EditorForm2_Load only calls LoadOrder in Edit mode, so no
        // existing order is read for a new record.
        this.defaultName = string.Empty;
    }

    /// <summary>
    /// Builds the form for an existing order. refFormNo takes the place the single argument has in
    /// the Add constructor, and orderNo is kept for loading at form load.
    /// </summary>
    public EditorForm2(string orderNo, string refFormNo) {
        InitializeComponent();
        branchCode2 = refFormNo;
        this.editMode = BeepPlayer.EditMode.Edit;
        database = new PostgresAccess(SharedState.CurrentSession);
        rateCalculator = new PriceCalculator2(SharedState.CurrentSession);
        codeStore = new ProfileStore(refFormNo);
        codeProvider = new ProfileStore(secondaryKey);
        lookupService = new LookupService(SharedState.CurrentSession);
        codeValidator = new RecordLookup(SharedState.CurrentSession);
        journal = new LookupBinder();
        exportService = new LookupProvider();
        transactionRepository = new TransactionRepository();
        accessControl2 = new Bootstrapper();
        accessControl = new CommissionCalculator();
        ApplyEditMode();
        // Assigned after ApplyEditMode returns, so it is ready by the time EditorForm2_Load passes
        // it to LoadOrder.
        this.defaultName = orderNo;
    }

    /// <summary>
    /// Hides the status column and the lookup search button and hint. UpdateLookupControls can make
    /// the button and hint visible again when CommissionCalculator.ExtraOption is set.
    /// </summary>
    private void HideLookupControls(string enableSet) {
        statusColumn.Visible = false;
        lookupSearchButton.Visible = false;
        lookupHintLabel.Visible = false;
    }

    /// <summary>
    /// Runs the load handler directly with null sender and args, which is harmless because the
    /// handler reads neither. isViewing is set before the call so code reached during the load can
    /// see it. isEditing is cleared only after the load returns.
    /// </summary>
    public void LoadForView() {
        isAutoRefresh = false;
        isViewing = true;
        EditorForm2_Load(null, null);
        isEditing = false;
    }

    /// <summary>
    /// Same as LoadForView except that isEditing and isCancelled are set to true. All four flags
    /// are in place before the load handler runs.
    /// </summary>
    public void LoadForEdit() {
        isAutoRefresh = false;
        isEditing = true;
        isCancelled = true;
        isViewing = true;
        EditorForm2_Load(null, null);
    }

    /// <summary>
    /// Puts the form into Edit mode and marks it as editing, then returns SaveVoucher's result and
    /// form number. ApplyEditMode is not called, so the buttons and caption stay as they were.
    /// </summary>
    public int SaveInBackground(out string thisStMainFormNo) {
        thisStMainFormNo = string.Empty;
        this.editMode = BeepPlayer.EditMode.Edit;
        isEditing = true;
        return SaveVoucher(false, out thisStMainFormNo);
    }

    /// <summary>
    /// Load steps in order: hide lookup controls, prepare the record by mode, hide
    /// setting-dependent controls, start the status updater, style the controls, apply access-based
    /// visibility and finally refresh the amount in words.
    /// </summary>
    private void EditorForm2_Load(object sender, EventArgs e) {
        HideLookupControls(branchCode2);
        // Only Add and Edit do work here. In Locked or View mode neither the code reset nor the
        // order load happens.
        if (this.editMode == BeepPlayer.EditMode.Add) {
            ResetCodeText();
        } else if (this.editMode == BeepPlayer.EditMode.Edit) {
            // Editing is locked before LoadOrder fills the form.
            SetEditableState(false);
            LoadOrder(defaultName);
        }

        // When Settings2.ailt is false, four controls are hidden. Nothing here shows them again
        // when it is true, so they keep their designer visibility.
        if (!Settings2.ailt) {
            paymentTypeEdit.Visible = false;
            quantityEdit.Visible = false;
            roundingLabel.Visible = false;
            surchargeLabel.Visible = false;
        }

        // Each run of the load handler builds and starts a new updater bound to commentLabel and
        // replaces this field's reference. Calling LoadForView or LoadForEdit therefore starts
        // another one each time.
        childWindows = new StatusUpdater(commentLabel);
        childWindows.Start();

        // Gives the comment memo the form's background colour so it blends into the form.
        commentMemo.BackColor = this.BackColor;
        commentMemo.BorderStyle = BorderStyles.Default;

        // The same shared style is applied to the top panel, seven buttons, the grid view and
        // eighteen grid columns.
        BeepPlayer.ApplyStyle(topPanel);
        BeepPlayer.ApplyStyle(calculateButton);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(printButton);
        BeepPlayer.ApplyStyle(deleteButton);
        BeepPlayer.ApplyStyle(closeButton);
        BeepPlayer.ApplyStyle(removeButton);
        BeepPlayer.ApplyStyle(gridView);
        BeepPlayer.ApplyStyle(codeColumn);
        BeepPlayer.ApplyStyle(editableColumn);
        BeepPlayer.ApplyStyle(addressColumn);
        BeepPlayer.ApplyStyle(lineNumberColumn);
        BeepPlayer.ApplyStyle(quantityColumn);
        BeepPlayer.ApplyStyle(orderColumn);
        BeepPlayer.ApplyStyle(priceColumn);
        BeepPlayer.ApplyStyle(attachmentColumn);
        BeepPlayer.ApplyStyle(rowColumn);
        BeepPlayer.ApplyStyle(attachmentNameColumn);
        BeepPlayer.ApplyStyle(amountColumn);
        BeepPlayer.ApplyStyle(taxColumn);
        BeepPlayer.ApplyStyle(paymentIdColumn);
        BeepPlayer.ApplyStyle(paymentDateColumn);
        BeepPlayer.ApplyStyle(paymentAmountColumn);
        BeepPlayer.ApplyStyle(discountColumn);
        BeepPlayer.ApplyStyle(adjustmentColumn);
        BeepPlayer.ApplyStyle(dueColumn);
        BeepPlayer.ApplyStyle(dueAmountColumn);

        // The access check asks for View level on one string-table entry. When it passes, eleven
        // controls are shown. When it fails, those same eleven are hidden along with five note
        // controls. The passing branch never touches the note controls, so they keep whatever
        // visibility they already had.
        if (accessControl2.HasAccess(StringTable.GetString2(-1717565829), Bootstrapper.AccessLevel.View, false)) {
            this.currencyLabel.Visible = true;
            this.approveButton.Visible = true;
            this.extraFee.Visible = true;
            this.nextButton.Visible = true;
            this.clearButton.Visible = true;
            this.phoneLabel.Visible = true;
            this.paidAmountEdit.Visible = true;
            this.balanceEdit.Visible = true;
            this.copyButton.Visible = true;
            this.approvalLabel.Visible = true;
            this.actionCombo.Visible = true;
        } else {
            this.currencyLabel.Visible = false;
            this.approveButton.Visible = false;
            this.extraFee.Visible = false;
            this.nextButton.Visible = false;
            this.clearButton.Visible = false;
            this.phoneLabel.Visible = false;
            this.paidAmountEdit.Visible = false;
            this.balanceEdit.Visible = false;
            this.copyButton.Visible = false;
            this.approvalLabel.Visible = false;
            this.actionCombo.Visible = false;
            this.noteLabel.Visible = false;
            this.noteEdit.Visible = false;
            this.noteButton.Visible = false;
            this.noteTypeCombo.Visible = false;
            this.noteAddButton.Visible = false;
        }

        // Runs last, after the order has loaded in Edit mode and visibility has been settled.
        UpdateAmountInWords();
    }

    /// <summary>
    /// Discards the current items table and builds a new one with 35 columns. Sixteen columns are
    /// decimal and one is DateTime. The rest are untyped adds, which DataColumn makes strings.
    /// Several column names come from the same string-table entries used by the detail, target and
    /// header tables.
    /// </summary>
    private void CreateItemsTable() {
        itemsTable = null;
        itemsTable = new DataTable(StringTable.GetString2(-1716737363));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemsTable.Columns.Add(StringTable.GetString2(-1716606064));
        itemsTable.Columns.Add(StringTable.GetString2(-1716776633));
        itemsTable.Columns.Add(StringTable.GetString2(-1716760493));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemsTable.Columns.Add(StringTable.GetString2(-1716748054));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729209));
        itemsTable.Columns.Add(StringTable.GetString2(-1716764765));
        itemsTable.Columns.Add(StringTable.GetString2(-1717079434));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717565867), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729448));
        itemsTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716697675), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716697805), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063451));
        itemsTable.Columns.Add(StringTable.GetString2(-1716606077));
        itemsTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716606088));
        itemsTable.Columns.Add(StringTable.GetString2(-1716606126));
        itemsTable.Columns.Add(StringTable.GetString2(-1716604656));
        itemsTable.Columns.Add(StringTable.GetString2(-1717565887), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
        itemsTable.Columns.Add(StringTable.GetString2(-1716605652));
        itemsTable.Columns.Add(StringTable.GetString2(-1716554711));
        itemsTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1717565903), typeof(decimal));
        // Row counting starts again at 0 for the new table.
        itemRowIndex = 0;
    }

    /// <summary>
    /// Builds a seven-column table whose last column is decimal. Its table name and first five
    /// column names match targetTable. Unlike CreateItemsTable, it resets no counter.
    /// </summary>
    private void CreateDetailTable() {
        detailRows = null;
        detailRows = new DataTable(StringTable.GetString2(-1716596438));
        detailRows.Columns.Add(StringTable.GetString2(-1716777419));
        detailRows.Columns.Add(StringTable.GetString2(-1717118314));
        detailRows.Columns.Add(StringTable.GetString2(-1716737392));
        detailRows.Columns.Add(StringTable.GetString2(-1716729436));
        detailRows.Columns.Add(StringTable.GetString2(-1717147871));
        detailRows.Columns.Add(StringTable.GetString2(-1717070241));
        detailRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }

    /// <summary>
    /// Same shape as the detail table without its sixth column: six columns, with only the last one
    /// decimal.
    /// </summary>
    private void CreateTargetTable() {
        targetTable = null;
        targetTable = new DataTable(StringTable.GetString2(-1716596438));
        targetTable.Columns.Add(StringTable.GetString2(-1716777419));
        targetTable.Columns.Add(StringTable.GetString2(-1717118314));
        targetTable.Columns.Add(StringTable.GetString2(-1716737392));
        targetTable.Columns.Add(StringTable.GetString2(-1716729436));
        targetTable.Columns.Add(StringTable.GetString2(-1717147871));
        targetTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }

    /// <summary>
    /// Builds a fifteen-column table. Four of its columns are decimal and the rest are strings. Its
    /// first column uses the same string-table entry as the other three tables.
    /// </summary>
    private void CreateHeaderTable() {
        headerTable = null;
        headerTable = new DataTable(StringTable.GetString2(-1717565918));
        headerTable.Columns.Add(StringTable.GetString2(-1716777419));
        headerTable.Columns.Add(StringTable.GetString2(-1717117305));
        headerTable.Columns.Add(StringTable.GetString2(-1716606064));
        headerTable.Columns.Add(StringTable.GetString2(-1716776633));
        headerTable.Columns.Add(StringTable.GetString2(-1716737392));
        headerTable.Columns.Add(StringTable.GetString2(-1716729436));
        headerTable.Columns.Add(StringTable.GetString2(-1716603617));
        headerTable.Columns.Add(StringTable.GetString2(-1716748054));
        headerTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        headerTable.Columns.Add(StringTable.GetString2(-1716729448));
        headerTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        headerTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
        headerTable.Columns.Add(StringTable.GetString2(-1717565948));
        headerTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        headerTable.Columns.Add(StringTable.GetString2(-1716757834));
    }

    /// <summary>
    /// Sets the controls for the current editMode and only reads the mode, never changes it. Any
    /// mode not listed falls to default and changes nothing.
    /// </summary>
    private void ApplyEditMode() {
        switch (this.editMode) {
        // A new record: save, print, remove, note and attach are on, and calculate, delete and the
        // review-type buttons are off. The caption uses variant 1 with no suffix.
        case BeepPlayer.EditMode.Add:
            calculateButton.Enabled = false;
            deleteButton.Enabled = false;
            printButton.Enabled = true;
            saveButton.Enabled = true;
            editButton.Enabled = false;
            detailsButton.Enabled = false;
            auditButton.Enabled = false;
            historyButton.Enabled = false;
            removeButton.Enabled = true;
            noteButton.Enabled = true;
            attachButton.Enabled = true;

            // The print button's image and text change with the mode. Add and View use the refresh
            // image with one text, and Edit and Locked use the delete image with another.
            printButton.Image = iResLib.Properties.Resources.refresh_16;
            BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717566988), StringTable.GetString2(-1716732919), string.Empty);
            printButton.Text = StringTable.GetString2(-1716773378);

            SetEditableState(false);
            break;

        // Edit and Locked set the same buttons except save, which is on in Edit and off in Locked.
        // Neither branch touches edit, details, audit or history, so those keep their previous
        // state.
        case BeepPlayer.EditMode.Edit:
            calculateButton.Enabled = true;
            deleteButton.Enabled = true;
            printButton.Enabled = true;
            saveButton.Enabled = true;
            removeButton.Enabled = true;
            noteButton.Enabled = false;
            attachButton.Enabled = true;

            printButton.Image = iResLib.Properties.Resources.delete;
            // Caption variant 2 shows defaultName as its suffix.
            BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717567005), StringTable.GetString2(-1716732919), defaultName);
            printButton.Text = StringTable.GetString2(-1716765309);

            break;

        case BeepPlayer.EditMode.Locked:
            calculateButton.Enabled = true;
            deleteButton.Enabled = true;
            printButton.Enabled = true;
            saveButton.Enabled = false;
            removeButton.Enabled = true;
            noteButton.Enabled = false;
            attachButton.Enabled = true;

            printButton.Image = iResLib.Properties.Resources.delete;
            BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717567005), StringTable.GetString2(-1716732919), defaultName);
            printButton.Text = StringTable.GetString2(-1716765309);

            break;

        // View disables every button listed here except calculate. It also clears the form through
        // ResetForm, calls SetEditableState(true) and posts a status text.
        case BeepPlayer.EditMode.View:
            calculateButton.Enabled = true;
            deleteButton.Enabled = false;
            printButton.Enabled = false;
            saveButton.Enabled = false;
            editButton.Enabled = false;
            detailsButton.Enabled = false;
            auditButton.Enabled = false;
            historyButton.Enabled = false;
            removeButton.Enabled = false;
            noteButton.Enabled = false;
            attachButton.Enabled = false;
            printButton.Image = iResLib.Properties.Resources.refresh_16;
            BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717566988), StringTable.GetString2(-1716732919), string.Empty);
            ResetForm();
            printButton.Text = StringTable.GetString2(-1716773378);
            SetEditableState(true);
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
            break;
        default:
            break;
        }
    }

    /// <summary>
    /// Shows the lookup search only when CommissionCalculator.ExtraOption is set. A non-blank batchId
    /// locks the search button. In calc mode 2 it also locks the discount percent and amount
    /// fields, which are unlocked again when batchId is blank.
    /// </summary>
    private void UpdateLookupControls() {
        // When CalcMode is anything other than 2, the discount percent and amount fields are left
        // as they were. Trim makes a whitespace-only batchId count as blank. For example, batchId
        // "  " trims to "", which enables the search button.
        if (CommissionCalculator.ExtraOption) {
            lookupSearchButton.Visible = true;
            lookupHintLabel.Visible = true;
            if (!batchId.Trim().Equals(string.Empty)) {
                lookupSearchButton.Enabled = false;
                if (CommissionCalculator.CalcMode == 2) {
                    discountPercent.Enabled = false;
                    amountBox.Enabled = false;
                }
            } else {
                lookupSearchButton.Enabled = true;
                if (CommissionCalculator.CalcMode == 2) {
                    discountPercent.Enabled = true;
                    amountBox.Enabled = true;
                }
            }
        } else {
            lookupSearchButton.Visible = false;
            lookupHintLabel.Visible = false;
        }
    }
}

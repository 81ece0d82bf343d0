/*
 * Defines a DevExpress form for one entry document with a grid of line items. The one-argument
 * constructor opens it for a new document and the two-argument constructor opens an existing
 * document number. Both constructors create the form, attach service objects to the shared current
 * session and call ApplyModeButtons, which sets buttons, caption and read-only state from
 * editMode. Refresh and BeginNewRecord set the allowEdit, isRefreshing and isNewRecord flags, then
 * run RefreshView. RefreshView resets the form in New mode or loads the document in Edit mode,
 * then restyles the controls. The Create methods build empty in-memory DataTables whose column
 * names come from StringTable lookups.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using iResLib.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm5 : XtraForm
{
    /// <summary>
    /// Data services built in both constructors. Every one except ProfileStore, LookupBinder,
    /// LookupProvider, Bootstrapper and TransactionRepository is created with
    /// SharedState.CurrentSession, so they all work against the session that is current when the
    /// form opens.
    /// </summary>
    private PostgresAccess recordRepository;
    private LookupService lookupService;
    private LookupBinder ledgerWriter;
    private LookupProvider validationRules;
    private ProfileStore recordLoader;
    private PriceCalculator2 calculator;
    private TransactionRepository transactionRepository;
    private RecordLookup auditLogger;
    /// <summary>
    /// Line-item table rebuilt by CreateLineItemsTable. Each call replaces the previous instance,
    /// so a reference held elsewhere keeps pointing at the old table.
    /// </summary>
    private DataTable entryRows;
    /// <summary>
    /// Tables rebuilt by CreateTaxTable, CreateDiscountTable and CreateChargeTable. All three are
    /// created under the same StringTable name key and share their first five column keys.
    /// </summary>
    private DataTable calcRows;
    private DataTable detailRows;
    private DataTable chargeTable;
    private DataTable itemTable;
    /// <summary>
    /// Reset to 0 by CreateLineItemsTable each time the line-item table is rebuilt. No other shown
    /// code changes it.
    /// </summary>
    private int lineItemCursor;
    private int entryCounter;
    private bool isAddingRow;
    private bool hasChanged;
    private Bootstrapper accessChecker;
    private decimal defaultRate;
    private decimal amountFirst;
    private decimal amountSecond;
    private decimal amountThird;
    private decimal amountFourth;
    private decimal depositAmount;
    private decimal balanceDue;
    private decimal creditAmount;
    private decimal paidAmount;
    private decimal previousFee;
    private int pageIndex;
    private int pageCount;
    private int rowsPerPage;
    private int selectedRow;
    private int percentFlagFirst;
    private int filterIndex;
    private int groupLevel;
    private int percentFlagFourth;
    private decimal baseFirst;
    private decimal baseSecond;
    private decimal baseThird;
    private decimal baseFourth;
    private decimal totalAmount;
    private decimal materialCost;
    private decimal laborCost;
    private decimal overheadCost;
    private decimal discountRate;
    private decimal exchangeRate;
    private decimal profitAmount;
    private decimal exchangeRate2;
    private decimal grossProfit;
    private decimal marginPercent;
    private decimal costBasis;
    /// <summary>
    /// Drives both ApplyModeButtons and RefreshView. The constructors set it to New or Edit before
    /// either runs, and LoadRecord forces it to Edit. Copy and View are handled only by
    /// ApplyModeButtons; RefreshView neither resets nor loads in those modes.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Cleared at the end of both constructors, after ApplyModeButtons has already run.
    /// </summary>
    private bool hasFocusedQuantity;
    private bool hasNewRows;
    /// <summary>
    /// Set before RefreshView by BeginNewRecord, so code reached from that refresh sees true.
    /// Refresh clears it only after its RefreshView call returns, and LoadRecord sets it before
    /// SaveRecord.
    /// </summary>
    private bool isNewRecord;
    private bool isSaveRequested;
    /// <summary>
    /// Raised only by BeginNewRecord. No shown code lowers it again, so once set it stays true for
    /// the life of the form.
    /// </summary>
    private bool includeReversals;
    /// <summary>
    /// Raised by both Refresh and BeginNewRecord before RefreshView. No shown code clears it.
    /// </summary>
    private bool isRefreshing;
    private decimal accumulatedDiscount;
    private decimal expenseAmount;
    private decimal adjustmentAmount;
    private decimal commissionAmount;
    private decimal handlingFee;
    private IContainer components;
    private PanelControl buttonPanel;
    private Panel gridPanel;
    private SimpleButton primaryButton;
    private SimpleButton cancelButton;
    private SimpleButton closeButton;
    private GridControl entryGrid;
    private GridView gridView;
    private DateEdit documentDate;
    private TextEdit documentNumberEdit;
    private ComboBoxEdit typeComboBox;
    private TextEdit dateEdit;
    private TextEdit codeTextEdit;
    private TextEdit addressTextEdit;
    private TextEdit netAmountEdit;
    private TextEdit emailTextEdit;
    private TextEdit discountEdit;
    private TextEdit amountEdit;
    private TextEdit totalEdit;
    private LabelControl referenceLabel;
    private LabelControl nameLabel;
    private LabelControl totalLabel;
    private GridColumn dateColumn;
    private GridColumn codeColumn;
    private GridColumn descriptionColumn;
    private GridColumn quantityColumn;
    private GridColumn priceColumn;
    private GridColumn amountColumn;
    private GridColumn taxColumn;
    private GridColumn totalColumn;
    private SimpleButton addLineButton;
    private SimpleButton editLineButton;
    private SimpleButton deleteLineButton;
    private SimpleButton printButton;
    private GridColumn lineNoColumn;
    private GridColumn remarkColumn;
    private System.Windows.Forms.Timer refreshTimer;
    private PictureEdit barcodePicture;
    private TextEdit rateEdit;
    private RepositoryItemTextEdit codeRepositoryEdit;
    private RepositoryItemTextEdit amountRepositoryEdit;
    private RepositoryItemTextEdit quantityRepositoryEdit;
    private TextEdit barcodeTextEdit;
    private GridColumn stockColumn;
    private RepositoryItemTextEdit notesRepositoryEdit;
    private TextEdit descriptionEdit;
    private SimpleButton editItemButton;
    private GridColumn statusColumn;
    private LookUpEdit customerLookUp;
    private GridColumn customerColumn;
    private Panel bottomPanel;
    private Panel footerPanel;
    private Panel totalsPanel;
    private Panel tabPanel;
    private LabelControl markupLabel;
    private LabelControl taxLabel;
    private LabelControl discountLabel;
    private LabelControl shippingLabel;
    private LabelControl grandTotalLabel;
    private LabelControl balanceLabel;
    private LabelControl paidLabel;
    private GridColumn percentColumn;
    private TextEdit shippingTextEdit;
    private SimpleButton applyButton;
    private SimpleButton itemDetailButton;
    private SimpleButton resetButton;
    private RepositoryItemTextEdit percentRepositoryEdit;
    private LabelControl typeLabel;
    private ComboBoxEdit modeComboBox;
    private RepositoryItemComboBox itemCombo;
    private RepositoryItemTextEdit noteRepositoryEdit;
    private LabelControl customerLabel;
    private LookUpEdit currencyLookUp;
    private SimpleButton browseButton;
    private Panel gridContainerPanel;
    private Panel contentPanel;
    private XtraTabControl tabControl;
    private XtraTabPage detailsTab;
    private XtraTabPage historyTabPage;
    private GridColumn orderColumn;
    private GridColumn rateColumn;
    private GridColumn vatColumn;
    private RepositoryItemTextEdit vatRepositoryEdit;
    private RepositoryItemTextEdit rateRepositoryEdit;
    private RepositoryItemTextEdit orderRepositoryEdit;
    private SimpleButton moveUpButton;
    private GridColumn unitColumn;
    private SimpleButton settingsButton;
    private SimpleButton copyButton;
    private LabelControl billingLabel;
    private LabelControl billingCodeLabel;
    private TextEdit billingTextEdit;
    private TextEdit firstInput;
    private SimpleButton pickReferenceButton;
    private SimpleButton editTotalButton;
    private SimpleButton recalculateButton;
    private TextEdit approvalTextEdit;
    private SimpleButton historyButton;
    private SimpleButton notifyButton;
    private LabelControl approvalLabel;
    private GridColumn batchColumn;
    private GridColumn modifiedColumn;
    private ComboBoxEdit paymentTypeCombo;
    private LabelControl categoryLabel;
    private SimpleButton deleteButton;
    private GridColumn serialColumn;
    private GridColumn infoColumn;
    private GridColumn expiryColumn;
    private TextEdit secondSearchEdit;
    private LabelControl serialLabel;
    private LabelControl batchLabel;
    private TextEdit batchTextEdit;
    private RepositoryItemComboBox repositoryCombo;
    private SimpleButton printButton2;
    private GridColumn locationColumn;
    private GridColumn binColumn;
    private GridColumn noteColumn;
    private SimpleButton clearButton;
    private TextEdit deductionEdit;
    private TextEdit markupEdit;
    private LabelControl infoLabel;
    private TextEdit reasonTextEdit;
    private LabelControl reasonLabel;
    private TextEdit grossAmountEdit;
    private LabelControl referenceCodeLabel;
    private TextEdit projectTextEdit;
    private GridColumn projectColumn;
    private GridColumn departmentColumn;
    private TextEdit departmentTextEdit;
    private GridColumn dueDateColumn;
    private RepositoryItemDateEdit dueDateRepositoryEdit;
    private GridColumn ownerColumn;
    private GridColumn priorityColumn;
    private GridColumn tagColumn;
    private EventHandler handler;
    private string defaultBranch = string.Empty;
    private string accountCode = string.Empty;
    private bool autoRefresh = true;
    /// <summary>
    /// Initial text values come from StringTable lookups keyed by fixed integers, not literals. A
    /// changed key changes the value the form starts with.
    /// </summary>
    private string documentCode = StringTable.GetString2(-1716828888);
    private string statusSuffix = StringTable.GetString2(-1717544086);
    private string defaultTitle = StringTable.GetString2(-1716777383);
    private string currencyCode = string.Empty;
    private string searchKey = string.Empty;
    private string filterText = string.Empty;
    /// <summary>
    /// Document number handed to LoadDocument in Edit mode. The new-document constructor sets it to
    /// empty and the edit constructor sets it to the caller's value, each after ApplyModeButtons
    /// has already run.
    /// </summary>
    private string documentNumber = string.Empty;
    private string previousKey = string.Empty;
    private DateTime lastSavedAt = DateTime.Now;
    private string customerName = string.Empty;
    private string customerCode = string.Empty;
    private string customerPhone = string.Empty;
    private string customerEmail = string.Empty;
    private string customerAddress = string.Empty;
    private string categoryName = string.Empty;
    private string defaultCategory = string.Empty;
    private string currencyCode2 = string.Empty;
    private string paymentTerms = string.Empty;
    private string costCentre = string.Empty;
    private string projectCode = string.Empty;
    private string branchName = string.Empty;
    private string groupCode = string.Empty;
    private string departmentName = string.Empty;
    private string costCentre2 = string.Empty;
    private string batchNumber = string.Empty;
    private string serialNumber = string.Empty;
    private string locationCode = string.Empty;
    private string binCode = string.Empty;
    private string calcMode = StringTable.GetString2(-1716772351);
    private string reasonText = string.Empty;
    private string approvalNote = string.Empty;
    private string billingAddress = string.Empty;
    private string shipAddress = string.Empty;
    private string contactName = string.Empty;
    private string pendingUnit = string.Empty;
    private string createdBy = string.Empty;
    private string lotNumber = string.Empty;
    private string approvedBy = string.Empty;
    private string serialNumber2 = string.Empty;
    private string exportPath = string.Empty;
    private string colourName = string.Empty;
    private DateTime entryTime = DateTime.Today;
    /// <summary>
    /// Both RecordData holders are created with the form, so they are never null when first read.
    /// </summary>
    private RecordData lineData = new RecordData();
    private RecordData detailTotals = new RecordData();
    private string calculationMode = StringTable.GetString2(-1716766411);
    private string lastError = string.Empty;
    /// <summary>
    /// Starts true. Refresh and BeginNewRecord set allowEdit to false, and no shown code sets it
    /// back to true.
    /// </summary>
    private bool isDirty = true;
    private bool allowEdit = true;
    private string noteText = string.Empty;
    private string batchNo = string.Empty;
    private RecordParser displayOptions = new RecordParser();
    private string filterKey = string.Empty;
    private string discountCode = string.Empty;
    private string groupKey = string.Empty;
    private string headerNote = string.Empty;
    /// <summary>
    /// The only public field. Callers can set it directly without going through any method of the
    /// form.
    /// </summary>
    public string ExtraNote = string.Empty;

    public EntryForm5(string code)
    {
        // InitializeComponent must run first because ApplyModeButtons below dereferences the
        // button fields. Those fields must already hold controls or the call throws.
        InitializeComponent();
        // Assigned before the ProfileStore is created on the next lines, because that constructor
        // is given this field's value. Swapping the order would pass the field's previous value
        // instead.
        this.currencyCode = code;
        // New makes RefreshView call ResetToDefault instead of loading a document.
        // ApplyModeButtons then disables the line delete and edit buttons.
        this.editMode = BeepPlayer.EditMode.New;
        this.recordRepository = new PostgresAccess(SharedState.CurrentSession);
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        this.recordLoader = new ProfileStore(this.currencyCode);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.ledgerWriter = new LookupBinder();
        this.validationRules = new LookupProvider();
        this.accessChecker = new Bootstrapper();
        this.auditLogger = new RecordLookup(SharedState.CurrentSession);
        this.transactionRepository = new TransactionRepository();
        // Runs while editMode is New, so the caption uses mode 1 with an empty document part, and
        // the form is made editable.
        this.ApplyModeButtons();
        this.documentNumber = string.Empty;
        this.hasFocusedQuantity = false;
    }

    public EntryForm5(string documentNo, string code)
    {
        // Same setup as the other constructor except that editMode is Edit and the given document
        // number is stored. RefreshView will then load that number.
        InitializeComponent();
        this.currencyCode = code;
        // Edit makes RefreshView call ApplyReadOnlyState(false) and LoadDocument with
        // documentNumber.
        this.editMode = BeepPlayer.EditMode.Edit;
        this.recordRepository = new PostgresAccess(SharedState.CurrentSession);
        this.calculator = new PriceCalculator2(SharedState.CurrentSession);
        this.recordLoader = new ProfileStore(this.currencyCode);
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.ledgerWriter = new LookupBinder();
        this.validationRules = new LookupProvider();
        this.accessChecker = new Bootstrapper();
        this.auditLogger = new RecordLookup(SharedState.CurrentSession);
        this.transactionRepository = new TransactionRepository();
        // In Edit mode this enables the line delete and edit buttons and uses caption mode 2. It
        // does not call ApplyReadOnlyState, so editability is set later, when RefreshView runs.
        this.ApplyModeButtons();
        this.documentNumber = documentNo;
        this.hasFocusedQuantity = false;
    }

    /// <summary>
    /// Hides Form.Refresh with the keyword new. A caller holding the form as a Control or Form
    /// reference gets the base repaint instead of this reload.
    /// </summary>
    public new void Refresh()
    {
        // allowEdit and isRefreshing are set before RefreshView so that work it triggers sees a
        // refresh in progress. isNewRecord is cleared only after the view is rebuilt, so it keeps
        // its earlier value during the refresh.
        this.allowEdit = false;
        this.isRefreshing = true;
        this.RefreshView(null, null);
        this.isNewRecord = false;
    }

    public void BeginNewRecord()
    {
        // Differs from Refresh in raising isNewRecord and includeReversals before the view is
        // rebuilt, so the refresh runs with both already true.
        this.allowEdit = false;
        this.isNewRecord = true;
        this.includeReversals = true;
        this.isRefreshing = true;
        this.RefreshView(null, null);
    }

    /// <summary>
    /// Puts the form into Edit and raises isNewRecord before delegating, so SaveRecord runs with
    /// both already set. Callers get back its int result and the out value unchanged.
    /// </summary>
    public int LoadRecord(out string id_karyawan)
    {
        // Forces Edit whatever the current mode is, such as New or View. It does not call
        // ApplyModeButtons, so buttons, caption and read-only state stay as they were.
        this.editMode = BeepPlayer.EditMode.Edit;
        this.isNewRecord = true;
        return this.SaveRecord(false, out id_karyawan);
    }

    /// <summary>
    /// Has the event-handler signature, but the body never reads sender or e, so Refresh and
    /// BeginNewRecord call it with nulls. Each call restyles every listed control again.
    /// </summary>
    private void RefreshView(object sender, EventArgs e)
    {
        // Hidden on every refresh in every mode. ApplyModeButtons only changes its Enabled state,
        // not its visibility.
        this.moveUpButton.Visible = false;
        // Only New and Edit do work here. In Copy or View mode neither branch runs, so the form
        // content is left as it was and only the visibility and styling steps below apply.
        if (this.editMode == BeepPlayer.EditMode.New)
        {
            this.ResetToDefault();
        }
        else if (this.editMode == BeepPlayer.EditMode.Edit)
        {
            // Made editable before the document is loaded. Whatever LoadDocument changes about
            // editability therefore takes effect last.
            this.ApplyReadOnlyState(false);
            this.LoadDocument(this.documentNumber);
        }
        // When the Settings2.ailt flag is false, four controls are hidden. Nothing here shows them
        // again when the flag is true, so their visibility then stays as previously set.
        if (!Settings2.ailt)
        {
            this.typeComboBox.Visible = false;
            this.rateEdit.Visible = false;
            this.balanceLabel.Visible = false;
            this.grandTotalLabel.Visible = false;
        }
        this.UpdateLogoImage();
        // Styling is applied after the content step, so it covers controls in both New and Edit
        // modes. Only the listed panel, buttons, grid view and columns get the style; unlisted
        // columns keep their existing look.
        BeepPlayer.ApplyStyle(this.buttonPanel);
        BeepPlayer.ApplyStyle(this.deleteLineButton);
        BeepPlayer.ApplyStyle(this.closeButton);
        BeepPlayer.ApplyStyle(this.primaryButton);
        BeepPlayer.ApplyStyle(this.editLineButton);
        BeepPlayer.ApplyStyle(this.cancelButton);
        BeepPlayer.ApplyStyle(this.copyButton);
        BeepPlayer.ApplyStyle(this.gridView);
        BeepPlayer.ApplyStyle(this.dateColumn);
        BeepPlayer.ApplyStyle(this.codeColumn);
        BeepPlayer.ApplyStyle(this.descriptionColumn);
        BeepPlayer.ApplyStyle(this.stockColumn);
        BeepPlayer.ApplyStyle(this.quantityColumn);
        BeepPlayer.ApplyStyle(this.priceColumn);
        BeepPlayer.ApplyStyle(this.batchColumn);
        BeepPlayer.ApplyStyle(this.expiryColumn);
        BeepPlayer.ApplyStyle(this.modifiedColumn);
        BeepPlayer.ApplyStyle(this.amountColumn);
        BeepPlayer.ApplyStyle(this.taxColumn);
        BeepPlayer.ApplyStyle(this.orderColumn);
        BeepPlayer.ApplyStyle(this.rateColumn);
        BeepPlayer.ApplyStyle(this.vatColumn);
        BeepPlayer.ApplyStyle(this.totalColumn);
        BeepPlayer.ApplyStyle(this.percentColumn);
        BeepPlayer.ApplyStyle(this.noteColumn);
        BeepPlayer.ApplyStyle(this.dueDateColumn);
        BeepPlayer.ApplyStyle(this.ownerColumn);
    }

    /// <summary>
    /// Builds a new empty line-item table with 34 columns: 14 decimal, 1 DateTime and 19 string.
    /// Columns added without a type default to string in ADO.NET, so values read from them must be
    /// parsed before arithmetic. The table holds no rows when this returns.
    /// </summary>
    private void CreateLineItemsTable()
    {
        this.entryRows = null;
        // The table and column names are StringTable lookups. The same key used in several Create
        // methods yields a column of the same name in each table.
        this.entryRows = new DataTable(StringTable.GetString2(-1716737363));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716777419));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716737392));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716606064));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716776633));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716760493));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716729436));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716748054));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716729448));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716697675), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716697805), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717063451));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716729209));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717544103));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717079434));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716606077));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716757834));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717544118));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716606088));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716606126));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717565887), typeof(decimal));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
        // The only DateTime column. Rows must supply a DateTime or DBNull here, or the DataTable
        // raises an error when the value is assigned.
        this.entryRows.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716605652));
        this.entryRows.Columns.Add(StringTable.GetString2(-1716554711));
        this.entryRows.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
        // Rebuilding the table also resets the row cursor. The two must stay in step, or the
        // cursor could refer past the end of the new empty table.
        this.lineItemCursor = 0;
    }

    /// <summary>
    /// Builds a six-column table in which only the last column is decimal.
    /// </summary>
    private void CreateTaxTable()
    {
        this.calcRows = null;
        this.calcRows = new DataTable(StringTable.GetString2(-1716596438));
        this.calcRows.Columns.Add(StringTable.GetString2(-1716777419));
        this.calcRows.Columns.Add(StringTable.GetString2(-1717118314));
        this.calcRows.Columns.Add(StringTable.GetString2(-1716737392));
        this.calcRows.Columns.Add(StringTable.GetString2(-1716729436));
        this.calcRows.Columns.Add(StringTable.GetString2(-1717147871));
        this.calcRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }

    /// <summary>
    /// Same layout as the tax table plus one extra string column before the decimal one, giving
    /// seven columns. It uses the same table-name key as the tax and charge tables.
    /// </summary>
    private void CreateDiscountTable()
    {
        this.detailRows = null;
        this.detailRows = new DataTable(StringTable.GetString2(-1716596438));
        this.detailRows.Columns.Add(StringTable.GetString2(-1716777419));
        this.detailRows.Columns.Add(StringTable.GetString2(-1717118314));
        this.detailRows.Columns.Add(StringTable.GetString2(-1716737392));
        this.detailRows.Columns.Add(StringTable.GetString2(-1716729436));
        this.detailRows.Columns.Add(StringTable.GetString2(-1717147871));
        this.detailRows.Columns.Add(StringTable.GetString2(-1717070241));
        this.detailRows.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }

    /// <summary>
    /// Column for column the same as the tax table. The two differ only in which field holds them.
    /// </summary>
    private void CreateChargeTable()
    {
        this.chargeTable = null;
        this.chargeTable = new DataTable(StringTable.GetString2(-1716596438));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1717118314));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1717147871));
        this.chargeTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
    }

    /// <summary>
    /// Builds a 14-column table with 4 decimal columns. Several of its column keys also appear in
    /// the line-item table, so values can be copied between matching column names.
    /// </summary>
    private void CreateSummaryTable()
    {
        this.itemTable = null;
        this.itemTable = new DataTable(StringTable.GetString2(-1717565918));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716777419));
        this.itemTable.Columns.Add(StringTable.GetString2(-1717117305));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716606064));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716776633));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716737392));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716603617));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716748054));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716729448));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
        this.itemTable.Columns.Add(StringTable.GetString2(-1717565948));
        this.itemTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
    }

    /// <summary>
    /// Sets button availability, primary-button image and text, window caption and read-only state
    /// from editMode. A value outside the four cases changes nothing.
    /// </summary>
    private void ApplyModeButtons()
    {
        switch (this.editMode)
        {
            // New: the primary button gets the refresh image and the caption uses mode 1 with no
            // document part. All line, item, delete and move buttons are disabled, and the form is
            // made editable.
            case BeepPlayer.EditMode.New:
                this.deleteLineButton.Enabled = false;
                this.editLineButton.Enabled = false;
                this.primaryButton.Enabled = true;
                this.closeButton.Enabled = true;
                this.editItemButton.Enabled = false;
                this.deleteButton.Enabled = false;
                this.moveUpButton.Enabled = false;
                this.copyButton.Enabled = true;
                this.historyButton.Enabled = true;
                this.primaryButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717544134), StringTable.GetString2(-1716527699), string.Empty);
                this.primaryButton.Text = StringTable.GetString2(-1716773378);
                this.ApplyReadOnlyState(false);
                break;

            // Edit: line delete and edit are enabled, the primary button gets the delete image,
            // and the caption includes documentNumber. editItemButton, deleteButton and
            // moveUpButton are not touched, so they keep their state from the designer or an
            // earlier call.
            case BeepPlayer.EditMode.Edit:
                this.deleteLineButton.Enabled = true;
                this.editLineButton.Enabled = true;
                this.primaryButton.Enabled = true;
                this.closeButton.Enabled = true;
                this.copyButton.Enabled = true;
                this.historyButton.Enabled = true;
                this.primaryButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717544174), StringTable.GetString2(-1716527699), this.documentNumber);
                this.primaryButton.Text = StringTable.GetString2(-1716765309);
                break;

            // Copy: identical to Edit except that closeButton is disabled.
            case BeepPlayer.EditMode.Copy:
                this.deleteLineButton.Enabled = true;
                this.editLineButton.Enabled = true;
                this.primaryButton.Enabled = true;
                this.closeButton.Enabled = false;
                this.copyButton.Enabled = true;
                this.historyButton.Enabled = true;
                this.primaryButton.Image = Resources.delete;
                BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717544174), StringTable.GetString2(-1716527699), this.documentNumber);
                this.primaryButton.Text = StringTable.GetString2(-1716765309);
                break;

            // View: everything except deleteLineButton is disabled. ResetForm runs before the
            // primary button's text is set. The form is then made read-only and the status text is
            // updated.
            case BeepPlayer.EditMode.View:
                this.deleteLineButton.Enabled = true;
                this.editLineButton.Enabled = false;
                this.primaryButton.Enabled = false;
                this.closeButton.Enabled = false;
                this.editItemButton.Enabled = false;
                this.deleteButton.Enabled = false;
                this.moveUpButton.Enabled = false;
                this.copyButton.Enabled = false;
                this.historyButton.Enabled = false;
                this.primaryButton.Image = Resources.refresh_16;
                BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717544134), StringTable.GetString2(-1716527699), string.Empty);
                this.ResetForm();
                this.primaryButton.Text = StringTable.GetString2(-1716773378);
                this.ApplyReadOnlyState(true);
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }
}

/*
 * Builds and drives a DevExpress entry form that edits one document made of header fields and grid
 * lines. Each constructor creates its services from SharedState.CurrentSession and then calls
 * ApplyFormMode, which sets button states and the caption for the chosen mode. OnFormLoad loads
 * the content for that mode and then sets control visibility from Settings2.ailt and an access
 * check. The Create*Table methods replace the form's in-memory DataTables with empty ones of a
 * fixed schema. LoadHeadless or LoadHeadlessCopy runs the same load without the form being shown,
 * and SaveHeadless or PostHeadless then saves and clears the busy flag.
 */
using iResLib.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{ 
	string defaultSource = string.Empty;
	
	
	/// <summary>
	/// Created in both constructors from SharedState.CurrentSession, as are priceCalculator,
	/// accountService and customerService. The other service fields are built without the session.
	/// </summary>
	private PostgresAccess dataAccess;
	
	private LookupService accountService;
	
	private LookupBinder documentLoader;
	
	private LookupProvider printer;
	
	/// <summary>
	/// A ProfileStore built from defaultOwner, so defaultOwner must be set before it is created.
	/// </summary>
	private ProfileStore recordLocker;
	
	private PriceCalculator2 priceCalculator;
	
	private TransactionRepository auditLog;
	
	private CommissionCalculator permissions;
	
	private RecordLookup customerService;
	
	/// <summary>
	/// Replaced by CreateGridTable. PostHeadless clears it and sets it to null, so any code that
	/// runs after a headless post must not expect it to exist.
	/// </summary>
	private DataTable gridTable;
	
	private DataTable componentTable;
	
	private DataTable alternateTable;
	
	private DataTable auditTable;
	
	/// <summary>
	/// Set back to 0 each time CreateGridTable builds a new grid table.
	/// </summary>
	private int entryCounter;
	
	private int selectedIndex;
	
	/// <summary>
	/// A new StatusUpdater on amountLabel is created and started on every run of OnFormLoad. A
	/// second load replaces the reference to the earlier one.
	/// </summary>
	private StatusUpdater openedSearch;
	
	private bool isAddingRow;
	
	private bool dataLoaded;
	
	private bool isSaved;
	
	private string calculationBasis = StringTable.GetString2(-1716772351);
	
	private string customerName = string.Empty;
	
	private string baseCode = string.Empty;
	
	private string pendingPhone = string.Empty;
	
	private bool isLoaded = true;
	
	private string confirmText = StringTable.GetString2(-1716715332);
	
	private string cancelText = StringTable.GetString2(-1716715410);
	
	private string warningText = StringTable.GetString2(-1716777383);
	
	private Bootstrapper accessChecker;
	
	/// <summary>
	/// Holds the permName passed to either constructor. It is used to build recordLocker.
	/// </summary>
	private string defaultOwner = string.Empty;
	
	/// <summary>
	/// ApplyFormMode compares userRole with this value. When they match in Edit or Revise mode,
	/// editButton is disabled.
	/// </summary>
	private string emptyMarker = StringTable.GetString2(-1717541662);
	
	private decimal basePrice;
	
	private string userRole = string.Empty;
	
	/// <summary>
	/// Set to seqNo by the edit constructor. OnFormLoad passes it to LoadDocument, and
	/// ApplyFormMode shows it in the Edit and Revise captions.
	/// </summary>
	private string currentFile = string.Empty;
	
	private string lineReference = string.Empty;
	
	private System.DateTime createdAt = System.DateTime.Now;
	
	private string groupFilter = string.Empty;
	
	private string pendingReference = string.Empty;
	
	private string pendingTaxNumber = string.Empty;
	
	private string currencyRate = string.Empty;
	
	private string pendingStatus = string.Empty;
	
	private string defaultStatusText = string.Empty;
	
	private string detailKind = string.Empty;
	
	private string pendingLocation = string.Empty;
	
	private string pendingOwner = string.Empty;
	
	private string ledgerCode = string.Empty;
	
	private string accountCode = string.Empty;
	
	private string paymentTerms = string.Empty;
	
	private string invoiceGroup = string.Empty;
	
	private string pendingTarget = string.Empty;
	
	private string pendingKind = string.Empty;
	
	private string pendingLevel = string.Empty;
	
	private string exportFolder = string.Empty;
	
	private string pendingFlag = string.Empty;
	
	private string pendingTag = string.Empty;
	
	private string detailCode = string.Empty;
	
	private string detailGroup = string.Empty;
	
	private string detailRegion = string.Empty;
	
	private string detailZone = string.Empty;
	
	private string detailKeyOne = string.Empty;
	
	private string detailKeyTwo = string.Empty;
	
	private string detailKeyThree = string.Empty;
	
	private string detailKeyFour = string.Empty;
	
	private decimal baseAmountOne;
	
	private decimal baseAmountTwo;
	
	private decimal baseAmountThree;
	
	private decimal balanceDue;
	
	private string pendingSearch = string.Empty;
	
	private string pendingFilter = string.Empty;
	
	private string pendingFrom = string.Empty;
	
	private string pendingTo = string.Empty;
	
	private string pendingPeriod = string.Empty;
	
	private string pendingGroup = string.Empty;
	
	private string pendingSort = string.Empty;
	
	private string pendingRank = string.Empty;
	
	private string pendingScore = string.Empty;
	
	private int lastRowIndex = -1;
	
	private int lastColumnIndex = -1;
	
	private string pendingMessage = string.Empty;
	
	private string pendingLabel = string.Empty;
	
	private string pendingTitle = string.Empty;
	
	private string pendingDetail = string.Empty;
	
	private string pendingSummary = string.Empty;
	
	private string pendingCaption = string.Empty;
	
	private string pendingFootnote = string.Empty;
	
	private string pendingSignature = string.Empty;
	
	private string pendingStamp = string.Empty;
	
	private string pendingToken = string.Empty;
	
	private string pendingSeal = string.Empty;
	
	private decimal savedBaseAmount;
	
	private decimal creditLimit;
	
	private decimal minimumCharge;
	
	private bool isReadOnly;
	
	private int pageNumber;
	
	private int pageSize = 0;
	
	private int pageCount = 0;
	
	private int rowsPerPage;
	
	private int visibleRows;
	
	private int hiddenRows;
	
	private int lineCount;
	
	private int errorCount;
	
	private decimal subtotalAmount = 0;
	
	private decimal depositAmount = 0;
	
	private decimal refundAmount = 0;
	
	private decimal adjustmentAmount = 0;
	
	private decimal roundingAmount = 0;
	
	private decimal componentAmount1 = 0;
	
	private decimal componentAmount2 = 0;
	
	private decimal componentAmount3 = 0;
	
	private decimal componentAmount4 = 0;
	
	private decimal componentAmount5 = 0;
	
	private decimal componentAmount6 = 0;
	
	private string partCode = string.Empty;
	
	private string partName = string.Empty;
	
	private string partGroup = string.Empty;
	
	private string partDescription = string.Empty;
	
	private string partUnit = string.Empty;
	
	private string partSource = string.Empty;
	
	private decimal costAmount;
	
	private System.DateTime documentDate = System.DateTime.Today;
	
	private RecordData currentItem = new RecordData();
	
	private RecordData redoStack = new RecordData();
	
	private RecordParser changeTracker = new RecordParser();
	
	/// <summary>
	/// Starts as New. The edit constructor and both headless save methods set it to Edit.
	/// ApplyFormMode and OnFormLoad branch on it.
	/// </summary>
	private BeepPlayer.EditMode formMode = BeepPlayer.EditMode.New;
	
	private string cancelPrompt = StringTable.GetString2(-1716766411);
	
	private bool hasChanges = false;
	
	/// <summary>
	/// UpdateCommissionControls treats any value that is not blank after trimming as present, and
	/// then locks cancelWaitButton.
	/// </summary>
	private string pendingReference2 = string.Empty;
	
	private string lastCustomer = string.Empty;
	
	private bool refreshPending = false;
	
	private bool hasPendingEdit = true;
	
	private bool needsRecalc = true;
	
	private bool isFlagged = false;
	
	private decimal quantityTotal = 0;
	
	private decimal quantity = 0;
	
	private decimal discountAmount = 0;
	
	private decimal packageCount = 0;
	
	private decimal netAmount = 0;
	
	private string exportPath = string.Empty;
	
	private decimal openingBalance = 0;
	
	private decimal closingBalance = 0;
	
	private decimal minimumStock = 0;
	
	private decimal maximumStock = 0;
	
	private decimal reorderLevel = 0;
	
	private decimal marginAmount = 0;
	
	private decimal profitAmount = 0;
	
	private string importPath = string.Empty;
	
	/// <summary>
	/// LoadHeadlessCopy sets this to true before loading, LoadHeadless sets it to false after
	/// loading, and both headless save methods set it to true before saving.
	/// </summary>
	private bool isCopy = false;
	
	private bool isCopyMode = false;
	
	/// <summary>
	/// Set true by both headless loads and cleared by SaveHeadless and PostHeadless once their save
	/// call returns.
	/// </summary>
	private bool isBusy = false;
	
	/// <summary>
	/// Starts true. Both headless loads set it to false before calling OnFormLoad.
	/// </summary>
	private bool suppressEvents = true;
	
	private bool skipValidation = false;
	
	private bool isBatchMode = false;
	
	private bool isPrinting = false;
	
	private bool hasChanges2 = false;
	
	private decimal averageCost = 0;
	
	private string memo = string.Empty;
	
	private decimal standardCost = 0;
	
	private string remarkText = string.Empty;
	
	private decimal handlingFee = 0;
	
	private string fallbackText = string.Empty;
	
	private decimal netPrice = 0;
	
	private string noteText = string.Empty;
	
	private string selectedStatus = string.Empty;
	
	public string caption = string.Empty;
	
	private DevExpress.XtraEditors.PanelControl buttonPanel;
	
	private Panel mainPanel;
	
	private DevExpress.XtraEditors.SimpleButton confirmButton;
	
	private DevExpress.XtraEditors.SimpleButton cancelButton;
	
	private DevExpress.XtraEditors.SimpleButton deleteButton;
	
	private DevExpress.XtraGrid.GridControl gridControl;

	private DevExpress.XtraGrid.Views.Grid.GridView gridView;

	private DevExpress.XtraEditors.DateEdit dateEdit;

	private DevExpress.XtraEditors.TextEdit referenceEdit;

	private DevExpress.XtraEditors.ComboBoxEdit categoryCombo;

	private DevExpress.XtraEditors.TextEdit clockEdit;

	private DevExpress.XtraEditors.TextEdit addressField;

	private DevExpress.XtraEditors.TextEdit amountEdit;

	private DevExpress.XtraEditors.TextEdit percentEdit;

	private DevExpress.XtraEditors.TextEdit amountEdit2;

	private DevExpress.XtraEditors.TextEdit notesField;

	private DevExpress.XtraEditors.TextEdit amountEdit3;

	private DevExpress.XtraEditors.TextEdit baseEdit;

	private DevExpress.XtraEditors.LabelControl codeLabel;

	private DevExpress.XtraEditors.LabelControl phoneLabel;

	private DevExpress.XtraEditors.LabelControl totalLabel;

	private DevExpress.XtraEditors.LabelControl balanceLabel;

	private GridColumn idColumn;

	private GridColumn nameColumn;

	private GridColumn codeColumn;

	private GridColumn dateColumn;

	private GridColumn amountColumn;

	private GridColumn statusColumn;

	private GridColumn notesColumn;

	private GridColumn indexColumn;

	private DevExpress.XtraEditors.SimpleButton addButton;

	private DevExpress.XtraEditors.SimpleButton editButton;

	private DevExpress.XtraEditors.SimpleButton saveButton;

	private DevExpress.XtraEditors.SimpleButton addButton2;

	private GridColumn lineColumn;

	private GridColumn quantityColumn;

	private System.Windows.Forms.Timer refreshTimer;

	private PictureEdit picturePreview;

	private TextEdit rateEdit;

	private RepositoryItemTextEdit codeEdit;

	private RepositoryItemTextEdit nameEdit;

	private RepositoryItemTextEdit amountEdit4;

	private TextEdit extraEdit;

	private GridColumn priceColumn;

	private RepositoryItemTextEdit descriptionEdit;

	private TextEdit codeEdit2;

	private SimpleButton editButton2;

	private GridColumn categoryColumn;

	private LookUpEdit customerLookUp;

	private GridColumn supplierColumn;

	private Panel topPanel;

	private Panel middlePanel;

	private Panel bottomPanel;

	private Panel sidePanel;

	private DevExpress.XtraEditors.LabelControl statusLabel;

	private DevExpress.XtraEditors.LabelControl supplierLabel;

	private DevExpress.XtraEditors.LabelControl dateLabel;

	private DevExpress.XtraEditors.LabelControl periodLabel;

	private DevExpress.XtraEditors.LabelControl statusLabel2;

	private DevExpress.XtraEditors.LabelControl typeLabel;

	private DevExpress.XtraEditors.LabelControl userLabel;

	private GridColumn extraColumn;

	private DevExpress.XtraEditors.TextEdit descriptionEdit2;

	private DevExpress.XtraEditors.SimpleButton copyButton;

	private DevExpress.XtraEditors.SimpleButton moveButton;

	private DevExpress.XtraEditors.SimpleButton exportButton;

	private RepositoryItemTextEdit unitEdit;

	private DevExpress.XtraEditors.LabelControl unitLabel;

	private DevExpress.XtraEditors.ComboBoxEdit statusCombo;

	private RepositoryItemComboBox repositoryComboBox;

	private RepositoryItemTextEdit remarksEdit;

	private DevExpress.XtraEditors.LabelControl remarksLabel;

	private LookUpEdit locationLookup;

	private SimpleButton browseButton;

	private Panel headerPanel;

	private Panel footerPanel;

	private XtraTabControl tabControl;

	private XtraTabPage detailsTab;

	private XtraTabPage historyTab;

	private GridColumn historyDateColumn;

	private GridColumn historyUserColumn;

	private GridColumn historyActionColumn;

	private RepositoryItemTextEdit historyEdit;

	private RepositoryItemTextEdit historyNotesEdit;

	private RepositoryItemTextEdit historyRefEdit;

	private GridColumn historyAmountColumn;

	private SimpleButton previousButton;

	private SimpleButton applyButton;

	private DevExpress.XtraEditors.LabelControl pageLabel;

	private DevExpress.XtraEditors.LabelControl countLabel;

	private DevExpress.XtraEditors.TextEdit codeEdit3;

	private DevExpress.XtraEditors.TextEdit barcodeEdit;

	private DevExpress.XtraEditors.SimpleButton applyButton2;

	private DevExpress.XtraEditors.SimpleButton resetButton;

	private DevExpress.XtraEditors.SimpleButton exportAllButton;

	private DevExpress.XtraEditors.TextEdit balanceEdit;

	private DevExpress.XtraEditors.SimpleButton firstButton;

	private DevExpress.XtraEditors.SimpleButton lastButton;

	private DevExpress.XtraEditors.SimpleButton editButton3;

	private DevExpress.XtraEditors.SimpleButton detailsButton;

	private DevExpress.XtraEditors.LabelControl amountLabel;

	private GridColumn lineNoColumn;

	private GridColumn lineTotalColumn;
	
	private ComboBoxEdit modeCombo;
	
	private LabelControl reasonLabel;
	
	private GridColumn sortColumn;
	
	private GridColumn groupColumn;
	
	private GridColumn rankColumn;
	
	private GridColumn scoreColumn;
	
	private SimpleButton deleteButton2;
	
	private SimpleButton archiveButton;

	private GridColumn tagColumn;

	private GridColumn commentColumn;

	private GridColumn createdColumn;

	private GridColumn modifiedColumn;

	private GridColumn modifiedByColumn;

	/// <summary>
	/// Hidden at the start of every OnFormLoad. Only UpdateCommissionControls shows it again,
	/// together with cancelWaitButton.
	/// </summary>
	private LabelControl ModeCaptionEdit;

	private SimpleButton cancelWaitButton;

	private GridColumn versionColumn;

	private GridColumn checkedColumn;

	private GridColumn approvedColumn;

	private TextEdit codeEdit4;

	private GridColumn kindColumn;

	private SimpleButton clearButton;

	private LabelControl hintLabel;

	private TextEdit memoField;

	private GridColumn sourceColumn;

	private GridColumn targetColumn;
	
	private RepositoryItemDateEdit dueDateEdit;

	private GridColumn dueDateColumn;

	private SimpleButton importButton;

	private LabelControl messageLabel;

	private TextEdit codeEdit5;

	private GridColumn levelColumn;

	private GridColumn channelColumn;

	private ComboBoxEdit noteCombo;

	private GridColumn flagColumn;

	private RepositoryItemTextEdit descriptionEdit22;

	private IContainer components;
	
	/// <summary>
	/// New-document constructor. InitializeComponent must run first because ApplyFormMode sets
	/// properties on controls that it creates.
	/// </summary>
	public EntryForm3(string permName) : base()
	{
		InitializeComponent();
		defaultOwner = permName;
		formMode = BeepPlayer.EditMode.New;
		dataAccess = new PostgresAccess(SharedState.CurrentSession);
		priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		recordLocker = new ProfileStore(defaultOwner);
		this.accountService = new LookupService(SharedState.CurrentSession);
		customerService = new RecordLookup(SharedState.CurrentSession);
		documentLoader = new LookupBinder();
		printer = new LookupProvider();
		auditLog = new TransactionRepository();
		accessChecker = new Bootstrapper();
		this.permissions = new CommissionCalculator();
		// formMode is already New here, so ApplyFormMode takes its New branch, which also calls
		// SetReadOnly(false).
		this.ApplyFormMode();
		this.currentFile = string.Empty;
		this.hasChanges = false;
	}
	
	/// <summary>
	/// Edit constructor. seqNo is kept in currentFile so that OnFormLoad can later pass it to
	/// LoadDocument.
	/// </summary>
	public EntryForm3(string seqNo, string permName) : base()
	{
		this.InitializeComponent();
		this.defaultOwner = permName;
		this.formMode = BeepPlayer.EditMode.Edit;
		this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.recordLocker = new ProfileStore(this.defaultOwner);
		this.accountService = new LookupService(SharedState.CurrentSession);
		this.customerService = new RecordLookup(SharedState.CurrentSession);
		this.documentLoader = new LookupBinder();
		this.printer = new LookupProvider();
		this.auditLog = new TransactionRepository();
		this.accessChecker = new Bootstrapper();
		this.permissions = new CommissionCalculator();
		// formMode is set to Edit above, so ApplyFormMode sets up the Edit buttons and caption. In
		// Edit mode it does not change editButton2.
		this.ApplyFormMode();
		currentFile = seqNo;
		hasChanges = false;
	}
	
	/// <summary>
	/// Runs the form's load logic without showing the form. OnFormLoad does not read sender or e,
	/// so passing null for both works.
	/// </summary>
	public void LoadHeadless()
	{
		suppressEvents = false;
		isBusy = true;
		// The flags are set before OnFormLoad so that anything checking them during the load sees
		// the headless values.
		skipValidation = true;
		OnFormLoad(null, null);
		// isCopy is reset only after the load, so during the load it keeps whatever value it had
		// before this call.
		isCopy = false;
	}
	
	/// <summary>
	/// Same headless load as LoadHeadless, except isCopy and isCopyMode are set to true before the
	/// load instead of after.
	/// </summary>
	public void LoadHeadlessCopy()
	{
		suppressEvents = false;
		isBusy = true;
		isCopy = true;
		isCopyMode = true;
		skipValidation = true;
		OnFormLoad(null, null);
	}
	
	/// <summary>
	/// formMode is assigned directly, without calling ApplyFormMode, so the buttons keep the states
	/// they had before.
	/// </summary>
	public int SaveHeadless(out string message)
	{
		formMode = BeepPlayer.EditMode.Edit;
		isCopy = true;
		// Passes SaveEntry's return code and message straight to the caller. isBusy is cleared
		// only after SaveEntry returns.
		int result = SaveEntry(false, false, out message);
		isBusy = false;
		return result;
	}
	
	/// <summary>
	/// Posts through AddJournalLine with the same Edit mode and copy flag as SaveHeadless, then
	/// discards both line tables.
	/// </summary>
	public int PostHeadless(out string message)
	{
		formMode = BeepPlayer.EditMode.Edit;
		isCopy = true;
		int result = AddJournalLine(false, out message);
		// The empty catch swallows any exception here. If gridTable is already null, Clear throws
		// before componentTable is cleared, so componentTable keeps its reference.
		try
		{
			gridTable.Clear();
			componentTable.Clear();
			gridTable = null;
			componentTable = null;
		}
		catch (System.Exception)
		{
		}
		isBusy = false;
		return result;
	}
	
	private void OnFormLoad(object sender, System.EventArgs e)
	{
		// Both controls start hidden on every load. UpdateCommissionControls can show them again
		// when CommissionCalculator.ExtraOption is set.
		cancelWaitButton.Visible = false;
		ModeCaptionEdit.Visible = false;
		// New prepares a temporary entry and Edit loads currentFile. Revise and View load nothing
		// here.
		if (formMode == BeepPlayer.EditMode.New)
		{
			PrepareTemporaryEntry();
		}
		else if (formMode == BeepPlayer.EditMode.Edit)
		{
			// SetReadOnly(false) runs before LoadDocument, so the loaded values go into editable
			// controls.
			SetReadOnly(false);
			LoadDocument(currentFile);
		}
		// The four controls are only hidden, never shown, so when Settings2.ailt is true they keep
		// their designer visibility.
		if (!Settings2.ailt)
		{
			this.categoryCombo.Visible = false;
			rateEdit.Visible = false;
			typeLabel.Visible = false;
			statusLabel2.Visible = false;
		}
		// Runs after the Settings2.ailt visibility changes, so the layout is reset with those four
		// controls already hidden or left in place.
		ResetLayout();
		openedSearch = new StatusUpdater(amountLabel);
		openedSearch.Start();
		BeepPlayer.ApplyStyle(buttonPanel);
		BeepPlayer.ApplyStyle(saveButton);
		BeepPlayer.ApplyStyle(deleteButton);
		BeepPlayer.ApplyStyle(confirmButton);
		BeepPlayer.ApplyStyle(editButton);
		BeepPlayer.ApplyStyle(cancelButton);
		BeepPlayer.ApplyStyle(applyButton);
		BeepPlayer.ApplyStyle(firstButton);
		BeepPlayer.ApplyStyle(lastButton);
		BeepPlayer.ApplyStyle(gridView);
		BeepPlayer.ApplyStyle(idColumn);
		BeepPlayer.ApplyStyle(nameColumn);
		BeepPlayer.ApplyStyle(codeColumn);
		BeepPlayer.ApplyStyle(priceColumn);
		BeepPlayer.ApplyStyle(dateColumn);
		BeepPlayer.ApplyStyle(checkedColumn);
		BeepPlayer.ApplyStyle(amountColumn);
		BeepPlayer.ApplyStyle(lineNoColumn);
		BeepPlayer.ApplyStyle(modifiedByColumn);
		BeepPlayer.ApplyStyle(lineTotalColumn);
		BeepPlayer.ApplyStyle(statusColumn);
		BeepPlayer.ApplyStyle(notesColumn);
		BeepPlayer.ApplyStyle(historyDateColumn);
		BeepPlayer.ApplyStyle(historyUserColumn);
		BeepPlayer.ApplyStyle(historyActionColumn);
		BeepPlayer.ApplyStyle(indexColumn);
		BeepPlayer.ApplyStyle(extraColumn);
		BeepPlayer.ApplyStyle(targetColumn);
		BeepPlayer.ApplyStyle(dueDateColumn);
		// With View access the eleven controls below are shown and the method returns early.
		// Without it, the same eleven are hidden. Any code added after this check runs only for
		// users without access.
		if (accessChecker.HasAccess(StringTable.GetString2(-1717565829), Bootstrapper.AccessLevel.View, false))
		{
			phoneLabel.Visible = true;
			amountEdit.Visible = true;
			notesField.Visible = true;
			exportButton.Visible = true;
			codeLabel.Visible = true;
			applyButton2.Visible = true;
			archiveButton.Visible = true;
			extraEdit.Visible = true;
			moveButton.Visible = true;
			reasonLabel.Visible = true;
			modeCombo.Visible = true;
			return;
		}
		phoneLabel.Visible = false;
		amountEdit.Visible = false;
		notesField.Visible = false;
		exportButton.Visible = false;
		codeLabel.Visible = false;
		applyButton2.Visible = false;
		archiveButton.Visible = false;
		extraEdit.Visible = false;
		moveButton.Visible = false;
		reasonLabel.Visible = false;
		modeCombo.Visible = false;
	}
	
	/// <summary>
	/// Replaces gridTable with an empty 39-column table. Columns added without a type are strings,
	/// which is the DataTable default, so the schema holds 21 strings, 16 decimals, one bool and
	/// one DateTime.
	/// </summary>
	private void CreateGridTable()
	{
		// A previous table is discarded, not cleared. Anything still bound to the old instance
		// keeps pointing at it until it is rebound.
		gridTable = null;
		gridTable = new DataTable(StringTable.GetString2(-1716737363));
		// The first column key here is also the first column of the alternate, component and audit
		// tables. Changing that StringTable entry renames the column in all four tables.
		gridTable.Columns.Add(StringTable.GetString2(-1716777419));
		gridTable.Columns.Add(StringTable.GetString2(-1716737392));
		gridTable.Columns.Add(StringTable.GetString2(-1716606064));
		gridTable.Columns.Add(StringTable.GetString2(-1716776633));
		gridTable.Columns.Add(StringTable.GetString2(-1716760493));
		gridTable.Columns.Add(StringTable.GetString2(-1716729436));
		gridTable.Columns.Add(StringTable.GetString2(-1716748054));
		gridTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716729448));
		gridTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716697675), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716697740), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716697805), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1717063451));
		gridTable.Columns.Add(StringTable.GetString2(-1716729209));
		gridTable.Columns.Add(StringTable.GetString2(-1716764765));
		gridTable.Columns.Add(StringTable.GetString2(-1717079434));
		gridTable.Columns.Add(StringTable.GetString2(-1716606077));
		gridTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716606088));
		gridTable.Columns.Add(StringTable.GetString2(-1716606126));
		gridTable.Columns.Add(StringTable.GetString2(-1716604656));
		gridTable.Columns.Add(StringTable.GetString2(-1717538288));
		gridTable.Columns.Add(StringTable.GetString2(-1717538304), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1717535248));
		gridTable.Columns.Add(StringTable.GetString2(-1717535264));
		gridTable.Columns.Add(StringTable.GetString2(-1716558952), typeof(bool));
		gridTable.Columns.Add(StringTable.GetString2(-1717565887), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(System.DateTime));
		gridTable.Columns.Add(StringTable.GetString2(-1716605652));
		gridTable.Columns.Add(StringTable.GetString2(-1716554711));
		gridTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
		gridTable.Columns.Add(StringTable.GetString2(-1717565903), typeof(decimal));
		entryCounter = 0;
	}
	
	/// <summary>
	/// Builds a six-column table whose last column is a decimal. It uses the same table-name key as
	/// componentTable.
	/// </summary>
	private void CreateAlternateTable()
	{
		alternateTable = null;
		alternateTable = new DataTable(StringTable.GetString2(-1716596438));
		alternateTable.Columns.Add(StringTable.GetString2(-1716777419));
		alternateTable.Columns.Add(StringTable.GetString2(-1717118314));
		alternateTable.Columns.Add(StringTable.GetString2(-1716737392));
		alternateTable.Columns.Add(StringTable.GetString2(-1716729436));
		alternateTable.Columns.Add(StringTable.GetString2(-1717147871));
		alternateTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}
	
	/// <summary>
	/// Has the alternate table's schema plus one extra string column, inserted just before the
	/// final decimal column, for seven columns in all.
	/// </summary>
	private void CreateComponentTable()
	{
		componentTable = null;
		componentTable = new DataTable(StringTable.GetString2(-1716596438));
		componentTable.Columns.Add(StringTable.GetString2(-1716777419));
		componentTable.Columns.Add(StringTable.GetString2(-1717118314));
		componentTable.Columns.Add(StringTable.GetString2(-1716737392));
		componentTable.Columns.Add(StringTable.GetString2(-1716729436));
		componentTable.Columns.Add(StringTable.GetString2(-1717147871));
		componentTable.Columns.Add(StringTable.GetString2(-1717070241));
		componentTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}
	
	/// <summary>
	/// Replaces auditTable with an empty 14-column table, of which 4 are decimals and the rest
	/// strings. It shares several column keys with gridTable.
	/// </summary>
	private void CreateAuditTable()
	{
		auditTable = null;
		auditTable = new DataTable(StringTable.GetString2(-1717565918));
		auditTable.Columns.Add(StringTable.GetString2(-1716777419));
		auditTable.Columns.Add(StringTable.GetString2(-1717117305));
		auditTable.Columns.Add(StringTable.GetString2(-1716606064));
		auditTable.Columns.Add(StringTable.GetString2(-1716776633));
		auditTable.Columns.Add(StringTable.GetString2(-1716737392));
		auditTable.Columns.Add(StringTable.GetString2(-1716729436));
		auditTable.Columns.Add(StringTable.GetString2(-1716603617));
		auditTable.Columns.Add(StringTable.GetString2(-1716748054));
		auditTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		auditTable.Columns.Add(StringTable.GetString2(-1716729448));
		auditTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		auditTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
		auditTable.Columns.Add(StringTable.GetString2(-1717565948));
		auditTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
	}
	
	/// <summary>
	/// Sets button states, the confirm button's image and text, and the form caption from formMode.
	/// A value other than the four handled cases changes nothing.
	/// </summary>
	private void ApplyFormMode()
	{
		switch (formMode)
		{
		case BeepPlayer.EditMode.New:
		{
			// New disables save and both edit buttons, so no edit or save can start before the
			// document exists, and makes the fields editable.
			saveButton.Enabled = false;
			editButton.Enabled = false;
			confirmButton.Enabled = true;
			deleteButton.Enabled = true;
			editButton2.Enabled = false;
			applyButton.Enabled = true;
			firstButton.Enabled = true;
			lastButton.Enabled = true;
			editButton3.Enabled = true;
			confirmButton.Image = Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717535266), StringTable.GetString2(-1716530339), string.Empty);
			confirmButton.Text = StringTable.GetString2(-1716773378);
			SetReadOnly(false);
			break;
		}
		// Edit leaves editButton2 unchanged, so it keeps whatever state an earlier mode gave it.
		case BeepPlayer.EditMode.Edit:
		{
			saveButton.Enabled = true;
			editButton.Enabled = true;
			confirmButton.Enabled = true;
			deleteButton.Enabled = true;
			applyButton.Enabled = true;
			firstButton.Enabled = true;
			lastButton.Enabled = true;
			editButton3.Enabled = true;
			confirmButton.Image = Resources.delete;
			// The caption receives currentFile as it stands when this runs, so a later change to
			// currentFile does not update it.
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717535284), StringTable.GetString2(-1716530339), currentFile);
			confirmButton.Text = StringTable.GetString2(-1716765309);
			if (userRole == emptyMarker)
			{
				editButton.Enabled = false;
			}
			break;
		}
		// Same as Edit except that deleteButton is disabled.
		case BeepPlayer.EditMode.Revise:
		{
			saveButton.Enabled = true;
			editButton.Enabled = true;
			confirmButton.Enabled = true;
			deleteButton.Enabled = false;
			applyButton.Enabled = true;
			firstButton.Enabled = true;
			lastButton.Enabled = true;
			editButton3.Enabled = true;
			confirmButton.Image = Resources.delete;
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717535284), StringTable.GetString2(-1716530339), currentFile);
			confirmButton.Text = StringTable.GetString2(-1716765309);
			if (userRole == emptyMarker)
			{
				editButton.Enabled = false;
			}
			break;
		}
		// View clears the form and then makes it read-only. Only save, first and last stay
		// enabled.
		case BeepPlayer.EditMode.View:
		{
			saveButton.Enabled = true;
			editButton.Enabled = false;
			confirmButton.Enabled = false;
			deleteButton.Enabled = false;
			editButton2.Enabled = false;
			applyButton.Enabled = false;
			firstButton.Enabled = true;
			lastButton.Enabled = true;
			editButton3.Enabled = false;
			confirmButton.Image = Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717535266), StringTable.GetString2(-1716530339), string.Empty);
			ClearForm();
			confirmButton.Text = StringTable.GetString2(-1716773378);
			SetReadOnly(true);
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
			break;
		}
		}
	}

	/// <summary>
	/// Does nothing unless CommissionCalculator.ExtraOption is set, and it never hides the two
	/// controls again. When it is set, the controls are shown and their enabled state follows
	/// pendingReference2.
	/// </summary>
	private void UpdateCommissionControls()
	{
		if (CommissionCalculator.ExtraOption)
		{
			cancelWaitButton.Visible = true;
			ModeCaptionEdit.Visible = true;
			// For example, a pendingReference2 of three spaces trims to empty, so the else branch
			// runs and re-enables the controls.
			if (!pendingReference2.Trim().Equals(string.Empty))
			{
				cancelWaitButton.Enabled = false;
				// Only CalcMode 2 also locks or unlocks percentEdit and amountEdit3. With any
				// other mode those two controls are left as they are.
				if (CommissionCalculator.CalcMode == 2)
				{
					percentEdit.Enabled = false;
					amountEdit3.Enabled = false;
				}
			}
			else
			{
				cancelWaitButton.Enabled = true;
				if (CommissionCalculator.CalcMode == 2)
				{
					percentEdit.Enabled = true;
					amountEdit3.Enabled = true;
				}
			}
		}
	}
}

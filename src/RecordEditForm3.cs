/*
 * Drives a DevExpress edit form for one record, used to create a new record, edit an existing one
 * by key, or start a new record from a copy of an existing one. Each constructor builds the same
 * session-bound helpers from SharedState.CurrentSession, then sets currentKey, formMode and
 * isDuplicated, and picks caption kind 1, 2 or 3. On load, OnFormLoad calls ClearInputs, which
 * resets the editors, rebuilds the data tables, fills and binds the lookups, formats the editors
 * and grid columns, and ends with ApplyScreenMode. Only after that does OnFormLoad pass currentKey
 * to LoadDetails, so loaded values are written over a fully reset form. The mode fields formMode
 * and currentStage are shared state that ApplyPendingMode, ResetDetailMode and OnFormLoad read and
 * change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class RecordEditForm3 : XtraForm
{
	/// <summary>
	/// Every constructor creates this and the following helper objects from
	/// SharedState.CurrentSession, so each form instance holds its own set bound to the session
	/// that is current when the form is built.
	/// </summary>
	private PostgresAccess dataService = null;

	private LookupService lookupFiller = null;

	private LookupBinder editBinder = null;

	private PriceCalculator2 priceCalculator = null;

	private RecordLookup codeParser = null;

	private string currentCode = StringTable.GetString2(-1716726847);

	/// <summary>
	/// Key of the record to load. It stays empty for a new record. The key constructors store it,
	/// OnFormLoad passes it to LoadDetails, and ApplyCaption appends it to the caption.
	/// </summary>
	private string currentKey = string.Empty;

	private Bootstrapper accessControl = null;
	
	// Fields
	private bool isDuplicated = false;

	/// <summary>
	/// This counter and the next three are reset to zero on every ClearInputs call.
	/// </summary>
	private int itemCount = 0;

	private int lineCount = 0;

	private int pageCount = 0;

	private int errorCount = 0;

	private bool isModified = false;

	private DataTable itemTable = null;

	private DataTable groupTable = null;

	private DataTable firstTable = null;

	private DataTable secondTable = null;

	private DataTable clientTable = null;

	private DataTable gridTable = null;

	private DataTable detailTable = null;

	private RecordData detailBuffer = new RecordData();

	/// <summary>
	/// ClearInputs resets this to empty, so each load starts without a remembered value.
	/// </summary>
	private string originalPrimary = string.Empty;

	public string SelectedKey = string.Empty;

	private string errorMessage = string.Empty;

	private string lastFilter = string.Empty;

	/// <summary>
	/// Starts as New. The key constructors set Edit, OnFormLoad forces New again for a duplicate,
	/// and ApplyPendingMode turns View into Edit.
	/// </summary>
	private BeepPlayer.EditMode formMode = BeepPlayer.EditMode.New;

	/// <summary>
	/// Tracked separately from formMode. Within this code only ResetDetailMode changes it, and only
	/// from Copy to Edit.
	/// </summary>
	private BeepPlayer.EditMode currentStage = BeepPlayer.EditMode.New;

	/// <summary>
	/// Cleared at the end of ClearInputs, after all lookups and formatting have been applied.
	/// </summary>
	private bool refreshPending = false;

	private bool isLoaded = false;

	private bool isBusy = false;

	private decimal amountLimit = new decimal(0);

	private bool allowEdit = false;

	private bool allowDelete = false;

	private bool allowPrint = false;

	private bool allowExport = false;

	private IContainer components;

	private OpenFileDialog openFileDialog;

	private RepositoryItemComboBox statusComboRepo;

	private RepositoryItemTextEdit codeTextRepo;

	private RepositoryItemTextEdit nameTextRepo;

	private RepositoryItemTextEdit priceTextRepo;

	private RepositoryItemTextEdit quantityTextRepo;

	private RepositoryItemTextEdit totalTextRepo;

	private RepositoryItemTextEdit discountTextRepo;

	private RepositoryItemTextEdit taxTextRepo;

	private RepositoryItemTextEdit weightTextRepo;

	private RepositoryItemTextEdit costTextRepo;

	private RepositoryItemTextEdit stockTextRepo;

	private RepositoryItemTextEdit minTextRepo;

	private RepositoryItemTextEdit maxTextRepo;

	private RepositoryItemTextEdit notesTextRepo;

	private RepositoryItemTextEdit refTextRepo;

	private RepositoryItemTextEdit barcodeTextRepo;

	private RepositoryItemTextEdit phoneTextRepo;

	private SimpleButton cancelButton;

	private Panel buttonPanel;

	private SimpleButton printButton;

	private SimpleButton deleteButton;

	private PanelControl footerPanel;

	private XtraTabPage classificationTabPage;

	private Label firstLabel;

	private LookUpEdit categoryLookup;

	private Label categoryLabel;

	private Label secondLabel;

	private Label statusLabel;

	private LookUpEdit categoryLookup2;

	private LookUpEdit brandLookup;

	private Label regionLabel;

	private Label ownerLabel;

	private Label dateLabel;

	private LookUpEdit categoryLookUp;

	private Label typeLabel;

	private LookUpEdit categoryLookup3;

	private Label colorLabel;

	private Label sizeLabel;

	private Label weightLabel;

	private Label brandLabel;

	private LookUpEdit brandLookup2;

	private LookUpEdit typeLookup;

	private LookUpEdit colorLookup;

	private Label groupLabel;

	private Label seasonLabel;

	private Label ratingLabel;

	private Label sourceLabel;

	private XtraTabPage detailsPage;

	private Label imageLabel;

	private Panel imagePanel;

	private PictureEdit photoPicture;

	private Panel infoPanel;

	private Label infoLabel;

	private SimpleButton browseButton;

	private SimpleButton clearImageButton;

	private LookUpEdit contactLookUp;

	private TextEdit descriptionEdit;

	private Label descriptionLabel;

	private TextEdit amountEdit;

	private Label minimumLabel;

	private XtraTabPage gridTab;

	private GridControl itemGrid;

	private GridView mainGridView;

	private GridColumn idColumn;

	private GridColumn nameColumn;

	private GridColumn codeColumn;

	private GridColumn statusColumn;

	private RepositoryItemComboBox typeComboRepo;

	private GridColumn typeColumn;

	private RepositoryItemTextEdit rateTextRepo;

	private GridColumn rateColumn;

	private RepositoryItemTextEdit rateEditRepo;

	private GridColumn taxColumn;

	private RepositoryItemTextEdit taxEditRepo;

	private GridColumn discountColumn;

	private RepositoryItemTextEdit discountEditRepo;

	private GridColumn totalColumn;

	private RepositoryItemTextEdit totalEditRepo;

	private PanelControl gridFooter;

	private SimpleButton addButton;

	private SimpleButton removeButton;

	private GridView summaryView;

	private XtraTabPage auditPage;

	private CheckEdit activeCheck;

	private LabelControl activeLabel;

	private SimpleButton chooseButton;

	private LabelControl pathLabel;

	private SimpleButton openButton;

	private LabelControl fileLabel;

	private PanelControl optionsPanel;

	private TextEdit fromAmountEdit;

	private LabelControl heightLabel;

	private LabelControl widthLabel;

	private TextEdit toAmountEdit;

	private TextEdit depthEdit;

	private LabelControl depthLabel;

	private TextEdit lengthEdit;

	private TextEdit factorEdit;

	private LabelControl volumeLabel;

	private TextEdit extraCodeEdit;

	private LabelControl marginLabel;

	private TextEdit altCodeEdit;

	private TextEdit codeEdit;

	private LabelControl commentLabel;

	private LabelControl reserveLabel;

	private RadioGroup modeRadio;

	private GridControl mainGrid;

	private GridView itemsGridView;

	private GridColumn variantIdColumn;

	private GridColumn keyColumn;

	private GridColumn codeColumn2;

	private GridColumn nameColumn2;

	private GridColumn countColumn;

	private GridColumn codeColumn3;

	private GridColumn subtitleColumn;

	private GridColumn summaryColumn;

	private GridColumn dateColumn;

	private GridColumn noteColumn;

	private GridColumn remarkColumn;

	private GridColumn altDetailColumn;

	private GridColumn altNoteColumn;

	private GridColumn altRemarkColumn;

	private GridColumn altSummaryColumn;

	private GridColumn altTitleColumn;

	private GridColumn altCodeColumn;

	private GridColumn variantLotColumn;

	private GridColumn variantUnitColumn;

	private GridColumn variantWeightColumn;

	private GridColumn variantVolumeColumn;

	private GridColumn variantTaxColumn;

	private GridColumn sortColumn;

	private GridColumn rowColumn;

	private ComboBoxEdit mainCombo;

	private GridView variantDetailView;

	private XtraTabPage optionsPage;

	private SplitContainerControl detailSplitter;

	private GridControl lineGrid;

	private GridView firstDetailGridView;

	private GridColumn lineIdColumn;

	private GridColumn lineNameColumn;

	private GridColumn lineQtyColumn;

	private GridColumn lineUnitColumn;

	private GridColumn linePriceColumn;

	private RepositoryItemTextEdit linePriceRepo;

	private GridColumn lineTotalColumn;

	private RepositoryItemComboBox lineStatusRepo;

	private GridColumn lineStatusColumn;

	private RepositoryItemTextEdit lineNoteRepo;

	private GridColumn lineNoteColumn;

	private SimpleButton lineAddButton;

	private SplitContainerControl historySplitter;

	private GridControl historyGrid;

	private GridView firstGridView;

	private GridColumn historyIdColumn;

	private GridColumn historyDateColumn;

	private GridColumn historyUserColumn;

	private GridColumn historyActionColumn;

	private GridColumn historyNoteColumn;

	private RepositoryItemTextEdit historyNoteRepo;

	private GridColumn historyRefColumn;

	private RepositoryItemComboBox historyRefRepo;

	private GridColumn historyTypeColumn;

	private RepositoryItemTextEdit historyTypeRepo;

	private GridColumn historyStatusColumn;

	private SimpleButton historyRefreshButton;

	private SimpleButton historyExportButton;

	private GridControl auditGrid;

	private GridView auditView;

	private GridColumn auditIdColumn;

	private GridColumn auditTimeColumn;

	private GridColumn auditUserColumn;

	private GridColumn auditTableColumn;

	private GridColumn auditFieldColumn;

	private RepositoryItemTextEdit auditValueRepo;

	private GridColumn auditOldColumn;

	private RepositoryItemComboBox auditReasonRepo;

	private GridColumn auditReasonColumn;

	private RepositoryItemTextEdit auditNoteRepo;

	private GridColumn auditNoteColumn;

	private Panel searchPanel;

	private Panel filterPanel;

	private TextEdit searchEdit;

	private LabelControl searchLabel;

	private TextEdit filterEdit;

	private LabelControl filterLabel;

	private Panel leftPanel;

	private Panel rightPanel;

	private LabelControl summaryLabel;

	private GridView auditDetailView;

	private GridView auditSummaryView;

	private GridView auditFilterView;

	private XtraTabPage auditTab;

	private LabelControl auditLabel;

	private ComboBoxEdit auditCombo;

	private CheckEdit autoRefreshCheck;

	private SimpleButton refreshButton;

	private LabelControl periodLabel;

	private ComboBoxEdit periodCombo;

	private LabelControl sortLabel;

	private ComboBoxEdit groupCombo;

	private Panel bottomPanel;

	private LabelControl barcodeLabel;

	private TextEdit barcodeEdit;

	private ComboBoxEdit barcodeTypeCombo;

	private LabelControl barcodeTypeLabel;

	private LabelControl priceLabel;

	private TextEdit priceEdit;

	private LabelControl costLabel;

	private TextEdit codeEdit2;

	private LabelControl taxLabel;

	private CheckEdit approvedCheck;

	private LabelControl taxableLabel;

	private CheckEdit discountableCheck;

	private LabelControl discountableLabel;

	private TextEdit shortNameEdit;

	private LabelControl skuLabel;

	private RadioGroup levelRadio;

	private LabelControl visibilityLabel;

	private ComboBoxEdit categoryCombo;

	private LabelControl categoryCaption;

	private LabelControl nameLabel;

	private SimpleButton applyButton;

	private RadioGroup modeRadioGroup;

	private LabelControl priorityLabel;

	private TextEdit descriptorEdit;

	private MemoEdit commentMemo;

	private ComboBoxEdit priorityCombo;

	private XtraTabControl mainTabControl;

	private GridColumn sequenceColumn;

	private CheckEdit enabledCheck;

	private CheckEdit enabledCheck2;

	private CheckEdit confirmCheck;

	private LabelControl featuredLabel;

	private GridColumn extraColumnA;

	private RepositoryItemTextEdit tagTextRepo;

	private GridColumn extraColumnB;

	private RepositoryItemTextEdit tagNameRepo;

	private GridColumn extraColumnC;

	private RepositoryItemTextEdit tagValueRepo;

	private GridColumn extraColumnD;

	private RepositoryItemTextEdit tagOrderRepo;

	private GridColumn editableColumn;

	private GridColumn firstEditColumn;

	private GridColumn secondEditColumn;

	private XtraTabPage tagsTab;

	private LabelControl tagLabel;

	private TextEdit extraNoteEdit;

	private LabelControl tagCountLabel;

	private LabelControl tagScopeLabel;

	private ComboBoxEdit linkCombo;

	private LabelControl tagOwnerLabel;

	private LabelControl tagFlagLabel;

	private TextEdit amountEdit2;

	private LabelControl tagWeightLabel;

	private ComboBoxEdit sortCombo;

	/// <summary>
	/// Builds a form for a new record: currentKey is empty, formMode is New and caption kind 1
	/// takes no suffix. ApplyCaption runs last, so its Text and Name replace any values set earlier
	/// by InitializeComponent.
	/// </summary>
	public RecordEditForm3()
	{
		this.InitializeComponent();
		this.dataService = new PostgresAccess(SharedState.CurrentSession);
		this.lookupFiller = new LookupService(SharedState.CurrentSession);
		this.editBinder = new LookupBinder();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.codeParser = new RecordLookup(SharedState.CurrentSession);
		this.currentKey = string.Empty;
		this.formMode = BeepPlayer.EditMode.New;
		this.accessControl = new Bootstrapper();
		this.isDuplicated = false;
		this.ApplyCaption(1, string.Empty);
	}

	/// <summary>
	/// Opens an existing record: formMode is Edit and caption kind 2 gets the key appended. For
	/// example, key "K7" gives that caption's text followed directly by K7, because no separator is
	/// added here.
	/// </summary>
	public RecordEditForm3(string key)
	{
		this.InitializeComponent();
		this.dataService = new PostgresAccess(SharedState.CurrentSession);
		this.lookupFiller = new LookupService(SharedState.CurrentSession);
		this.editBinder = new LookupBinder();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.codeParser = new RecordLookup(SharedState.CurrentSession);
		this.currentKey = key;
		this.formMode = BeepPlayer.EditMode.Edit;
		this.accessControl = new Bootstrapper();
		this.isDuplicated = false;
		this.ApplyCaption(2, key);
	}

	/// <summary>
	/// Sets the same state as the single-key constructor but uses caption kind 3 and stores
	/// isDuplicate. When isDuplicate is true, OnFormLoad later changes the mode to New. When it is
	/// false, loading behaves like plain editing and only the caption differs.
	/// </summary>
	public RecordEditForm3(string key, bool isDuplicate)
	{
		this.InitializeComponent();
		this.dataService = new PostgresAccess(SharedState.CurrentSession);
		this.lookupFiller = new LookupService(SharedState.CurrentSession);
		this.editBinder = new LookupBinder();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.codeParser = new RecordLookup(SharedState.CurrentSession);
		this.currentKey = key;
		this.formMode = BeepPlayer.EditMode.Edit;
		this.accessControl = new Bootstrapper();
		this.isDuplicated = isDuplicate;
		this.ApplyCaption(3, key);
	}

	// Metodos

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Runs in every mode, so the form always starts from defaults. For a new record this reset
		// is the whole load.
		this.ClearInputs();
		if (this.formMode == BeepPlayer.EditMode.Edit)
		{
			// Duplicate path: formMode is New while LoadDetails runs, and it is set to New again
			// afterwards, so the form ends in New mode whatever LoadDetails does to the field.
			// Example: key "K7" with isDuplicate true loads K7's values into a form whose mode is
			// New.
			if (this.isDuplicated)
			{
				this.formMode = BeepPlayer.EditMode.New;
				this.LoadDetails(this.currentKey);
				this.formMode = BeepPlayer.EditMode.New;
				return;
			}
			else
			{
				// Plain edit path: formMode stays Edit while the record for currentKey is loaded.
				this.LoadDetails(this.currentKey);
				return;
			}
		}
		else
		{
			return;
		}
	}

	/// <summary>
	/// Turns View into Edit and leaves New, Edit and Copy unchanged. It then refreshes the button
	/// states in every case, so the buttons match the mode even when no change was made.
	/// </summary>
	private void ApplyPendingMode()
	{
		if (this.formMode == BeepPlayer.EditMode.View)
		{
			this.formMode = BeepPlayer.EditMode.Edit;
		}
		this.UpdateButtonStates();
	}

	/// <summary>
	/// Turns Copy into Edit for currentStage and leaves any other value unchanged. It does not
	/// touch formMode.
	/// </summary>
	private void ResetDetailMode()
	{
		if (this.currentStage == BeepPlayer.EditMode.Copy)
		{
			this.currentStage = BeepPlayer.EditMode.Edit;
		}
	}

	/// <summary>
	/// Kind 1 sets a fixed caption. Kinds 2 and 3 append the suffix to their caption text. Each
	/// kind also sets the control Name from the string table. Any other kind value leaves both Text
	/// and Name as they were.
	/// </summary>
	private void ApplyCaption(int kind, string suffix)
	{
		switch (kind)
		{
			case 1:
				this.Text = StringTable.GetString2(-1716612370);
				base.Name = StringTable.GetString2(-1716612405);
				break;
			case 2:
				this.Text = StringTable.GetString2(-1716612423) + suffix;
				base.Name = StringTable.GetString2(-1716612477);
				break;
			case 3:
				this.Text = StringTable.GetString2(-1716612496) + suffix;
				base.Name = StringTable.GetString2(-1716612544);
				break;
			default:
				 break;
		}
	}

	private void ClearInputs()
	{
		// Cleared first, so nothing from a previous load remains when the new data is loaded.
		this.originalPrimary = string.Empty;
		// Makes auditTab the opening page on every reset.
		this.mainTabControl.SelectedTabPage = this.auditTab;
		this.modeRadioGroup.Enabled = true;
		// Uses the same string-table entry that is later passed as the prefix for typeLookup.
		this.modeRadioGroup.EditValue = StringTable.GetString2(-1716777903);
		this.levelRadio.EditValue = StringTable.GetString2(-1716767659);
		this.codeEdit2.Text = string.Empty;
		this.shortNameEdit.Text = string.Empty;
		this.categoryCombo.Text = string.Empty;
		this.priorityCombo.Text = string.Empty;
		this.commentMemo.Text = string.Empty;
		this.photoPicture.Image = null;
		this.descriptorEdit.Text = string.Empty;
		this.contactLookUp.EditValue = string.Empty;
		this.mainCombo.EditValue = string.Empty;
		this.periodCombo.Text = string.Empty;
		// Numeric editors are reset to a zero value rather than an empty text.
		this.factorEdit.EditValue = new decimal(0);
		this.fromAmountEdit.EditValue = new decimal(0);
		this.amountEdit.EditValue = new decimal(0);
		this.searchEdit.EditValue = new decimal(0);
		this.altCodeEdit.EditValue = new decimal(0);
		this.extraCodeEdit.EditValue = new decimal(0);
		this.toAmountEdit.EditValue = 0;
		this.amountEdit2.EditValue = new decimal(0);
		this.activeCheck.Checked = false;
		this.enabledCheck.Checked = false;
		this.enabledCheck2.Checked = false;
		this.confirmCheck.Checked = false;
		this.modeRadio.EditValue = StringTable.GetString2(-1716726319);
		this.codeEdit.Text = string.Empty;
		this.lengthEdit.Text = string.Empty;
		this.depthEdit.Text = string.Empty;
		this.priceEdit.Text = string.Empty;
		// Counters go back to zero before the tables are rebuilt.
		this.itemCount = 0;
		this.lineCount = 0;
		this.pageCount = 0;
		this.errorCount = 0;
		DataValidationHelpers.FillComboByMode(this.auditCombo);
		
		// The tables are rebuilt on every reset. BuildDetailTables runs three times, once for each
		// string-table key, before the main and history tables are built.
		this.BuildItemTable();
		this.BuildDetailTables(StringTable.GetString2(-1716773106));
		this.BuildDetailTables(StringTable.GetString2(-1716606574));
		this.BuildDetailTables(StringTable.GetString2(-1716606568));
		
		this.BuildMainTable();
		this.BuildHistoryTable();
		// Called after all tables exist, because the layout is applied to the freshly built
		// tables.
		this.ApplyModeLayout();
		
		this.discountableCheck.Checked = false;
		this.approvedCheck.Checked = false;
		this.autoRefreshCheck.Checked = false;
		
		// Fills the combo boxes from the lookup service. barcodeTypeCombo uses the same fill
		// method as mainCombo.
		this.lookupFiller.FillDescriptionCombo(this.categoryCombo);
		this.lookupFiller.FillCategoryCombo(this.periodCombo);
		this.lookupFiller.FillByteMapCombo(this.priorityCombo);
		this.lookupFiller.FillLabelCombo(this.mainCombo);
		this.lookupFiller.FillLabelCombo(this.barcodeTypeCombo);
		// The lookup is loaded by code and then cleared again on the next statement, so it ends
		// with an empty selection no matter what loading selected.
		this.lookupFiller.LoadLookupByCode(this.contactLookUp, StringTable.GetString2(-1716758612));
		this.lookupFiller.FillComboWithEnable(this.groupCombo, true);
		this.contactLookUp.EditValue = string.Empty;
		
		this.lookupFiller.FillOptionalCombo(this.linkCombo);
		this.extraNoteEdit.Text = string.Empty;
		this.lookupFiller.FillShortOptionCombo(this.sortCombo);
		
		// The first four lookups are bound with a string-table prefix, and colorLookup and
		// brandLookup2 share the same prefix. The last four are bound with an empty prefix.
		// Binding happens before the default EditValues are assigned further down.
		this.editBinder.BindLookUpByPrefix(this.categoryLookup3, StringTable.GetString2(-1716767739), true);
		this.editBinder.BindLookUpByPrefix(this.colorLookup, StringTable.GetString2(-1716766755), true);
		this.editBinder.BindLookUpByPrefix(this.typeLookup, StringTable.GetString2(-1716777903), true);
		this.editBinder.BindLookUpByPrefix(this.brandLookup2, StringTable.GetString2(-1716766755), true);
		this.editBinder.BindLookUpByPrefix(this.categoryLookUp, string.Empty, true);
		this.editBinder.BindLookUpByPrefix(this.categoryLookup2, string.Empty, true);
		this.editBinder.BindLookUpByPrefix(this.brandLookup, string.Empty, true);
		this.editBinder.BindLookUpByPrefix(this.categoryLookup, string.Empty, true);
		
		// Passes the repository items, standalone editors and grid columns to the BeepPlayer
		// format helpers. Each control gets the amount, quantity or text helper chosen for it in
		// the calls that follow.
		this.lookupFiller.FillRepositoryComboMonths(this.statusComboRepo);
		BeepPlayer.FormatQuantity(this.codeTextRepo);
		BeepPlayer.FormatAmount(this.nameTextRepo);
		BeepPlayer.FormatAmount(this.barcodeTextRepo);
		BeepPlayer.FormatAmount(this.fromAmountEdit, true);
		BeepPlayer.FormatQuantity(this.quantityTextRepo);
		BeepPlayer.FormatQuantity(this.taxTextRepo);
		BeepPlayer.FormatQuantity(this.stockTextRepo);
		BeepPlayer.FormatQuantity(this.notesTextRepo);
		BeepPlayer.FormatAmount(this.totalTextRepo);
		BeepPlayer.FormatAmount(this.weightTextRepo);
		BeepPlayer.FormatAmount(this.minTextRepo);
		BeepPlayer.FormatAmount(this.refTextRepo);
		BeepPlayer.FormatAmount(this.tagNameRepo);
		BeepPlayer.FormatAmount(this.tagOrderRepo);
		BeepPlayer.FormatAmount(this.priceTextRepo);
		BeepPlayer.FormatAmount(this.discountTextRepo);
		BeepPlayer.FormatAmount(this.costTextRepo);
		BeepPlayer.FormatAmount(this.maxTextRepo);
		BeepPlayer.FormatAmount(this.tagTextRepo);
		BeepPlayer.FormatAmount(this.tagValueRepo);
		BeepPlayer.FormatTextColumn(this.codeColumn2);
		BeepPlayer.FormatAmount(this.countColumn);
		BeepPlayer.FormatAmount(this.sortColumn);
		BeepPlayer.FormatTextColumn(this.subtitleColumn);
		BeepPlayer.FormatTextColumn(this.noteColumn);
		BeepPlayer.FormatTextColumn(this.altNoteColumn);
		BeepPlayer.FormatTextColumn(this.altTitleColumn);
		BeepPlayer.FormatAmount(this.summaryColumn);
		BeepPlayer.FormatAmount(this.remarkColumn);
		BeepPlayer.FormatAmount(this.altRemarkColumn);
		BeepPlayer.FormatAmount(this.altCodeColumn);
		BeepPlayer.FormatAmount(this.codeColumn3);
		BeepPlayer.FormatAmount(this.dateColumn);
		BeepPlayer.FormatAmount(this.altDetailColumn);
		BeepPlayer.FormatAmount(this.altSummaryColumn);
		BeepPlayer.FormatAmount(this.extraColumnA);
		BeepPlayer.FormatAmount(this.extraColumnC);
		
		// Sets default selections through LookupNameAlias. This only runs after the binding calls
		// above have set up the lookups.
		this.categoryLookup3.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754049));
		this.colorLookup.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754068));
		this.typeLookup.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		this.brandLookup2.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754088));
		this.categoryLookUp.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754144));
		this.categoryLookup2.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754172));
		this.brandLookup.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754182));
		this.categoryLookup.EditValue = this.editBinder.LookupNameAlias(StringTable.GetString2(-1716754210));
		// Shows the configured default priority and locks it, so the user cannot change it on this
		// form.
		this.priorityCombo.EditValue = Settings2.DefaultPriority;
		this.priorityCombo.Enabled = false;
		// Defaults to the active scope. In Branch screen mode, ApplyScreenMode disables this combo
		// afterwards.
		this.groupCombo.EditValue = Settings2.ActiveScope;
		
		BeepPlayer.FormatAmount(this.barcodeEdit, true);
		BeepPlayer.FormatAmount(this.factorEdit, true);
		BeepPlayer.FormatAmount(this.extraCodeEdit, true);
		BeepPlayer.FormatAmount(this.altCodeEdit, true);
		
		BeepPlayer.FormatAmount(this.filterEdit, true);
		BeepPlayer.FormatAmount(this.rateEditRepo);
		BeepPlayer.FormatAmount(this.taxEditRepo);
		BeepPlayer.FormatAmount(this.discountEditRepo);
		BeepPlayer.FormatAmount(this.totalEditRepo);
		BeepPlayer.FormatAmount(this.rateColumn);
		BeepPlayer.FormatAmount(this.taxColumn);
		BeepPlayer.FormatAmount(this.discountColumn);
		BeepPlayer.FormatAmount(this.totalColumn);
		BeepPlayer.FormatQuantity(this.linePriceRepo);
		BeepPlayer.FormatAmount(this.lineNoteRepo);
		BeepPlayer.FormatQuantity(this.historyNoteRepo);
		BeepPlayer.FormatAmount(this.historyTypeRepo);
		BeepPlayer.FormatQuantity(this.auditValueRepo);
		BeepPlayer.FormatAmount(this.auditNoteRepo);
		BeepPlayer.FormatAmount(this.lineStatusColumn);
		BeepPlayer.FormatAmount(this.lineNoteColumn);
		BeepPlayer.FormatTextColumn(this.linePriceColumn);
		BeepPlayer.FormatAmount(this.historyTypeColumn);
		BeepPlayer.FormatAmount(this.historyStatusColumn);
		BeepPlayer.FormatTextColumn(this.historyNoteColumn);
		BeepPlayer.FormatAmount(this.auditReasonColumn);
		BeepPlayer.FormatAmount(this.auditNoteColumn);
		BeepPlayer.FormatTextColumn(this.auditFieldColumn);
		BeepPlayer.FormatQuantity(this.phoneTextRepo);
		
		BeepPlayer.FormatQuantity(this.amountEdit, true);
		BeepPlayer.FormatAmount(this.amountEdit2);
		BeepPlayer.ApplyStyle(this.footerPanel);
		BeepPlayer.ApplyStyle(this.cancelButton);
		BeepPlayer.ApplyStyle(this.deleteButton);
		BeepPlayer.ApplyStyle(this.printButton);
		// Refreshes by mode first and then updates the button states, so the buttons reflect the
		// refreshed state.
		this.RefreshByMode();
		this.UpdateButtonStates();
		
		// Sets the first visibility from ShowApproval. Full mode in ApplyScreenMode later shows
		// the check, and Standard, Lite, Branch and Simple hide it, so this value only lasts for
		// any other mode.
		if (Settings2.ShowApproval)
		{
			this.approvedCheck.Visible = true;
		}
		else
		{
			this.approvedCheck.Visible = false;
		}
		this.refreshPending = false;
		DataValidationHelpers.FillRadioGroupHeight(this.modeRadioGroup);
		
		// Called last, so screen-mode visibility wins over everything set earlier in this method.
		this.ApplyScreenMode();
	}

	/// <summary>
	/// Only the controls named in the matching branch change. Any other control keeps its current
	/// state, and a mode value that matches no branch changes nothing. Full shows the approval
	/// check, the history splitter, both detail panels and the brand and category lookups with
	/// their labels.
	/// </summary>
	private void ApplyScreenMode()
	{
		if (Settings2.CurrentMode == Settings2.AppMode.Full)
		{
			this.approvedCheck.Visible = true;
			
			this.historySplitter.Visible = true;
			this.detailSplitter.PanelVisibility = SplitPanelVisibility.Both;
			
			this.brandLookup.Visible = true;
			this.categoryLookup.Visible = true;
			this.categoryLabel.Visible = true;
			this.ownerLabel.Visible = true;
			this.statusLabel.Visible = true;
			this.firstLabel.Visible = true;
			return;
		}
		else if (Settings2.CurrentMode == Settings2.AppMode.Standard)
		{
			this.approvedCheck.Visible = false;
			
			this.historySplitter.Visible = false;
			this.detailSplitter.PanelVisibility = SplitPanelVisibility.Panel1;
			
			this.brandLookup.Visible = false;
			this.categoryLookup.Visible = false;
			this.categoryLabel.Visible = false;
			this.ownerLabel.Visible = false;
			this.statusLabel.Visible = false;
			this.firstLabel.Visible = false;
			return;
		}
		else if (Settings2.CurrentMode == Settings2.AppMode.Lite)
		{
			this.approvedCheck.Visible = false;
			
			this.historySplitter.Visible = false;
			this.brandLookup.Visible = false;
			this.categoryLookup.Visible = false;
			
			this.categoryLookup2.Visible = false;
			this.regionLabel.Visible = false;
			
			this.categoryLabel.Visible = false;
			this.ownerLabel.Visible = false;
			this.secondLabel.Visible = false;
			this.statusLabel.Visible = false;
			this.firstLabel.Visible = false;
			
			this.classificationTabPage.PageVisible = false;
			return;
		}
		else if (Settings2.CurrentMode == Settings2.AppMode.Branch)
		{
			this.approvedCheck.Visible = false;
			
			this.historySplitter.Visible = false;
			this.brandLookup.Visible = false;
			this.categoryLookup.Visible = false;
			
			this.categoryLabel.Visible = false;
			this.ownerLabel.Visible = false;
			this.statusLabel.Visible = false;
			this.firstLabel.Visible = false;
			
			this.groupCombo.Enabled = false;
			return;
		}
		else if (Settings2.CurrentMode == Settings2.AppMode.Simple)
		{
			this.approvedCheck.Visible = false;
			
			this.historySplitter.Visible = false;
			this.brandLookup.Visible = false;
			this.categoryLookup.Visible = false;
			
			this.categoryLabel.Visible = false;
			this.ownerLabel.Visible = false;
			this.statusLabel.Visible = false;
			this.firstLabel.Visible = false;
			
			this.secondLabel.Visible = false;
			this.statusLabel.Visible = false;
			this.firstLabel.Visible = false;
			
			this.classificationTabPage.PageVisible = false;
			return;
		}
	}

	private void ReservedHook()
	{
	}
}

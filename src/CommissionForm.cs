/*
 * Drives a DevExpress form for one document: a header of editors plus a line-item grid bound to an
 * in-memory DataTable. Each constructor picks New or View mode, builds its helper objects from
 * SharedState.CurrentSession and calls ApplyFormMode, which sets buttons and the caption and, for
 * some modes, resets or locks the form. On load, ResetForm clears every working field, refills the
 * lookup combos and rebuilds and rebinds the tables; View mode then loads the document whose key
 * is held in customerName. SetReadOnly locks or unlocks editors and then applies per-permission
 * overrides, and SetColumnFocus sets which grid columns accept focus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iResLib.Properties;

public sealed partial class CommissionForm : XtraForm
{
	private PostgresAccess dataService;

	private LookupService accountManager;

	private LookupBinder codeGenerator;

	private ProfileStore accessPolicy;

	private PriceCalculator2 priceCalculator;

	private RecordLookup detailsViewer;

	/// <summary>
	/// SetReadOnly resets this to a fixed StringTable value and then appends one extra string for
	/// each of two permissions the current user holds.
	/// </summary>
	private string permissionNote = string.Empty;

	/// <summary>
	/// Line-item table bound to itemsGrid; BuildOrderTable replaces it on every ResetForm, so rows
	/// are not kept across resets.
	/// </summary>
	private DataTable itemsTable;

	private DataTable detailTable;

	/// <summary>
	/// Built only for document types in LocaleAliasTable group 27; for other types it keeps
	/// whatever instance it already had, which is null on a fresh form.
	/// </summary>
	private DataTable dataTable;

	/// <summary>
	/// Set back to zero whenever BuildOrderTable builds a new line table.
	/// </summary>
	private int lineCounter = 0;

	private string actionType = StringTable.GetString2(-1716772351);

	private decimal baseAmount = decimal.Zero;

	/// <summary>
	/// Chosen by the constructors; ApplyFormMode and OnFormLoad both branch on it, so it must be
	/// set before either runs.
	/// </summary>
	private BeepPlayer.EditMode currentMode = BeepPlayer.EditMode.New;

	private string tempCode = string.Empty;

	private string reportName = string.Empty;

	private string archiveName = StringTable.GetString2(-1716714882);

	private string auditMessageKey = StringTable.GetString2(-1716714966);

	private string defaultSalesman = StringTable.GetString2(-1716777383);

	private string documentType = string.Empty;

	/// <summary>
	/// Holds the document key passed to the second constructor and is empty in New mode; it is used
	/// as the audit key in ResetForm, in the View and Edit captions, and as the argument to
	/// LoadDocument.
	/// </summary>
	private string customerName = string.Empty;

	/// <summary>
	/// This field and the three after it are refilled from codeGenerator alias lookups on every
	/// ResetForm.
	/// </summary>
	private string codePrefix = string.Empty;

	private string codeSuffix = string.Empty;

	private string codeFormat = string.Empty;

	private string codeSeparator = string.Empty;

	private bool isDirty = false;

	/// <summary>
	/// Mirrors amountColumn's AllowEdit as set by the last SetReadOnly call.
	/// </summary>
	private bool canEditAmount = true;

	/// <summary>
	/// Copied from Settings2.UseLegacyLayout on each ResetForm.
	/// </summary>
	private bool hasOverride = false;

	private string customerId = string.Empty;

	private string docNote = string.Empty;

	private string docTerms = string.Empty;

	private string docContact = string.Empty;

	private string customerText = string.Empty;

	private string itemName = string.Empty;

	private string currencyText = string.Empty;

	private string itemUnit = string.Empty;

	private string barcodeText = string.Empty;

	private decimal firstTotal = decimal.Zero;

	private decimal discountAmount = decimal.Zero;

	private decimal minimumQuantity = decimal.Zero;

	private decimal fourthTotal = decimal.Zero;

	private decimal freightAmount = decimal.Zero;

	private decimal lastDiscount = decimal.Zero;

	private RecordData cartItems = new RecordData();

	/// <summary>
	/// ResetForm overwrites this with one of two StringTable values, depending on Settings2.aiky.
	/// </summary>
	private string displayMode = StringTable.GetString2(-1716766411);

	private int firstColumnIndex = 0;

	private int quantityColumnIndex = 0;

	private int priceColumnIndex = 0;

	private int amountColumnIndex = 0;

	private int firstValueType = 0;

	private int discountColumnIndex = 0;

	private int lineCount = 0;

	private int fourthValueType = 0;

	private string codeText = string.Empty;

	private string selectedTypeText = string.Empty;

	private decimal firstRate = decimal.Zero;

	private decimal netTotal = decimal.Zero;

	private decimal paidTotal = decimal.Zero;

	private decimal balanceTotal = decimal.Zero;

	private decimal headerTotal = decimal.Zero;

	private decimal footerTotal = decimal.Zero;

	private Bootstrapper accessChecker = new Bootstrapper();

	private bool isLoading = false;

	private bool isPaid = true;

	private bool isPosted = false;

	private string lineCode = string.Empty;

	private string lineName = string.Empty;

	private string currency = string.Empty;

	private string lineLot = string.Empty;

	private string channel = string.Empty;

	private string lineSerial = string.Empty;

	private string category = string.Empty;

	private string brand = string.Empty;

	private string family = string.Empty;

	/// <summary>
	/// Starts at -1 and ResetForm puts it back to -1 along with the other edit-tracking fields
	/// below.
	/// </summary>
	private int editRowHandle = -1;

	private int editColumnHandle = -1;

	private string editLabel = string.Empty;

	private decimal editQuantity = decimal.Zero;

	private decimal editPrice = decimal.Zero;

	private decimal editDiscount = decimal.Zero;

	private string contractNumber = string.Empty;

	private bool isActive = false;

	private string editCustomer = string.Empty;

	private string editSalesman = string.Empty;

	private string editCurrency = string.Empty;

	private string editReference = string.Empty;

	private string editRemark = string.Empty;

	private string editBarcode = string.Empty;

	private string editBatch = string.Empty;

	private string editStatus = string.Empty;

	private string editNote = string.Empty;

	/// <summary>
	/// While false, every ResetForm first writes an audit entry through accountManager for the
	/// current key.
	/// </summary>
	private bool skipArchive = false;

	private string defaultUnit = string.Empty;

	private decimal currentBalance = decimal.Zero;

	public string ReferenceCode = string.Empty;

	private IContainer components = null;

	private PanelControl buttonPanel;

	private Panel contentPanel;

	private SimpleButton actionButton;

	private SimpleButton cancelButton;

	private SimpleButton closeButton;

	private DevExpress.XtraGrid.GridControl itemsGrid;

	private GridView lineGridView;

	private GridView detailView;

	private GridView summaryView;

	private DateEdit dateEditor;

	private TextEdit documentNoEdit;

	private ComboBoxEdit unitCombo;

	private TextEdit referenceEdit;

	private TextEdit statusEdit;

	private TextEdit amountBox;

	private TextEdit discountEditor;

	private TextEdit commissionEdit;

	private TextEdit discountEdit;

	private TextEdit discountEdit2;

	private LabelControl documentNoLabel;

	private LabelControl paidCaptionLabel;

	private LabelControl dateLabel;

	private LabelControl typeLabel;

	private GridColumn codeColumn;

	private GridColumn editableColumn;

	private GridColumn unitColumn;

	private GridColumn priceColumn;

	private GridColumn discountColumn;

	private GridColumn taxColumn;

	private GridColumn noteColumn;

	private GridColumn anchorColumn;

	private SimpleButton saveButton;

	private SimpleButton deleteButton;

	private SimpleButton printButton;

	private MemoEdit notesEditor;

	private SimpleButton lookupButton;

	private GridColumn remarkColumn;

	private GridColumn createdColumn;

	private Timer refreshTimer;

	private PictureEdit logoPicture;

	private TextEdit quantityEdit;

	private RepositoryItemTextEdit codeRepository;

	private RepositoryItemTextEdit nameRepository;

	private RepositoryItemTextEdit unitRepository;

	private TextEdit codeEdit;

	private GridColumn customerColumn;

	private LookUpEdit customerLookUp;

	private GridColumn dateColumn;

	private Panel headerPanel;

	private Panel detailPanel;

	private Panel summaryPanel;

	private Panel totalPanel;

	private LabelControl captionLabel;

	private Panel infoPanel;

	private LabelControl rowLabel;

	private LabelControl quantityLabel;

	private LabelControl priceLabel;

	private LabelControl taxRateLabel;

	private LabelControl discountLabel;

	private LabelControl amountLabel;

	private LabelControl balanceLabel;

	private LabelControl noteLabel;

	private GridColumn discountAmountColumn;

	private TextEdit grossEdit;

	private LabelControl grossLabel;

	private DateEdit dateBox;

	private LabelControl dueDateLabel;

	private ComboBoxEdit periodEditor;

	private RepositoryItemTextEdit remarkRepository;

	private LabelControl statusLabel;

	private ComboBoxEdit customerTypeCombo;

	private RepositoryItemComboBox comboBoxEditor;

	private LabelControl customerTypeLabel;

	private LookUpEdit customerLookup;

	private SimpleButton prevButton;

	private SimpleButton editDocumentButton;

	private TextEdit commissionEditor;

	private LabelControl freightLabel;

	private GridColumn amountColumn;

	private RepositoryItemTextEdit quantityRepository;

	private SimpleButton attachButton;

	private SimpleButton printPreviewButton;

	private GridColumn statusColumn;

	private SimpleButton addButton;

	private TextEdit roundingEdit;

	private LabelControl roundingLabel;

	private TextEdit rateEdit;

	private LabelControl rateLabel;

	private LabelControl currencyLabel;

	private SimpleButton deleteButton2;

	private TextEdit profitEdit;

	private LabelControl taxLabel;

	private TextEdit otherEdit;

	private LabelControl otherLabel;

	private MemoEdit notesMemo;

	private SimpleButton reprintButton;

	private GridColumn unitPriceColumn;

	private GridColumn itemCodeColumn;

	private ComboBoxEdit methodCombo;

	private LabelControl paymentTypeLabel;

	private GridColumn batchColumn;

	private SimpleButton actionButton2;

	private GridColumn taxAmountColumn;

	private GridColumn netAmountColumn;

	private GridColumn grossAmountColumn;

	private GridColumn weightColumn;

	private TextEdit codeBox;

	private GridColumn serialColumn;

	private GridColumn expiryColumn;

	private RepositoryItemDateEdit expiryRepository;

	private GridColumn lastUpdateColumn;

	private SimpleButton actionButton3;

	private SimpleButton resetButton;

	private GridColumn sortColumn;

	private GridColumn groupColumn;

	/// <summary>
	/// Always opens in New mode, with an empty document type and an empty key.
	/// </summary>
	public CommissionForm()
	{
		this.InitializeComponent();
		// The mode must be set before ApplyFormMode runs at the end of the constructor, because
		// that call branches on it.
		this.currentMode = BeepPlayer.EditMode.New;
		this.dataService = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		// documentType is still the empty string at this point, so the ProfileStore is built with
		// an empty type.
		this.accessPolicy = new ProfileStore(this.documentType);
		this.accountManager = new LookupService(SharedState.CurrentSession);
		this.detailsViewer = new RecordLookup(SharedState.CurrentSession);
		this.codeGenerator = new LookupBinder();
		this.accessChecker = new Bootstrapper();
		// Runs only after all helpers exist, because the New branch calls SetReadOnly, which
		// queries accessChecker, and the Saved branch calls ResetForm, which uses accountManager,
		// priceCalculator and codeGenerator.
		this.ApplyFormMode();
		this.customerName = string.Empty;
	}

	/// <summary>
	/// A non-empty documentKey opens an existing document in View mode; an empty one opens in New
	/// mode. A null documentKey throws at the Equals call.
	/// </summary>
	public CommissionForm(string documentKey, string formCode)
	{
		this.InitializeComponent();
		// Stored before the ProfileStore is created so that, unlike the default constructor, the
		// store receives the form code.
		this.documentType = formCode;
		if (!documentKey.Equals(string.Empty))
		{
			this.currentMode = BeepPlayer.EditMode.View;
		}
		else
		{
			this.currentMode = BeepPlayer.EditMode.New;
		}
		this.dataService = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.accessPolicy = new ProfileStore(this.documentType);
		this.accountManager = new LookupService(SharedState.CurrentSession);
		this.detailsViewer = new RecordLookup(SharedState.CurrentSession);
		this.codeGenerator = new LookupBinder();
		this.accessChecker = new Bootstrapper();
		this.ApplyFormMode();
		// OnFormLoad later passes this key to LoadDocument.
		this.customerName = documentKey;
	}

	/// <summary>
	/// For the two group 29 form codes, puts a fixed StringTable value into periodEditor; any other
	/// code leaves that editor as it is. ResetForm calls this after DataValidationHelpers has
	/// filled periodEditor, so the value replaces the freshly loaded default.
	/// </summary>
	private void SetDefaultStatus(string formCode)
	{
		if (formCode.Equals(LocaleAliasTable.AliasGroup29Primary) || formCode.Equals(LocaleAliasTable.AliasGroup29Secondary))
		{
			this.periodEditor.EditValue = StringTable.GetString2(-1716732919);
		}
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		// Runs first so that the tables exist, the grid is bound and the combos are filled before
		// any mode-specific loading.
		this.ResetForm();
		if (this.currentMode == BeepPlayer.EditMode.New)
		{
			this.ClearItemName();
		}
		else if (this.currentMode == BeepPlayer.EditMode.View)
		{
			// Editors are unlocked before the stored document is read into them.
			this.SetReadOnly(false);
			this.LoadDocument(this.customerName);
		}
		// When Settings2.ailt is false, these four controls are hidden; when it is true their
		// designer visibility is left alone.
		if (!Settings2.ailt)
		{
			this.unitCombo.Visible = false;
			this.quantityEdit.Visible = false;
			this.discountLabel.Visible = false;
			this.taxRateLabel.Visible = false;
		}
		// Gives the memo the form's own background colour so it blends with the surrounding
		// layout.
		this.notesMemo.BackColor = this.BackColor;
		this.notesMemo.BorderStyle = BorderStyles.Default;
		BeepPlayer.ApplyStyle(this.buttonPanel);
		BeepPlayer.ApplyStyle(this.printButton);
		BeepPlayer.ApplyStyle(this.closeButton);
		BeepPlayer.ApplyStyle(this.actionButton);
		BeepPlayer.ApplyStyle(this.deleteButton);
		BeepPlayer.ApplyStyle(this.cancelButton);
		BeepPlayer.ApplyStyle(this.lineGridView);
		BeepPlayer.ApplyStyle(this.codeColumn);
		BeepPlayer.ApplyStyle(this.editableColumn);
		BeepPlayer.ApplyStyle(this.unitColumn);
		BeepPlayer.ApplyStyle(this.priceColumn);
		BeepPlayer.ApplyStyle(this.amountColumn);
		BeepPlayer.ApplyStyle(this.discountColumn);
		BeepPlayer.ApplyStyle(this.unitPriceColumn);
		BeepPlayer.ApplyStyle(this.grossAmountColumn);
		BeepPlayer.ApplyStyle(this.itemCodeColumn);
		BeepPlayer.ApplyStyle(this.taxColumn);
		BeepPlayer.ApplyStyle(this.noteColumn);
		BeepPlayer.ApplyStyle(this.anchorColumn);
		BeepPlayer.ApplyStyle(this.discountAmountColumn);
		BeepPlayer.ApplyStyle(this.expiryColumn);
		BeepPlayer.ApplyStyle(this.lastUpdateColumn);
		// One access check shows or hides these eight controls together, so the group is never
		// partly visible.
		if (this.accessChecker.HasAccess(StringTable.GetString2(-1717565829), Bootstrapper.AccessLevel.Open, false))
		{
			this.paidCaptionLabel.Visible = true;
			this.amountBox.Visible = true;
			this.commissionEdit.Visible = true;
			this.freightLabel.Visible = true;
			this.attachButton.Visible = true;
			this.commissionEditor.Visible = true;
			this.paymentTypeLabel.Visible = true;
			this.methodCombo.Visible = true;
		}
		else
		{
			this.paidCaptionLabel.Visible = false;
			this.amountBox.Visible = false;
			this.commissionEdit.Visible = false;
			this.freightLabel.Visible = false;
			this.attachButton.Visible = false;
			this.commissionEditor.Visible = false;
			this.paymentTypeLabel.Visible = false;
			this.methodCombo.Visible = false;
		}
	}

	/// <summary>
	/// Replaces itemsTable with a new table of 27 columns. Columns added by name only get the
	/// DataTable default type, string; ten are decimal and one is DateTime, so values written to
	/// those must convert to that type.
	/// </summary>
	private void BuildOrderTable()
	{
		this.itemsTable = null;
		this.itemsTable = new DataTable(StringTable.GetString2(-1716737363));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716606064));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716776633));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716760493));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716748054));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716729209));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716764765));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717079434), typeof(string));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717043663), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717043679), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716729448));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717063451));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716606088));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716606126));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716605652));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1716554711));
		this.itemsTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
		// The counter restarts with each new table, so line numbering starts over after every
		// reset.
		this.lineCounter = 0;
	}

	/// <summary>
	/// Builds a four-column string table; its first three column names use the same StringTable ids
	/// as three of the order table's columns.
	/// </summary>
	private void BuildDetailTable()
	{
		this.detailTable = null;
		this.detailTable = new DataTable(StringTable.GetString2(-1716596438));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.detailTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.detailTable.Columns.Add(StringTable.GetString2(-1717147871));
	}

	/// <summary>
	/// Builds a 14-column table with four decimal columns; ResetForm calls it only for group 27
	/// document types.
	/// </summary>
	private void BuildSummaryTable()
	{
		this.dataTable = null;
		this.dataTable = new DataTable(StringTable.GetString2(-1717565918));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.dataTable.Columns.Add(StringTable.GetString2(-1717117305));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716606064));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716603617));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716748054));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716729448));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		this.dataTable.Columns.Add(StringTable.GetString2(-1717565932), typeof(decimal));
		this.dataTable.Columns.Add(StringTable.GetString2(-1717565948));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		this.dataTable.Columns.Add(StringTable.GetString2(-1716757834));
	}

	/// <summary>
	/// Sets buttons, image, caption and lock state for the current mode; an EditMode value other
	/// than the four handled here changes nothing.
	/// </summary>
	private void ApplyFormMode()
	{
		switch (this.currentMode)
		{
		// New mode unlocks the editors; View and Edit below leave the current read-only state as
		// it is.
		case BeepPlayer.EditMode.New:
			this.printButton.Enabled = false;
			this.deleteButton.Enabled = false;
			this.actionButton.Enabled = true;
			this.closeButton.Enabled = true;
			this.actionButton2.Enabled = false;
			this.actionButton.Image = Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717548265), StringTable.GetString2(-1717118972), string.Empty);
			this.actionButton.Text = StringTable.GetString2(-1716773378);
			this.SetReadOnly(false);
			break;
		// View and Edit differ only in closeButton, which View enables and Edit disables.
		case BeepPlayer.EditMode.View:
			this.printButton.Enabled = true;
			this.deleteButton.Enabled = true;
			this.actionButton.Enabled = true;
			this.closeButton.Enabled = true;
			this.actionButton.Image = Resources.delete;
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717548287), StringTable.GetString2(-1717118972), this.customerName);
			this.actionButton.Text = StringTable.GetString2(-1716765309);
			break;
		case BeepPlayer.EditMode.Edit:
			this.printButton.Enabled = true;
			this.deleteButton.Enabled = true;
			this.actionButton.Enabled = true;
			this.closeButton.Enabled = false;
			this.actionButton.Image = Resources.delete;
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717548287), StringTable.GetString2(-1717118972), this.customerName);
			this.actionButton.Text = StringTable.GetString2(-1716765309);
			break;
		// Saved clears the form and then locks it, so after a save the user sees an empty,
		// read-only form until the mode changes.
		case BeepPlayer.EditMode.Saved:
			this.printButton.Enabled = true;
			this.deleteButton.Enabled = false;
			this.actionButton.Enabled = false;
			this.closeButton.Enabled = false;
			this.actionButton2.Enabled = false;
			this.actionButton.Image = Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717548265), StringTable.GetString2(-1717118972), string.Empty);
			// ResetForm runs before SetReadOnly(true) because it reads dateEditor's ReadOnly flag
			// to choose the date source; reversed, the date would always come from the server.
			this.ResetForm();
			this.actionButton.Text = StringTable.GetString2(-1716773378);
			this.SetReadOnly(true);
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
			break;
		}
	}

	/// <summary>
	/// Returns the whole form to a blank state: it optionally writes an audit entry, clears every
	/// edit field and total, reloads all lookup combos, rebuilds the tables and rebinds the grid,
	/// then applies the visibility settings. OnFormLoad calls it, and so does ApplyFormMode for
	/// Saved.
	/// </summary>
	private void ResetForm()
	{
		if (!this.skipArchive)
		{
			this.accountManager.SaveAuditEntry(this.customerName, this.archiveName, false, string.Empty, string.Empty);
		}
		this.documentNoEdit.Text = string.Empty;
		this.codeEdit.EditValue = Settings2.ActiveScope;
		// An editable date field gets the local clock; a locked one gets priceCalculator's server
		// time, so a user who cannot change the date also cannot shift it through the local clock.
		if (!this.dateEditor.Properties.ReadOnly)
		{
			this.dateEditor.EditValue = DateTime.Now;
		}
		else
		{
			this.dateEditor.EditValue = this.priceCalculator.GetServerTime();
		}
		this.isPosted = false;
		this.lineCode = string.Empty;
		this.lineName = StringTable.GetString2(-1716777903);
		this.currency = string.Empty;
		this.lineLot = string.Empty;
		this.channel = string.Empty;
		this.lineSerial = string.Empty;
		this.category = string.Empty;
		this.brand = string.Empty;
		this.family = string.Empty;
		this.editRowHandle = -1;
		this.editNote = string.Empty;
		this.editLabel = string.Empty;
		this.editQuantity = decimal.Zero;
		this.editPrice = decimal.Zero;
		this.editDiscount = decimal.Zero;
		this.contractNumber = string.Empty;
		this.isActive = false;
		this.editCurrency = string.Empty;
		this.editReference = string.Empty;
		this.editRemark = string.Empty;
		this.editBarcode = string.Empty;
		this.editBatch = string.Empty;
		this.editStatus = string.Empty;
		this.editCustomer = string.Empty;
		this.editSalesman = string.Empty;
		this.dateBox.EditValue = DateTime.Today;
		this.customerLookUp.EditValue = string.Empty;
		this.codeBox.EditValue = string.Empty;
		this.unitCombo.Text = string.Empty;
		this.codePrefix = this.codeGenerator.LookupNameAlias(StringTable.GetString2(-1716750806));
		this.codeSuffix = this.codeGenerator.LookupNameAlias(StringTable.GetString2(-1716750839));
		this.codeFormat = this.codeGenerator.LookupNameAlias(StringTable.GetString2(-1716750783));
		this.codeSeparator = this.codeGenerator.LookupNameAlias(StringTable.GetString2(-1716750914));
		this.quantityEdit.EditValue = new decimal(0);
		this.discountEditor.EditValue = new decimal(0);
		this.discountEdit.EditValue = new decimal(0);
		this.amountBox.EditValue = new decimal(0);
		this.commissionEdit.EditValue = new decimal(0);
		this.baseAmount = decimal.Zero;
		this.actionType = StringTable.GetString2(-1716772351);
		this.defaultUnit = string.Empty;
		this.currentBalance = decimal.Zero;
		this.codeText = string.Empty;
		this.customerId = string.Empty;
		this.docNote = string.Empty;
		this.docTerms = string.Empty;
		this.docContact = string.Empty;
		this.firstTotal = decimal.Zero;
		this.discountAmount = decimal.Zero;
		this.minimumQuantity = decimal.Zero;
		this.fourthTotal = decimal.Zero;
		this.notesEditor.Text = string.Empty;
		// The grid is unbound here and rebound at the end only after BuildOrderTable has made a
		// new table, so it never shows the old rows against a cleared header.
		this.itemsGrid.DataSource = null;
		this.statusEdit.EditValue = Bootstrapper.CurrentUser;
		this.logoPicture.Image = null;
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		// The lookup controls are refilled on every reset, so changes in their source data show up
		// after each save or clear.
		this.accountManager.FillByteMapCombo(this.unitCombo);
		this.accountManager.LoadLookupByCode(this.customerLookUp, StringTable.GetString2(-1716759487));
		this.accountManager.LoadLookupByCode(this.customerLookup, StringTable.GetString2(-1716535514));
		this.accountManager.FillSelectableCombo(this.customerTypeCombo, true);
		this.accountManager.FillPeriodCombo(this.methodCombo);
		DataValidationHelpers.FillComboWithTwoOptionsAlt(this.periodEditor);
		this.notesMemo.Text = string.Empty;
		this.BuildOrderTable();
		this.BuildDetailTable();
		// The summary table is rebuilt only for the group 27 document types.
		if (this.documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || this.documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
		{
			this.BuildSummaryTable();
		}
		// The totals panel's visibility follows Settings2.ailm, and the totals editors below are
		// reset to zero whether or not it is shown.
		this.totalPanel.Visible = Settings2.ailm;
		this.grossEdit.EditValue = new decimal(0);
		this.discountEdit2.EditValue = new decimal(0);
		this.commissionEditor.EditValue = new decimal(0);
		this.roundingEdit.EditValue = new decimal(0);
		this.otherEdit.EditValue = new decimal(0);
		this.profitEdit.EditValue = new decimal(0);
		this.hasOverride = Settings2.UseLegacyLayout;
		BeepPlayer.FormatAmount(this.grossEdit, true);
		BeepPlayer.FormatQuantity(this.quantityEdit);
		BeepPlayer.ApplyStyle(this.discountEditor);
		BeepPlayer.FormatAmount(this.discountEdit, true);
		BeepPlayer.ApplyStyle(this.amountBox);
		BeepPlayer.FormatAmount(this.commissionEdit, true);
		BeepPlayer.FormatAmount(this.discountEdit2, true);
		BeepPlayer.FormatAmount(this.roundingEdit, true);
		BeepPlayer.FormatAmount(this.rateEdit, true);
		BeepPlayer.FormatAmount(this.profitEdit, true);
		BeepPlayer.FormatAmount(this.otherEdit, true);
		BeepPlayer.FormatAmount(this.commissionEditor, true);
		BeepPlayer.ApplyStyle(this.nameRepository);
		BeepPlayer.ApplyStyle(this.codeRepository);
		BeepPlayer.FormatRateEdit(this.unitRepository);
		BeepPlayer.FormatQuantity(this.remarkRepository);
		BeepPlayer.ApplyStyle(this.quantityRepository);
		BeepPlayer.FormatAmount(this.priceColumn);
		BeepPlayer.FormatRateEdit(this.taxColumn);
		BeepPlayer.ApplyStyle(this.noteColumn);
		BeepPlayer.FormatRateEdit(this.anchorColumn);
		BeepPlayer.FormatQuantity(this.discountAmountColumn);
		BeepPlayer.FormatAmount(this.amountColumn);
		if (this.currentMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.ApplyStyle(this.dateEditor);
		}
		else
		{
			BeepPlayer.ApplyStyle(this.dateEditor);
		}
		this.headerTotal = decimal.Zero;
		this.footerTotal = decimal.Zero;
		this.editableColumn.OptionsColumn.AllowEdit = true;
		// Binding comes after BuildOrderTable at 744 so the grid takes the fresh 27-column table.
		this.itemsGrid.DataSource = this.itemsTable;
		this.displayMode = Settings2.ShowHeader.ToString();
		// displayMode gets one of two StringTable values, depending on whether Settings2.aiky
		// equals the same string used as actionType's default.
		if (Settings2.aiky.Equals(StringTable.GetString2(-1716772351)))
		{
			this.displayMode = StringTable.GetString2(-1716766411);
		}
		else
		{
			this.displayMode = StringTable.GetString2(-1716778038);
		}
		this.isLoading = false;
		// Settings2.aimo controls both the expiry and last-update columns, so those two are always
		// shown or hidden together.
		this.discountAmountColumn.Visible = Settings2.ailv;
		this.itemCodeColumn.Visible = Settings2.aiml;
		this.unitPriceColumn.Visible = Settings2.aimm;
		this.grossAmountColumn.Visible = Settings2.aimn;
		this.expiryColumn.Visible = Settings2.aimo;
		this.lastUpdateColumn.Visible = Settings2.aimo;
		// Called directly with null sender and arguments, so that handler must not read them.
		this.UpdateColumnVisibility(null, null);
		this.SetDefaultStatus(this.documentType);
		this.codeBox.Visible = false;
		// Reads the value left by FillSelectableCombo at 740; a null EditValue would throw here.
		this.selectedTypeText = this.customerTypeCombo.EditValue.ToString();
	}

	/// <summary>
	/// Sets the lock state of the header editors, buttons and grid from readOnly, then lets
	/// permission checks override particular fields. amountBox and periodEditor are always locked,
	/// whatever the argument.
	/// </summary>
	private void SetReadOnly(bool readOnly)
	{
		// For group 29 types, holding the LockNumber or LockDate access forces the document number
		// or the date to read-only; without it, those fields follow readOnly.
		if (this.documentType.Equals(LocaleAliasTable.AliasGroup29Primary) || this.documentType.Equals(LocaleAliasTable.AliasGroup29Secondary))
		{
			bool flag = this.accessChecker.HasAccess(StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.LockNumber, true);
			if (flag)
			{
				this.documentNoEdit.Properties.ReadOnly = true;
			}
			else
			{
				this.documentNoEdit.Properties.ReadOnly = readOnly;
			}
			flag = this.accessChecker.HasAccess(StringTable.GetString2(-1717548294), Bootstrapper.AccessLevel.LockDate, true);
			if (flag)
			{
				this.dateEditor.Properties.ReadOnly = true;
			}
			else
			{
				this.dateEditor.Properties.ReadOnly = readOnly;
			}
		}
		this.customerLookUp.Properties.ReadOnly = readOnly;
		this.codeBox.Properties.ReadOnly = readOnly;
		this.unitCombo.Properties.ReadOnly = readOnly;
		this.quantityEdit.Properties.ReadOnly = readOnly;
		this.customerTypeCombo.Properties.ReadOnly = readOnly;
		this.discountEdit2.Properties.ReadOnly = readOnly;
		this.discountEditor.Properties.ReadOnly = readOnly;
		this.discountEdit.Properties.ReadOnly = readOnly;
		this.amountBox.Properties.ReadOnly = true;
		this.commissionEdit.Properties.ReadOnly = readOnly;
		this.grossEdit.Properties.ReadOnly = readOnly;
		this.notesEditor.Properties.ReadOnly = readOnly;
		this.commissionEditor.Properties.ReadOnly = readOnly;
		this.periodEditor.Properties.ReadOnly = true;
		this.dateBox.Properties.ReadOnly = readOnly;
		this.customerLookup.Properties.ReadOnly = readOnly;
		this.profitEdit.Properties.ReadOnly = readOnly;
		this.otherEdit.Properties.ReadOnly = readOnly;
		this.methodCombo.Properties.ReadOnly = readOnly;
		this.prevButton.Enabled = !readOnly;
		this.editDocumentButton.Enabled = !readOnly;
		this.itemsGrid.Enabled = !readOnly;
		this.lookupButton.Enabled = !readOnly;
		this.saveButton.Enabled = !readOnly;
		this.attachButton.Enabled = !readOnly;
		this.printPreviewButton.Enabled = !readOnly;
		this.addButton.Enabled = !readOnly;
		// A user who passes this access check never gets deleteButton2 enabled; everyone else gets
		// it enabled only when the form is not read-only.
		bool flag3 = this.accessChecker.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Open, false);
		if (flag3)
		{
			this.deleteButton2.Enabled = false;
		}
		else
		{
			this.deleteButton2.Enabled = !readOnly;
		}
		// From here on, the note and tax columns and both discount editors are locked by default,
		// whatever readOnly is, and only the two permission checks below can unlock them. This
		// replaces the ReadOnly values set for the discount editors at 844 and 845.
		this.taxColumn.OptionsColumn.ReadOnly = true;
		this.noteColumn.OptionsColumn.ReadOnly = true;
		this.discountEditor.Properties.ReadOnly = true;
		this.discountEdit.Properties.ReadOnly = true;
		this.discountEditor.Enabled = false;
		this.discountEdit.Enabled = false;
		this.permissionNote = StringTable.GetString2(-1716772351);
		// One permission unlocks the note column and both discount editors and adds one string to
		// permissionNote. For example, a user holding only the next permission, with readOnly
		// false, gets an editable tax column, a locked note column, disabled discount editors, and
		// a permissionNote of the base value plus one appended string.
		flag3 = this.accessChecker.HasAccess(StringTable.GetString2(-1717567040), Bootstrapper.AccessLevel.Open, false);
		if (flag3)
		{
			this.noteColumn.OptionsColumn.ReadOnly = false;
			this.discountEditor.Properties.ReadOnly = false;
			this.discountEdit.Properties.ReadOnly = false;
			this.discountEditor.Enabled = true;
			this.discountEdit.Enabled = true;
			this.permissionNote += StringTable.GetString2(-1716777903);
		}
		flag3 = this.accessChecker.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.Open, false);
		if (flag3)
		{
			this.taxColumn.OptionsColumn.ReadOnly = false;
			this.permissionNote += StringTable.GetString2(-1716766739);
		}
		// Edit rights on the amount column come only from this check, not from readOnly, and
		// canEditAmount records the same value for code that reads it later.
		flag3 = this.accessChecker.HasAccess(StringTable.GetString2(-1717548311), Bootstrapper.AccessLevel.Open, false);
		this.amountColumn.OptionsColumn.AllowEdit = flag3;
		this.canEditAmount = flag3;
	}

	/// <summary>
	/// Sets which grid columns can take focus. amountColumn always follows allowFocus and
	/// itemCodeColumn is always focusable; each of the other five becomes focusable when its
	/// Settings2 flag is true and otherwise follows allowFocus.
	/// </summary>
	private void SetColumnFocus(bool allowFocus)
	{
		this.amountColumn.OptionsColumn.AllowFocus = allowFocus;
		this.itemCodeColumn.OptionsColumn.AllowFocus = true;
		// For example, with allowFocus false and Settings2.ailo true, the price column can still
		// be focused while the amount column cannot.
		if (Settings2.ailo)
		{
			this.priceColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.priceColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.ailp)
		{
			this.discountColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.discountColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.ShowGrid)
		{
			this.taxColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.taxColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.ailr)
		{
			this.noteColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.noteColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.ails)
		{
			this.discountAmountColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.discountAmountColumn.OptionsColumn.AllowFocus = allowFocus;
		}
	}
}

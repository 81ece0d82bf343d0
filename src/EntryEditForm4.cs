/*
 * A DevExpress form for entering or editing one document: a header of editors plus a grid of item
 * lines backed by in-memory DataTables. The constructors pick New or Edit mode, create the data
 * services and call ApplyModeButtons. OnLoadForm (and the public Reload methods that reuse it)
 * then calls ResetInputs to clear every editor and rebuild the tables. In Edit mode it also loads
 * the stored document. ApplyReadOnlyState, UpdateNewRowState and ApplyColumnFocus then adjust what
 * can be edited, from the caller's flag, user permissions and the Settings2 switches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
{
	/// <summary>
	/// Data and permission helpers, all created once in each constructor. Every one except
	/// lookupBinder stays in place for the form's lifetime; ResetInputs replaces lookupBinder on
	/// each reset.
	/// </summary>
	private PostgresAccess postgresAccess;
	private LookupService lookupService;
	private LookupBinder lookupBinder;
	private ProfileStore profileStore;
	private PriceCalculator2 priceCalculator;
	private TransactionRepository transactionRepository;
	private RecordLookup recordLookup;
	/// <summary>
	/// In-memory tables rebuilt from scratch by the Build* methods on every ResetInputs. ItemsTable
	/// becomes the grid's DataSource, so earlier references to it go stale after a reset.
	/// </summary>
	private DataTable ItemsTable;
	private DataTable LinesTable;
	private DataTable DetailsTable;
	private DataTable SummaryTable;
	private DataTable TotalsTable;
	private int itemCount;
	private int lineIndex;
	private bool isLoaded;
	private bool isBusy;
	private bool isNew;
	private decimal balance;
	private decimal totalAmount;
	private decimal discount;
	private decimal defaultValue;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Drives ApplyModeButtons and OnLoadForm. The constructors set it to New or Edit, and
	/// OpenRecord forces Edit.
	/// </summary>
	private BeepPlayer.EditMode currentMode;
	private BeepPlayer.ViewMode currentStatus;
	/// <summary>
	/// Flags set by the public reload and open methods. Of these, only skipSave is read in the
	/// shown code: in ResetInputs, where it suppresses the audit entry.
	/// </summary>
	private bool refreshPending;
	private bool isClosing;
	private bool forceReload;
	private bool skipSave;
	private bool isLocked;
	private bool isDefault;
	private decimal pendingAmount;
	private IContainer components;
	private PanelControl ButtonPanel;
	private Panel ContentPanel;
	private SimpleButton ActionButton;
	private SimpleButton CancelButton;
	private SimpleButton CloseButton;
	private GridControl gridControl;
	private GridView gridView;
	private GridView LinesView;
	private GridView DetailsView;
	private DateEdit DocumentDateEdit;
	private TextEdit codeEdit;
	private ComboBoxEdit TypeCombo;
	private TextEdit ReferenceEdit;
	private TextEdit StatusEdit;
	private TextEdit TaxEdit;
	private TextEdit DiscountEdit;
	private TextEdit QuantityEdit;
	private TextEdit AmountEdit;
	private TextEdit RateEdit;
	private TextEdit UnitCostEdit;
	private LabelControl DateLabel;
	private LabelControl NumberLabel;
	private LabelControl CustomerLabel;
	private LabelControl AmountLabel;
	private GridColumn ItemCodeColumn;
	private GridColumn ItemNameColumn;
	private GridColumn QuantityColumn;
	private GridColumn UnitColumn;
	private GridColumn PriceColumn;
	private GridColumn TaxColumn;
	private GridColumn DiscountColumn;
	private GridColumn TotalColumn;
	private SimpleButton AddButton;
	private SimpleButton EditButton;
	private SimpleButton RemoveButton;
	private SimpleButton SaveButton;
	private GridColumn NoteColumn;
	private GridColumn DateColumn;
	private Timer RefreshTimer;
	private PictureEdit PhotoEdit;
	private TextEdit TaxRateEdit;
	private RepositoryItemTextEdit QuantityRepository;
	private RepositoryItemTextEdit RateRepository;
	private RepositoryItemTextEdit AmountRepository;
	private LabelControl UnitLabel;
	private TextEdit TotalEdit;
	private RepositoryItemTextEdit DiscountRepository;
	private TextEdit CurrencyEdit;
	private SimpleButton PrintButton;
	private GridColumn UnitPriceColumn;
	private LookUpEdit CustomerLookUp;
	private GridColumn CustomerColumn;
	private Panel HeaderPanel;
	private Panel FooterPanel;
	private Panel TotalsPanel;
	private Panel DetailPanel;
	private LabelControl SummaryLabel;
	private Panel NotesPanel;
	private LabelControl TaxLabel;
	private LabelControl DiscountLabel;
	private LabelControl TotalLabel;
	private LabelControl TaxRateLabel;
	private LabelControl TaxTypeLabel;
	private LabelControl QuantityLabel;
	private LabelControl RateLabel;
	private LabelControl UnitCostLabel;
	private GridColumn NotesColumn;
	private TextEdit CustomerNameEdit;
	private TextEdit GrandTotalEdit;
	private TextEdit BalanceEdit;
	private LabelControl BalanceLabel;
	private LabelControl RemarksLabel;
	private SimpleButton MoveUpButton;
	private SimpleButton InsertButton;
	private SimpleButton CopyButton;
	private SimpleButton DuplicateButton;
	private SimpleButton ConfirmButton;
	private RepositoryItemTextEdit MemoRepository;
	private LabelControl MemoLabel;
	private ComboBoxEdit StatusCombo;
	private SimpleButton ExportButton;
	private RepositoryItemTextEdit CodeRepository;
	private RepositoryItemComboBox TypeRepository;
	private SimpleButton RefreshButton;
	private GridColumn CodeColumn;
	private TextEdit SearchEdit;
	private LabelControl SearchLabel;
	private MemoEdit MemoEdit;
	private SimpleButton NewButton;
	private SimpleButton ClearButton;
	private LabelControl ReferenceLabel;
	private TextEdit SearchTextEdit;
	private GridColumn DueDateColumn;
	private GridColumn StatusColumn;
	private GridColumn BranchColumn;
	private ComboBoxEdit actionCombo;
	private LabelControl BranchLabel;
	private GridColumn VatColumn;
	private GridColumn GrossColumn;
	private GridColumn TaxAmountColumn;
	private GridColumn UnitsColumn;
	private GridColumn LineNoColumn;
	private GridColumn SerialColumn;
	private GridColumn LotColumn;
	private GridColumn ExpiryColumn;
	private GridColumn LocationColumn;
	private SimpleButton ViewButton;
	private LabelControl ExpiryLabel;
	private TextEdit SerialEdit;
	private LabelControl LotLabel;
	private GridColumn SortColumn;
	private GridColumn WarehouseColumn;
	private GridColumn WeightColumn;
	private RepositoryItemDateEdit ExpiryRepository;
	private GridColumn VolumeColumn;
	private GridColumn CostColumn;
	private GridColumn ProfitColumn;

	private RecordData recordData = new RecordData();

	/// <summary>
	/// Keys and defaults fetched from StringTable when the form is constructed. ResetInputs
	/// restores actionType and calcMode to these same keys.
	/// </summary>
	private string logSource = StringTable.GetString2(-1717014444);
	private string lookupKey = StringTable.GetString2(-1717063388);
	private string settingKey = StringTable.GetString2(-1716777383);
	private string currentUser = string.Empty;
	private string accountCode = StringTable.GetString2(-1716780412);
	/// <summary>
	/// Empty for a new document. It holds the id of an existing document, which OnLoadForm passes
	/// to LoadDocument and ResetInputs passes to the audit entry.
	/// </summary>
	private string documentNumber = string.Empty;
	private string branch = string.Empty;
	private string remarks = string.Empty;
	private DateTime documentDate = DateTime.Now;
	private string branchCode = StringTable.GetString2(-1716766739);
	private string customerFilter = string.Empty;
	private string labelNumber = string.Empty;
	private string labelCustomer = string.Empty;
	private string dateFilter = string.Empty;
	private string contactName = string.Empty;
	private string labelDiscount = string.Empty;
	private string labelTotal = string.Empty;
	private string labelNote = string.Empty;
	private string actionType = StringTable.GetString2(-1716772351);
	private string searchText = string.Empty;
	private string calcMode = StringTable.GetString2(-1716766411);
	private bool allowEdit = true;
	private string errorMessage = string.Empty;
	public string Reference = string.Empty;

	/// <summary>
	/// Creates the form for a new document. documentNumber is left empty, so no document is loaded and
	/// the title carries no identifier.
	/// </summary>
	public EntryEditForm4(string userName)
	{
		// currentUser and the ProfileStore both take the caller's name. InitializeComponent must
		// run before anything touches controls, and ApplyModeButtons runs last because its New
		// branch calls ApplyReadOnlyState, which needs bootstrapper.
		this.currentUser = userName;
		this.InitializeComponent();
		this.currentMode = BeepPlayer.EditMode.New;
		this.currentStatus = BeepPlayer.ViewMode.Blank;
		this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.profileStore = new ProfileStore(userName);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.recordLookup = new RecordLookup(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.ApplyModeButtons();
		this.documentNumber = string.Empty;
	}

	/// <summary>
	/// Creates the form for an existing document. The documentId is stored in documentNumber, which
	/// OnLoadForm passes to LoadDocument and ApplyModeButtons shows in the title.
	/// </summary>
	public EntryEditForm4(string documentId, string userName)
	{
		// Same order as the new-document constructor, but in Edit/Existing mode. documentNumber is
		// assigned after ApplyModeButtons runs, so the caption set there uses the value
		// documentNumber held at that moment.
		this.currentUser = userName;
		this.InitializeComponent();
		this.currentMode = BeepPlayer.EditMode.Edit;
		this.currentStatus = BeepPlayer.ViewMode.Existing;
		this.postgresAccess = new PostgresAccess(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.profileStore = new ProfileStore(userName);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.recordLookup = new RecordLookup(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.ApplyModeButtons();
		this.documentNumber = documentId;
	}

	public void ReloadForm()
	{
		// Re-runs the whole load without writing an audit entry, because skipSave makes
		// ResetInputs skip SaveAuditEntry.
		this.isClosing = true;
		this.skipSave = true;
		this.OnLoadForm(null, null);
	}

	public void ReloadForEdit()
	{
		// Same as ReloadForm but also sets allowEdit false and forceReload true before reloading.
		// Those two flags are not read anywhere in this file.
		this.allowEdit = false;
		this.isClosing = true;
		this.forceReload = true;
		this.skipSave = true;
		this.OnLoadForm(null, null);
	}

	public int OpenRecord(out string message)
	{
		// Switches to Edit mode and returns whatever Save(false, ...) returns, with its message
		// passed back through the out parameter.
		message = string.Empty;
		this.currentMode = BeepPlayer.EditMode.Edit;
		this.isClosing = true;
		return this.Save(false, out message);
	}

	private void OnLoadForm(object sender, EventArgs e)
	{
		// ResetInputs always runs first, so a reload starts from empty editors and fresh tables
		// before any document is loaded.
		this.ResetInputs();
		if (this.currentMode == BeepPlayer.EditMode.New)
		{
			this.ResetCode();
		}
		else if (this.currentMode == BeepPlayer.EditMode.Edit)
		{
			// Unlocks the editors before LoadDocument fills them. Permission checks inside
			// ApplyReadOnlyState can still keep the code and date editors read-only.
			this.ApplyReadOnlyState(false);
			this.LoadDocument(this.documentNumber);
		}
		// This only hides the tax controls. Nothing in this method makes them visible again, so
		// once hidden they stay hidden for the rest of the form's life.
		if (!Settings2.UseTax)
		{
			this.TypeCombo.Visible = false;
			this.TaxRateEdit.Visible = false;
			this.TaxTypeLabel.Visible = false;
			this.TaxRateLabel.Visible = false;
		}
		// Makes the memo look like plain text on the form: same background colour, no border.
		this.MemoEdit.BackColor = this.BackColor;
		this.MemoEdit.BorderStyle = BorderStyles.NoBorder;
		BeepPlayer.ApplyStyle(this.ButtonPanel);
		BeepPlayer.ApplyStyle(this.RemoveButton);
		BeepPlayer.ApplyStyle(this.CloseButton);
		BeepPlayer.ApplyStyle(this.ActionButton);
		BeepPlayer.ApplyStyle(this.EditButton);
		BeepPlayer.ApplyStyle(this.ExportButton);
		BeepPlayer.ApplyStyle(this.CancelButton);
		BeepPlayer.ApplyStyle(this.gridView);
		BeepPlayer.ApplyStyle(this.ItemCodeColumn);
		BeepPlayer.ApplyStyle(this.GrossColumn);
		BeepPlayer.ApplyStyle(this.ItemNameColumn);
		BeepPlayer.ApplyStyle(this.QuantityColumn);
		BeepPlayer.ApplyStyle(this.UnitColumn);
		BeepPlayer.ApplyStyle(this.TaxAmountColumn);
		BeepPlayer.ApplyStyle(this.PriceColumn);
		BeepPlayer.ApplyStyle(this.StatusColumn);
		BeepPlayer.ApplyStyle(this.WarehouseColumn);
		BeepPlayer.ApplyStyle(this.BranchColumn);
		BeepPlayer.ApplyStyle(this.TaxColumn);
		BeepPlayer.ApplyStyle(this.DiscountColumn);
		BeepPlayer.ApplyStyle(this.TotalColumn);
		BeepPlayer.ApplyStyle(this.NotesColumn);
		BeepPlayer.ApplyStyle(this.WeightColumn);
		BeepPlayer.ApplyStyle(this.VolumeColumn);
	}

	/// <summary>
	/// Replaces ItemsTable with a new empty table of 34 columns. Sixteen are typed decimal so
	/// numeric values sort and sum as numbers, one is DateTime, and the rest use DataTable's
	/// default string type. itemCount is reset to match the empty table.
	/// </summary>
	private void BuildItemsTable()
	{
		this.ItemsTable = null;
		this.ItemsTable = new DataTable(StringTable.GetString2(-1716737363));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716606064));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716776633));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716760493));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716748054));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717063421), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717063436), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716729448));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716684197), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716697616), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717063451));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717148736));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716729209));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716764765));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717079434));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716543027), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717126374));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717070141), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717070158));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717070175), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717063462), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717126443), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717070191), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717126459), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716554711));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1717063480), typeof(decimal));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716553971), typeof(DateTime));
		this.ItemsTable.Columns.Add(StringTable.GetString2(-1716605652));
		this.itemCount = 0;
	}

	/// <summary>
	/// Ten untyped (string) columns. The table name key is the same as LinesTable's, and several
	/// column keys are shared with ItemsTable.
	/// </summary>
	private void BuildDetailsTable()
	{
		this.DetailsTable = null;
		this.DetailsTable = new DataTable(StringTable.GetString2(-1716596438));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717070208));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717070210));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717148736));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717070225));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717118314));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1717147871));
		this.DetailsTable.Columns.Add(StringTable.GetString2(-1716729579));
	}

	/// <summary>
	/// Eight untyped columns, most of them keys also used in DetailsTable. It is rebuilt empty on
	/// every reset like the other tables.
	/// </summary>
	private void BuildLinesTable()
	{
		this.LinesTable = null;
		this.LinesTable = new DataTable(StringTable.GetString2(-1716596438));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1716777419));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1717148736));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1717118314));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1716737392));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1716729436));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1717147871));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1717070241));
		this.LinesTable.Columns.Add(StringTable.GetString2(-1716729579));
	}

	/// <summary>
	/// Six columns: a string key, a DateTime, another string, then three decimals. TotalsTable
	/// reuses the first five column keys.
	/// </summary>
	private void BuildSummaryTable()
	{
		this.SummaryTable = null;
		this.SummaryTable = new DataTable(StringTable.GetString2(-1717070262));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1717164534));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1716756087), typeof(DateTime));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1716777607));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
		this.SummaryTable.Columns.Add(StringTable.GetString2(-1717165591), typeof(decimal));
	}

	/// <summary>
	/// Same first five columns as SummaryTable, without the sixth decimal column.
	/// </summary>
	private void BuildTotalsTable()
	{
		this.TotalsTable = null;
		this.TotalsTable = new DataTable(StringTable.GetString2(-1717070278));
		this.TotalsTable.Columns.Add(StringTable.GetString2(-1717164534));
		this.TotalsTable.Columns.Add(StringTable.GetString2(-1716756087), typeof(DateTime));
		this.TotalsTable.Columns.Add(StringTable.GetString2(-1716777607));
		this.TotalsTable.Columns.Add(StringTable.GetString2(-1717126426), typeof(decimal));
		this.TotalsTable.Columns.Add(StringTable.GetString2(-1717165573), typeof(decimal));
	}

	/// <summary>
	/// Sets buttons and caption for the current mode. Any mode other than the four handled here
	/// leaves controls unchanged. Only New and View call ApplyReadOnlyState; Edit and Locked keep
	/// whatever read-only state is already in place.
	/// </summary>
	private void ApplyModeButtons()
	{
		switch (this.currentMode)
		{
			// A new document cannot be removed or edited yet. The caption uses variant 1 with an
			// empty identifier.
			case BeepPlayer.EditMode.New:
			{
				this.RemoveButton.Enabled = false;
				this.EditButton.Enabled = false;
				this.ActionButton.Enabled = true;
				this.CloseButton.Enabled = true;
				this.PrintButton.Enabled = false;
				this.ActionButton.Image = iResLib.Properties.Resources.refresh_16;
				BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717051032), StringTable.GetString2(-1717051072), string.Empty);
				this.ActionButton.Text = StringTable.GetString2(-1716773378);
				this.ApplyReadOnlyState(false);
				break;
			}
			// The caption uses variant 2 with documentNumber as the identifier. PrintButton is not
			// touched here, so it keeps its previous Enabled value.
			case BeepPlayer.EditMode.Edit:
			{
				this.RemoveButton.Enabled = true;
				this.EditButton.Enabled = true;
				this.ActionButton.Enabled = true;
				this.CloseButton.Enabled = true;
				this.ActionButton.Image = iResLib.Properties.Resources.delete;
				BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717051101), StringTable.GetString2(-1717051072), this.documentNumber);
				this.ActionButton.Text = StringTable.GetString2(-1716765309);
				break;
			}
			// Identical to Edit except that CloseButton is disabled.
			case BeepPlayer.EditMode.Locked:
			{
				this.RemoveButton.Enabled = true;
				this.EditButton.Enabled = true;
				this.ActionButton.Enabled = true;
				this.CloseButton.Enabled = false;
				this.ActionButton.Image = iResLib.Properties.Resources.delete;
				BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717051101), StringTable.GetString2(-1717051072), this.documentNumber);
				this.ActionButton.Text = StringTable.GetString2(-1716765309);
				break;
			}
			// Disables most actions, clears the editors through ResetInputs, then locks them with
			// ApplyReadOnlyState(true). Because ResetInputs runs first, the lock is applied to the
			// freshly cleared controls.
			case BeepPlayer.EditMode.View:
			{
				this.RemoveButton.Enabled = true;
				this.EditButton.Enabled = false;
				this.ActionButton.Enabled = false;
				this.CloseButton.Enabled = false;
				this.PrintButton.Enabled = false;
				this.ActionButton.Image = iResLib.Properties.Resources.refresh_16;
				BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717051032), StringTable.GetString2(-1717051072), string.Empty);
				this.ResetInputs();
				this.ActionButton.Text = StringTable.GetString2(-1716773378);
				this.ApplyReadOnlyState(true);
				BeepPlayer.FormatRateEdit(DataValidationHelpers.StringText19);
				break;
			}
		}
	}

	/// <summary>
	/// Returns the form to a blank state. It writes an audit entry unless skipSave is set, reloads
	/// label aliases, clears or zeroes each editor, refills the combos and rebuilds all five
	/// tables. It then rebinds the grid and applies formats and column visibility from Settings2.
	/// </summary>
	private void ResetInputs()
	{
		if (!this.skipSave)
		{
			// Skipped by ReloadForm and ReloadForEdit, so that a reload does not log a second
			// entry for the same document.
			this.lookupService.SaveAuditEntry(this.documentNumber, this.logSource, false, string.Empty, string.Empty);
		}
		// A new binder per reset, so the alias lookups below come from a fresh instance rather
		// than from state left by an earlier load.
		this.lookupBinder = new LookupBinder();
		this.customerFilter = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753550));
		this.labelNumber = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753531));
		this.labelCustomer = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753476));
		this.dateFilter = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753567));
		this.contactName = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753570));
		this.labelDiscount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716753495));
		this.labelTotal = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750783));
		this.labelNote = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		this.codeEdit.Text = string.Empty;
		this.CurrencyEdit.EditValue = Settings2.ActiveScope;
		// An editable date defaults to the local clock. A read-only date, which the user cannot
		// correct, takes the date returned by priceCalculator.GetServerDate instead.
		if (!this.DocumentDateEdit.Properties.ReadOnly)
		{
			this.DocumentDateEdit.EditValue = DateTime.Now;
		}
		else
		{
			this.DocumentDateEdit.EditValue = this.priceCalculator.GetServerDate();
		}
		this.CustomerLookUp.EditValue = string.Empty;
		this.TypeCombo.Text = string.Empty;
		this.SearchTextEdit.EditValue = string.Empty;
		this.TaxRateEdit.EditValue = 0m;
		this.DiscountEdit.EditValue = 0m;
		this.RateEdit.EditValue = 0m;
		this.TaxEdit.EditValue = 0m;
		this.AmountEdit.EditValue = 0m;
		this.TotalEdit.EditValue = 0m;
		this.SearchEdit.EditValue = 0m;
		this.CustomerNameEdit.Text = string.Empty;
		// Detaches the grid before the tables are rebuilt. The new ItemsTable is attached again
		// near the end of this method.
		this.gridControl.DataSource = null;
		this.StatusEdit.EditValue = Bootstrapper.LookupKeyA;
		this.UnitCostEdit.EditValue = 0m;
		this.PhotoEdit.Image = null;
		this.CustomerLookUp.Enabled = true;
		this.AddButton.Enabled = true;
		BeepPlayer.FormatRateEdit(DataValidationHelpers.EmptyString);
		// Fills StatusCombo according to the current mode and reports through isDefault. This must
		// run before branch is read from StatusCombo.Text further down.
		this.lookupService.FillComboByMode(this.StatusCombo, this.currentMode, out this.isDefault);
		this.lookupService.FillByteMapCombo(this.TypeCombo);
		this.lookupService.LoadLookupByCode(this.CustomerLookUp, StringTable.GetString2(-1716758612));
		this.lookupService.FillPeriodCombo(this.actionCombo);
		this.BuildItemsTable();
		this.BuildLinesTable();
		this.BuildDetailsTable();
		this.BuildSummaryTable();
		this.BuildTotalsTable();
		// Called after the tables are rebuilt. What it does with a null argument is defined in
		// RebuildPartnerRows.
		this.RebuildPartnerRows(null);
		// Captures the status text and document date only after the combo is filled and the date
		// editor is set, so both reflect the reset values.
		this.branch = this.StatusCombo.Text;
		this.documentDate = this.DocumentDateEdit.DateTime;
		this.remarks = string.Empty;
		this.balance = 0m;
		this.defaultValue = 0m;
		this.actionType = StringTable.GetString2(-1716772351);
		this.lineIndex = 0;
		this.errorMessage = string.Empty;
		this.pendingAmount = 0m;
		// Detail panel visibility follows Settings2 on every reset, overriding any change made
		// while the form was open.
		this.DetailPanel.Visible = Settings2.ShowDetailPanel;
		this.MemoEdit.Text = string.Empty;
		this.QuantityEdit.EditValue = 0m;
		this.GrandTotalEdit.EditValue = 0m;
		this.BalanceEdit.EditValue = 0m;
		this.SerialEdit.EditValue = 0m;
		BeepPlayer.FormatAmount(this.QuantityEdit, true);
		BeepPlayer.FormatAmount(this.BalanceEdit, true);
		BeepPlayer.FormatAmount(this.SerialEdit, true);
		BeepPlayer.FormatAmount(this.GrandTotalEdit, true);
		BeepPlayer.FormatTextColumn(this.TaxRateEdit);
		BeepPlayer.ApplyStyle(this.DiscountEdit);
		BeepPlayer.FormatAmount(this.RateEdit, true);
		BeepPlayer.FormatRateEdit(this.TaxEdit);
		BeepPlayer.FormatAmount(this.AmountEdit, true);
		BeepPlayer.FormatAmount(this.SearchEdit, true);
		BeepPlayer.FormatAmount(this.UnitCostEdit, true);
		BeepPlayer.FormatAmount(this.TotalEdit, true);
		BeepPlayer.ApplyStyle(this.DiscountRepository);
		BeepPlayer.FormatRateEdit(this.RateRepository);
		BeepPlayer.ApplyStyle(this.QuantityRepository);
		BeepPlayer.FormatAmount(this.AmountRepository);
		BeepPlayer.FormatTextColumn(this.MemoRepository);
		BeepPlayer.FormatQuantity(this.UnitColumn);
		BeepPlayer.FormatQuantity(this.TaxAmountColumn);
		BeepPlayer.FormatAmount(this.TaxColumn);
		BeepPlayer.FormatRateEdit(this.DiscountColumn);
		BeepPlayer.FormatAmount(this.TotalColumn);
		BeepPlayer.FormatTextColumn(this.NotesColumn);
		// Both branches currently apply the same style to the date editor.
		if (this.currentMode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.ApplyStyle(this.DocumentDateEdit);
		}
		else
		{
			BeepPlayer.ApplyStyle(this.DocumentDateEdit);
		}
		// Binds the grid to the ItemsTable created by BuildItemsTable above. The rows the grid
		// shows are the rows of that table object.
		this.gridControl.DataSource = this.ItemsTable;
		this.ItemNameColumn.OptionsColumn.AllowEdit = true;
		this.calcMode = StringTable.GetString2(-1716766411);
		this.refreshPending = false;
		this.NotesColumn.Visible = Settings2.ShowNotesColumn;
		this.BranchColumn.Visible = Settings2.ShowBranchColumn;
		this.StatusColumn.Visible = Settings2.ShowStatusColumn;
		this.WarehouseColumn.Visible = Settings2.ShowWarehouseColumn;
		this.WeightColumn.Visible = Settings2.ShowWeightVolume;
		this.VolumeColumn.Visible = Settings2.ShowWeightVolume;
		// Run last, so it sees the column visibility just taken from Settings2.
		this.UpdateColumnVisibility(null, null);
	}

	/// <summary>
	/// Locks or unlocks the header editors and line buttons. Permission checks take precedence over
	/// the argument for the code and date editors, and the Limited/Viewer app modes override the
	/// line-button settings. Some editors (discount, tax, grand total, search text) are read-only
	/// whatever is passed.
	/// </summary>
	private void ApplyReadOnlyState(bool readOnly)
	{
		// If HasAccess returns true for this key at Code level, the code editor stays read-only
		// even when readOnly is false. Example: ApplyReadOnlyState(false) with that access still
		// leaves codeEdit locked.
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Code, true))
		{
			this.codeEdit.Properties.ReadOnly = true;
		}
		else
		{
			this.codeEdit.Properties.ReadOnly = readOnly;
		}
		// Same rule for the document date at Date level. This read-only flag is what ResetInputs
		// checks when choosing between the local and the server date.
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Date, true))
		{
			this.DocumentDateEdit.Properties.ReadOnly = true;
		}
		else
		{
			this.DocumentDateEdit.Properties.ReadOnly = readOnly;
		}
		this.CustomerLookUp.Properties.ReadOnly = readOnly;
		this.TypeCombo.Properties.ReadOnly = readOnly;
		this.TaxRateEdit.Properties.ReadOnly = readOnly;
		this.AddButton.Enabled = !readOnly;
		this.actionCombo.Properties.ReadOnly = readOnly;
		this.StatusCombo.Properties.ReadOnly = readOnly;
		this.UnitCostEdit.Properties.ReadOnly = readOnly;
		// Discount is both read-only and disabled regardless of the argument, so it can only be
		// changed from code.
		this.DiscountEdit.Properties.ReadOnly = true;
		this.DiscountEdit.Enabled = false;
		this.RateEdit.Properties.ReadOnly = readOnly;
		this.TaxEdit.Properties.ReadOnly = true;
		this.AmountEdit.Properties.ReadOnly = readOnly;
		this.QuantityEdit.Properties.ReadOnly = readOnly;
		this.TotalEdit.Properties.ReadOnly = readOnly;
		this.CustomerNameEdit.Properties.ReadOnly = readOnly;
		this.BalanceEdit.Properties.ReadOnly = readOnly;
		this.SerialEdit.Properties.ReadOnly = readOnly;
		this.GrandTotalEdit.Properties.ReadOnly = true;
		this.SaveButton.Enabled = !readOnly;
		this.SearchTextEdit.Properties.ReadOnly = true;
		this.ClearButton.Enabled = !readOnly;
		// When HasAccess is true for the Insert key, all six line buttons are disabled whatever
		// readOnly says. Otherwise each button follows !readOnly.
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Insert, false))
		{
			this.InsertButton.Enabled = false;
			this.DuplicateButton.Enabled = false;
			this.MoveUpButton.Enabled = false;
			this.ConfirmButton.Enabled = false;
			this.ViewButton.Enabled = false;
			this.CopyButton.Enabled = false;
		}
		else
		{
			this.InsertButton.Enabled = !readOnly;
			this.DuplicateButton.Enabled = !readOnly;
			this.MoveUpButton.Enabled = !readOnly;
			this.ConfirmButton.Enabled = !readOnly;
			this.ViewButton.Enabled = !readOnly;
			this.CopyButton.Enabled = !readOnly;
		}
		// Runs after the permission block, so in Limited or Viewer mode it wins over it. Five line
		// buttons are disabled and hidden, ConfirmButton is enabled and shown even when readOnly
		// is true, and SerialEdit is disabled.
		if (Settings2.CurrentAppMode == Settings2.AppMode.Limited || Settings2.CurrentAppMode == Settings2.AppMode.Viewer)
		{
			this.InsertButton.Enabled = false;
			this.DuplicateButton.Enabled = false;
			this.MoveUpButton.Enabled = false;
			this.ConfirmButton.Enabled = true;
			this.ViewButton.Enabled = false;
			this.CopyButton.Enabled = false;
			this.InsertButton.Visible = false;
			this.DuplicateButton.Visible = false;
			this.MoveUpButton.Visible = false;
			this.ConfirmButton.Visible = true;
			this.ViewButton.Visible = false;
			this.CopyButton.Visible = false;
			this.SerialEdit.Enabled = false;
		}
		// Export, refresh and the whole grid follow the argument in every app mode. With readOnly
		// true the grid cannot be used at all.
		this.ExportButton.Enabled = !readOnly;
		this.RefreshButton.Enabled = !readOnly;
		this.gridControl.Enabled = !readOnly;
	}

	/// <summary>
	/// Switches between two states based on SearchTextEdit. With empty or whitespace-only text, new
	/// rows can be added at the bottom of the grid and the customer, add, clear and item-name
	/// controls are usable. With any other text, new rows are blocked and only NewButton is enabled
	/// among these controls.
	/// </summary>
	private void UpdateNewRowState()
	{
		// Trim means a value of only spaces counts as empty, so it gives the same result as no
		// text.
		if (this.SearchTextEdit.Text.Trim().Equals(string.Empty))
		{
			this.gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
			this.ClearButton.Enabled = true;
			this.NewButton.Enabled = false;
			this.CustomerLookUp.Enabled = true;
			this.AddButton.Enabled = true;
			this.ItemNameColumn.OptionsColumn.AllowEdit = true;
			this.ItemNameColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
			this.ClearButton.Enabled = false;
			this.NewButton.Enabled = true;
			this.CustomerLookUp.Enabled = false;
			this.AddButton.Enabled = false;
			this.ItemNameColumn.OptionsColumn.AllowEdit = false;
			this.ItemNameColumn.OptionsColumn.AllowFocus = false;
		}
	}

	/// <summary>
	/// Sets which grid columns can take focus. For each of the five columns, a Settings2 flag set
	/// to true forces focus on; otherwise the column follows allowFocus. Example:
	/// ApplyColumnFocus(false) with only FocusPriceColumn set leaves PriceColumn focusable and the
	/// other four columns not.
	/// </summary>
	private void ApplyColumnFocus(bool allowFocus)
	{
		if (Settings2.FocusUnitColumn)
		{
			this.UnitColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.UnitColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.FocusPriceColumn)
		{
			this.PriceColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.PriceColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		// TaxColumn is governed by Settings2.ShowGrid rather than by a dedicated tax focus flag.
		if (Settings2.ShowGrid)
		{
			this.TaxColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.TaxColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.FocusDiscountColumn)
		{
			this.DiscountColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.DiscountColumn.OptionsColumn.AllowFocus = allowFocus;
		}
		if (Settings2.FocusNotesColumn)
		{
			this.NotesColumn.OptionsColumn.AllowFocus = true;
		}
		else
		{
			this.NotesColumn.OptionsColumn.AllowFocus = allowFocus;
		}
	}
}

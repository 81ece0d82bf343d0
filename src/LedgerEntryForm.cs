/*
 * Records a payment against a partner's open documents in a DevExpress grid form, then writes it
 * to the database in one batch together with its ledger and journal postings. Choosing a partner
 * fills the grid through LoadOutstanding. The user then sets a payment and discount per row, by
 * hand, with the pay-full link, or from the allocate menu, and RecalculateTotals keeps the header
 * totals in step. SaveEntry validates and either inserts a new entry or compares the stored detail
 * rows with the grid for an edit; DeleteEntry reverses the stored rows before removing them. The
 * mode field is the shared state: ApplyMode and SetReadOnly turn it into button and editor states,
 * and most change handlers move a saved entry back to editing through MarkEdited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// An instance edits one entry at a time, keyed by currentNumber. ResetForm, LoadEntry, SaveEntry
/// and DeleteEntry all read or write that key, so it has to follow the record the form is showing.
/// </summary>
public sealed class LedgerEntryForm : XtraForm
{
	/// <summary>
	/// The three table names are set once, when the field initializers run, and every query reuses
	/// them. A new or changed number is checked against both headerTable and itemTable before it is
	/// written.
	/// </summary>
	private string headerTable = StringTable.GetString2(-1716713581);
	private string detailTable = StringTable.GetString2(-1716713675);
	private string itemTable = StringTable.GetString2(-1716777383);
	private LookupService lookupService;
	private LookupBinder lookupBinder;
	private ProfileStore profileStore;
	private PriceCalculator2 priceCalculator;
	private TransactionRepository transactionRepository;
	/// <summary>
	/// The DataTable bound to the grid. CreateDetailTable replaces it with a fresh instance, so
	/// code that kept the old reference no longer sees the rows the grid shows.
	/// </summary>
	private DataTable detailData;
	/// <summary>
	/// Running suffix for the row ids that LoadOutstanding builds. CreateDetailTable,
	/// LoadOutstanding and AllocateAll reset it to zero, so ids restart with each load.
	/// </summary>
	private int rowCounter;
	/// <summary>
	/// Stays false until the form's Shown event. While it is false, setting the partner (as
	/// LoadEntry does during Load) does not reload the grid with outstanding documents.
	/// </summary>
	private bool isShown;
	/// <summary>
	/// Set by changes to the number, the grid, the account or the payment type. When it is true at
	/// save time, the credit limit is checked and the payable record is rebuilt. LoadDetails clears
	/// it after loading.
	/// </summary>
	private bool payableChanged;
	private Bootstrapper bootstrapper;
	private string userCode = string.Empty;
	private string currentNumber = string.Empty;
	private string defaultSetting = string.Empty;
	private string secondSetting = string.Empty;
	private string defaultAccount = string.Empty;
	private string costCenter = string.Empty;
	/// <summary>
	/// RecalculateTotals fills localTotal and foreignTotal by splitting the converted payment sum
	/// on the row's kind column.
	/// </summary>
	private decimal localTotal;
	private decimal foreignTotal;
	/// <summary>
	/// The stored total as LoadEntry read it; ResetForm sets it to zero for a new entry. SaveEntry
	/// uses it for the credit-limit difference, and to refuse a total change on one posted payment
	/// type.
	/// </summary>
	private decimal originalTotal;
	/// <summary>
	/// The sum of the remaining column from the last recalculation. The allocate commands refuse to
	/// run while it is zero or less.
	/// </summary>
	private decimal remainingTotal;
	private PostgresAccess database;
	/// <summary>
	/// One of New, Edit, Saved or Cleared. ApplyMode maps it to buttons, caption and read-only
	/// state, and SaveEntry and DeleteEntry branch on it.
	/// </summary>
	private BeepPlayer.EditMode mode;
	private MenuManager menuManager;
	/// <summary>
	/// Set by cell edits, so that leaving the grid triggers one more recalculation.
	/// </summary>
	private bool gridChanged;
	private IContainer components;
	private PanelControl panelButtons;
	private Panel panelClose;
	private SimpleButton btnDelete;
	private SimpleButton btnClose;
	private SimpleButton btnSave;
	private GridControl gridDetails;
	private GridView gridViewDetails;
	private GridView gridViewSpare1;
	private GridView gridViewSpare2;
	private DateEdit dateEntry;
	private TextEdit txtNumber;
	private TextEdit txtClock;
	private TextEdit txtUser;
	private TextEdit txtTotal;
	private LabelControl lblTotal;
	private GridColumn colDocument;
	private GridColumn colOutstanding;
	private GridColumn colDiscount;
	private GridColumn colRemaining;
	private SimpleButton btnPickPartner;
	private SimpleButton btnPrint;
	private SimpleButton btnNew;
	private MemoEdit memoNotes;
	private SimpleButton btnDeleteRow;
	private GridColumn colId;
	private GridColumn colState;
	private Timer timerClock;
	private TextEdit txtRate;
	private RepositoryItemTextEdit repoDiscount;
	private TextEdit txtBranch;
	private LookUpEdit lookupPartner;
	private Panel panelBottom;
	private Panel panelTotals;
	private Panel panelHeader;
	private Panel panelInfo;
	private LabelControl lblNumber;
	private LabelControl lblPartner;
	private LabelControl lblDate;
	private LabelControl lblRate;
	private LabelControl lblCurrency;
	private LabelControl lblUser;
	private LabelControl lblClock;
	private LabelControl lblNotes;
	private GridColumn colPayment;
	private GridColumn colDate;
	private GridColumn colDueDate;
	private RepositoryItemTextEdit repoPayment;
	private GridColumn colCurrency;
	private LookUpEdit lookupAccount;
	private LabelControl lblAccount;
	private TextEdit txtCurrency;
	private ComboBoxEdit cboPaymentType;
	private LabelControl lblPaymentType;
	private LabelControl lblReference;
	private TextEdit txtReference;
	private GridColumn colRate;
	private LabelControl lblPosted;
	private CheckEdit chkPosted;
	private LabelControl lblBranch;
	private SimpleButton btnCostCenter;
	private TextEdit txtDiscountTotal;
	private LabelControl lblDiscountTotal;
	private GridColumn colAccount;
	private BarManager barManager = new BarManager();
	private PopupMenu popupAllocate = new PopupMenu();
	private DropDownButton ddbAllocate;
	/// <summary>
	/// Filled through the out parameter of the HasAccess checks in SaveEntry, DeleteEntry and
	/// btnNew_Click. When it is not empty it is written into the header row, and each audit record
	/// receives it.
	/// </summary>
	public string authorizationCode = string.Empty;
	private GridColumn colPayFull;
	private RepositoryItemHyperLinkEdit repoPayFull;
	private GridColumn colOldPayment;
	private GridColumn colOldDiscount;
	/// <summary>
	/// Opens the form for a new entry. ApplyMode runs here, before Load, so the read-only flag of
	/// the date editor, which ResetForm reads, is already set. currentNumber is filled later, in
	/// OnFormLoad, by AssignAutoNumber.
	/// </summary>
	public LedgerEntryForm(string user)
	{
		this.InitializeComponent();
		this.userCode = user;
		this.mode = BeepPlayer.EditMode.New;
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.profileStore = new ProfileStore(this.userCode);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.bootstrapper = new Bootstrapper();
		this.ApplyMode();
		this.currentNumber = string.Empty;
		this.isShown = false;
	}
	/// <summary>
	/// Opens a stored entry. ApplyMode runs in Edit mode while currentNumber is still empty, so the
	/// caption carries no number until LoadEntry calls ApplyMode again with the loaded number.
	/// </summary>
	public LedgerEntryForm(string number, string user)
	{
		this.InitializeComponent();
		this.userCode = user;
		this.mode = BeepPlayer.EditMode.Edit;
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.profileStore = new ProfileStore(this.userCode);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.bootstrapper = new Bootstrapper();
		this.ApplyMode();
		this.currentNumber = number;
		this.isShown = false;
	}
	/// <summary>
	/// Clears every editor, then fills in either the automatic-number placeholder or the stored
	/// entry. The currency and rate editors are hidden only after loading, so when multi-currency
	/// is off they still hold their values but are not shown.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		this.ResetForm();
		if (this.mode == BeepPlayer.EditMode.New)
		{
			this.AssignAutoNumber();
		}
		else
		{
			if (this.mode == BeepPlayer.EditMode.Edit)
			{
				this.LoadEntry(this.currentNumber);
			}
		}
		if (!Settings2.UseMultiCurrency)
		{
			this.txtCurrency.Visible = false;
			this.txtRate.Visible = false;
			this.lblCurrency.Visible = false;
			this.lblRate.Visible = false;
			this.colCurrency.Visible = false;
			this.colRate.Visible = false;
		}
		BeepPlayer.ApplyStyle(this.panelButtons);
		BeepPlayer.ApplyStyle(this.btnNew);
		BeepPlayer.ApplyStyle(this.btnSave);
		BeepPlayer.ApplyStyle(this.btnDelete);
		BeepPlayer.ApplyStyle(this.btnPrint);
		BeepPlayer.ApplyStyle(this.btnClose);
		BeepPlayer.ApplyStyle(this.ddbAllocate);
		BeepPlayer.ApplyStyle(this.gridViewDetails);
		BeepPlayer.ApplyStyle(this.colDocument);
		BeepPlayer.ApplyStyle(this.colDate);
		BeepPlayer.ApplyStyle(this.colDueDate);
		BeepPlayer.ApplyStyle(this.colCurrency);
		BeepPlayer.ApplyStyle(this.colRate);
		BeepPlayer.ApplyStyle(this.colOutstanding);
		BeepPlayer.ApplyStyle(this.colDiscount);
		BeepPlayer.ApplyStyle(this.colRemaining);
		BeepPlayer.ApplyStyle(this.colPayment);
	}
	/// <summary>
	/// Builds the grid table from scratch: six untyped columns, two DateTime columns and seven
	/// decimal columns. InitializeComponent binds them by FieldName, in order, to colId, colState,
	/// colDocument, the kind column, colDate, colDueDate, colCurrency, colAccount, colRate,
	/// colOutstanding, colDiscount, colRemaining, colPayment, colOldPayment and colOldDiscount. The
	/// decimal typing lets the grid's numeric editors and Convert.ToDecimal read the cells
	/// directly.
	/// </summary>
	private void CreateDetailTable()
	{
		this.detailData = null;
		this.detailData = new DataTable(StringTable.GetString2(-1716737363));
		this.detailData.Columns.Add(StringTable.GetString2(-1716777419));
		this.detailData.Columns.Add(StringTable.GetString2(-1716737392));
		this.detailData.Columns.Add(StringTable.GetString2(-1717164493));
		this.detailData.Columns.Add(StringTable.GetString2(-1716776633));
		this.detailData.Columns.Add(StringTable.GetString2(-1716756087), typeof(DateTime));
		this.detailData.Columns.Add(StringTable.GetString2(-1717059605), typeof(DateTime));
		this.detailData.Columns.Add(StringTable.GetString2(-1716777607));
		this.detailData.Columns.Add(StringTable.GetString2(-1716722494));
		this.detailData.Columns.Add(StringTable.GetString2(-1717047304), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1716985780), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1716985796), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1717047318), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1716985814), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1717164514), typeof(decimal));
		this.detailData.Columns.Add(StringTable.GetString2(-1717164510), typeof(decimal));
		// Row ids built after a rebuild start again from one.
		this.rowCounter = 0;
	}
	/// <summary>
	/// Turns mode into UI state. Saved disables Save until MarkEdited moves back to Edit. Cleared
	/// also resets the form and locks the editors, leaving only New usable.
	/// </summary>
	private void ApplyMode()
	{
		switch (this.mode)
		{
		case BeepPlayer.EditMode.New:
			this.btnNew.Enabled = false;
			this.btnPrint.Enabled = false;
			this.btnDelete.Enabled = true;
			this.btnSave.Enabled = true;
			// In New mode the Delete button gets the refresh image and its alternative caption,
			// because DeleteEntry's New branch only clears the unsaved entry and writes nothing to
			// the database.
			this.btnDelete.Image = iResLib.Properties.Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717055297), StringTable.GetString2(-1717117996), string.Empty);
			this.btnDelete.Text = StringTable.GetString2(-1716773378);
			this.SetReadOnly(false);
			return;
		case BeepPlayer.EditMode.Edit:
			this.btnNew.Enabled = true;
			this.btnPrint.Enabled = true;
			this.btnDelete.Enabled = true;
			this.btnSave.Enabled = true;
			this.btnDelete.Image = iResLib.Properties.Resources.delete;
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717055320), StringTable.GetString2(-1717117996), this.currentNumber);
			this.btnDelete.Text = StringTable.GetString2(-1716765309);
			this.SetReadOnly(false);
			return;
		case BeepPlayer.EditMode.Saved:
			this.btnNew.Enabled = true;
			this.btnPrint.Enabled = true;
			this.btnDelete.Enabled = true;
			this.btnSave.Enabled = false;
			this.btnDelete.Image = iResLib.Properties.Resources.delete;
			BeepPlayer.SetFormCaption(this, 2, StringTable.GetString2(-1717055320), StringTable.GetString2(-1717117996), this.currentNumber);
			this.btnDelete.Text = StringTable.GetString2(-1716765309);
			this.SetReadOnly(false);
			return;
		case BeepPlayer.EditMode.Cleared:
			this.btnNew.Enabled = true;
			this.btnPrint.Enabled = false;
			this.btnDelete.Enabled = false;
			this.btnSave.Enabled = false;
			this.btnDelete.Image = iResLib.Properties.Resources.refresh_16;
			BeepPlayer.SetFormCaption(this, 1, StringTable.GetString2(-1717048230), StringTable.GetString2(-1717117996), string.Empty);
			// ResetForm runs before SetReadOnly(true). It therefore still sees the date editor's
			// previous read-only state when it chooses between the local date and the server date.
			this.ResetForm();
			this.btnDelete.Text = StringTable.GetString2(-1716773378);
			this.SetReadOnly(true);
			BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// Returns every editor to its empty state and rebuilds the grid table. defaultAccount is used
	/// later by ApplyPaymentType, and costCenter goes into the saved header.
	/// </summary>
	private void ResetForm()
	{
		this.defaultSetting = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750935));
		this.secondSetting = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750516));
		this.defaultAccount = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716751161));
		this.costCenter = this.lookupBinder.LookupNameAlias(StringTable.GetString2(-1716750629));
		this.txtNumber.Text = string.Empty;
		this.txtBranch.EditValue = Settings2.ActiveScope;
		// An editable date editor starts at the local clock. A locked one, locked by the date
		// access check in SetReadOnly, shows the server date instead, which is the same source
		// SaveEntry uses in that case.
		if (!this.dateEntry.Properties.ReadOnly)
		{
			this.dateEntry.EditValue = DateTime.Now;
		}
		else
		{
			this.dateEntry.EditValue = this.priceCalculator.GetServerDate();
		}
		this.txtReference.EditValue = string.Empty;
		this.lookupPartner.EditValue = string.Empty;
		this.txtCurrency.Text = string.Empty;
		this.txtRate.EditValue = new decimal(0);
		this.memoNotes.Text = string.Empty;
		// The grid is detached before CreateDetailTable replaces its table below. It stays unbound
		// until LoadOutstanding or LoadDetails binds detailData again.
		this.gridDetails.DataSource = null;
		this.txtUser.EditValue = Bootstrapper.CurrentUser;
		this.txtTotal.EditValue = new decimal(0);
		this.chkPosted.Checked = false;
		this.cboPaymentType.Enabled = true;
		this.originalTotal = 0m;
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		DataValidationHelpers.FillComboByCategory(this.cboPaymentType, StringTable.GetString2(-1717004089));
		this.lookupService.LoadLookupByCode(this.lookupPartner, StringTable.GetString2(-1716759487));
		// In server or single mode the account lookup is bound without a filter argument; in every
		// other mode a fixed filter string is passed. lookupAccount_Enter repeats the same choice
		// each time the editor gains focus.
		if (Settings2.CurrentMode == Settings2.AppMode.Server || Settings2.CurrentMode == Settings2.AppMode.Single)
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookupAccount, string.Empty, true, false);
		}
		else
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookupAccount, StringTable.GetString2(-1716780326), true, true);
		}
		this.lookupAccount.EditValue = string.Empty;
		this.CreateDetailTable();
		this.chkPosted.Checked = true;
		this.txtDiscountTotal.Enabled = false;
		this.txtTotal.Enabled = false;
		BeepPlayer.FormatRateEdit(this.txtRate);
		BeepPlayer.FormatAmount(this.txtDiscountTotal, true);
		BeepPlayer.FormatAmount(this.txtTotal, true);
		BeepPlayer.FormatAmount(this.repoDiscount);
		BeepPlayer.FormatAmount(this.repoPayment);
		BeepPlayer.FormatAmount(this.colOutstanding);
		BeepPlayer.FormatAmount(this.colDiscount);
		BeepPlayer.FormatAmount(this.colRemaining);
		BeepPlayer.FormatAmount(this.colPayment);
		BeepPlayer.FormatRateEdit(this.colRate);
		// A new entry shows only the date. Stored entries show date and time, because the edit
		// path of SaveEntry saves the editor's full time.
		if (this.mode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.FormatDateEdit(this.dateEntry);
		}
		else
		{
			BeepPlayer.FormatDateTimeEdit(this.dateEntry);
		}
		this.gridChanged = false;
	}
	/// <summary>
	/// Applies the read-only argument to most editors. The number and date stay locked for users
	/// whose access check reports the lock level, whatever the argument is.
	/// </summary>
	private void SetReadOnly(bool readOnly)
	{
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.LockNumber, true))
		{
			this.txtNumber.Properties.ReadOnly = true;
		}
		else
		{
			this.txtNumber.Properties.ReadOnly = readOnly;
		}
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.LockDate, true))
		{
			this.dateEntry.Properties.ReadOnly = true;
		}
		else
		{
			this.dateEntry.Properties.ReadOnly = readOnly;
		}
		this.lookupPartner.Properties.ReadOnly = readOnly;
		this.lookupAccount.Properties.ReadOnly = readOnly;
		this.txtRate.Properties.ReadOnly = readOnly;
		this.txtTotal.Properties.ReadOnly = true;
		this.memoNotes.Properties.ReadOnly = readOnly;
		this.btnDeleteRow.Enabled = !readOnly;
		this.btnPickPartner.Enabled = !readOnly;
		this.txtCurrency.Enabled = false;
		// This assignment is overridden by the access check just below, and the branch or client
		// mode check can then disable and hide the button as well.
		this.btnCostCenter.Enabled = !readOnly;
		if (this.bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Override, false))
		{
			this.btnCostCenter.Enabled = false;
		}
		else
		{
			this.btnCostCenter.Enabled = !readOnly;
		}
		// Once an entry is stored, the partner, the partner picker and the payment type stay
		// locked whatever the argument is, so the loaded rows remain tied to the stored partner.
		if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.Saved)
		{
			this.lookupPartner.Properties.ReadOnly = true;
			this.btnPickPartner.Enabled = false;
			this.cboPaymentType.Enabled = false;
		}
		if (Settings2.CurrentMode == Settings2.AppMode.Branch || Settings2.CurrentMode == Settings2.AppMode.Client)
		{
			this.btnCostCenter.Enabled = false;
			this.btnCostCenter.Visible = false;
		}
		// Allocation and the pay-full column are offered only while the entry is new; SetReadOnly
		// turns both off for every other mode.
		if (this.mode == BeepPlayer.EditMode.New)
		{
			this.ddbAllocate.Enabled = true;
			this.colPayFull.Visible = true;
			return;
		}
		this.ddbAllocate.Enabled = false;
		this.colPayFull.Visible = false;
	}
	/// <summary>
	/// Only Saved moves to Edit; New and Cleared are left as they are. Almost every change handler
	/// calls this method, and RecalculateTotals calls it too, so any change to a saved entry
	/// enables Save again.
	/// </summary>
	private void MarkEdited()
	{
		if (this.mode == BeepPlayer.EditMode.Saved)
		{
			this.mode = BeepPlayer.EditMode.Edit;
			this.ApplyMode();
		}
	}
	/// <summary>
	/// Reloads every open form whose Name equals a fixed string, cast to RecordListForm8, so that
	/// list views show the result of a save or delete.
	/// </summary>
	private void RefreshListForms()
	{
		for (int i = 0; i < Application.OpenForms.Count; i++)
		{
			Form form = Application.OpenForms[i];
			if (form.Name.Equals(StringTable.GetString2(-1717055364)))
			{
				((RecordListForm8)form).ReloadData();
			}
		}
	}
	/// <summary>
	/// Replaces the typed number with the value profileStore returns and keeps currentNumber equal
	/// to it. SaveEntry calls this when the typed number equals its fixed comparison string.
	/// </summary>
	private void AssignStoredNumber()
	{
		this.txtNumber.Text = this.profileStore.ReadStoredValue();
		this.currentNumber = this.txtNumber.Text;
	}
	/// <summary>
	/// Puts a fixed placeholder into the number box and into currentNumber. Because both are set, a
	/// later save only counts as renumbering when the user types over the placeholder.
	/// </summary>
	private void AssignAutoNumber()
	{
		this.txtNumber.Text = StringTable.GetString2(-1716758839);
		this.currentNumber = this.txtNumber.Text;
	}
	/// <summary>
	/// Sums every grid row into the header totals, converting each payment with the row currency's
	/// rate over the header rate. Example: payment 100, row currency rate 2, header rate 4 gives
	/// 100 × 2 / 4 = 50.
	/// </summary>
	private void RecalculateTotals()
	{
		DataTable table = (DataTable)this.gridDetails.DataSource;
		decimal payment = 0m;
		decimal total = 0m;
		decimal rate = 0m;
		decimal divisor = 0m;
		string currency = string.Empty;
		string kind = string.Empty;
		decimal discount = 0m;
		decimal discountTotal = 0m;
		decimal remaining = 0m;
		decimal remainingSum = 0m;
		this.localTotal = 0m;
		this.foreignTotal = 0m;
		this.remainingTotal = 0m;
		// A zero, empty or negative header rate becomes a divisor of 1, so the same row adds 100 ×
		// 2 = 200 instead of dividing by zero.
		divisor = Convert.ToDecimal(this.txtRate.EditValue);
		if (divisor <= 0m)
		{
			divisor = 1m;
		}
		// The totals fields were zeroed above, but with no bound table the text boxes keep the
		// values they already showed.
		if (table == null)
		{
			return;
		}
		foreach (DataRow dataRow in table.Rows)
		{
			kind = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]);
			currency = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777607)]);
			rate = this.lookupService.GetCurrencyRate(currency);
			payment = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985814)]);
			discount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985796)]);
			remaining = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717047318)]);
			total += payment * rate / divisor;
			discountTotal += discount;
			remainingSum += remaining;
			// Rows whose kind equals the fixed string add to foreignTotal; all other rows add to
			// localTotal. Both branches also add to the total shown in txtTotal.
			if (!kind.Equals(StringTable.GetString2(-1716778691)))
			{
				this.localTotal += payment * rate / divisor;
			}
			else
			{
				this.foreignTotal += payment * rate / divisor;
			}
		}
		this.remainingTotal = remainingSum;
		this.txtTotal.EditValue = total;
		this.txtDiscountTotal.EditValue = discountTotal;
		// Because a recalculation moves Saved back to Edit, LoadEntry sets Saved only after
		// LoadDetails has recalculated, so loading leaves the entry Saved.
		this.MarkEdited();
	}
	/// <summary>
	/// Validates the form and then builds every database change for a new or edited entry into one
	/// QueryBuilder2 batch, run by a single ExecuteBatch. If a check fails, nothing is written.
	/// </summary>
	private void SaveEntry()
	{
		// Only edits need the edit permission here. The check also refreshes authorizationCode; a
		// new entry keeps the code that btnNew_Click stored, if any.
		if (this.mode == BeepPlayer.EditMode.Edit && !this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Edit, true, out this.authorizationCode))
		{
			return;
		}
		AccessChecker accessChecker = new AccessChecker(SharedState.CurrentSession, true);
		if (!accessChecker.IsAllowedWithContext(this.headerTable, StringTable.GetString2(-1716773040), StringTable.GetString2(-1716755260), this.userCode))
		{
			return;
		}
		string message = string.Empty;
		string error = string.Empty;
		int result = -1;
		decimal payment = 0m;
		decimal discount = 0m;
		string document = string.Empty;
		string kind = string.Empty;
		string paymentType = Convert.ToString(this.cboPaymentType.Text);
		string number = this.txtNumber.Text.Trim();
		// Each check below shows its message, moves focus where it applies, and returns before
		// anything is written.
		if (!DataValidationHelpers.ValidateDateNotBeforeMonth(this.dateEntry.DateTime, true, out error))
		{
			return;
		}
		if (this.txtNumber.Text.Trim().Equals(string.Empty))
		{
			message = StringTable.GetString2(-1716758850);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.txtNumber.Focus();
			this.txtNumber.EditValue = number;
			return;
		}
		if (this.dateEntry.EditValue == null)
		{
			message = StringTable.GetString2(-1716758887);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.dateEntry.Focus();
			return;
		}
		if (this.lookupPartner.Text.Trim().Equals(string.Empty))
		{
			message = StringTable.GetString2(-1717062661);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.lookupPartner.Focus();
			return;
		}
		if (this.lookupAccount.EditValue.ToString().Equals(string.Empty))
		{
			message = StringTable.GetString2(-1716746248);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.lookupAccount.Focus();
			return;
		}
		if (this.lookupAccount.Text.Trim().Equals(string.Empty))
		{
			message = StringTable.GetString2(-1716760159);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.txtCurrency.Focus();
			return;
		}
		DataTable dataTable = (DataTable)this.gridDetails.DataSource;
		if (dataTable == null)
		{
			message = StringTable.GetString2(-1717047392);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		if (dataTable.Rows.Count == 0)
		{
			message = StringTable.GetString2(-1717047392);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// A total of zero or less does not block the save, but the user must confirm it; the
		// dialog's default button is No.
		if (Convert.ToDecimal(this.txtTotal.EditValue) <= 0m)
		{
			message = StringTable.GetString2(-1717047416);
			if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
		}
		// The credit limit is checked against the change in total only. Example: originalTotal 500
		// edited to 650 checks 150. A new entry has originalTotal 0, so its full total is checked.
		if (this.payableChanged.Equals(true) && this.cboPaymentType.Text.Equals(StringTable.GetString2(-1716904952)))
		{
			decimal difference = Convert.ToDecimal(this.txtTotal.EditValue) - this.originalTotal;
			if (!this.priceCalculator.CheckCreditLimit(this.lookupPartner.EditValue.ToString(), difference, this.txtBranch.EditValue.ToString(), true))
			{
				return;
			}
		}
		// A non-empty result from FindFirstFailure is placed between two fixed strings in a
		// message, and the save stops.
		string failure = this.transactionRepository.FindFirstFailure(dataTable, this.userCode);
		if (!string.IsNullOrEmpty(failure))
		{
			message = StringTable.GetString2(-1717070975) + failure + StringTable.GetString2(-1717047501);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// Both save paths overwrite this value; they differ in where the time of day comes from.
		DateTime entryDate = DateTime.Now;
		int progress = 0;
		BeepPlayer.SetProgress(10);
		if (this.mode == BeepPlayer.EditMode.New)
		{
			// A new entry takes the picked day with the current hour, minute and second. When the
			// date is locked, the server date is used instead.
			if (!this.dateEntry.Properties.ReadOnly)
			{
				int year = this.dateEntry.DateTime.Year;
				int month = this.dateEntry.DateTime.Month;
				int day = this.dateEntry.DateTime.Day;
				int hour = DateTime.Now.Hour;
				int minute = DateTime.Now.Minute;
				entryDate = new DateTime(year, month, day, hour, minute, DateTime.Now.Second);
			}
			else
			{
				entryDate = this.priceCalculator.GetServerDate();
			}
			// The due-document check is skipped for users who pass the override access check.
			// Otherwise any non-empty message from BuildDueMessage stops the save.
			if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055404), Bootstrapper.AccessLevel.Override, false))
			{
				message = this.lookupService.BuildDueMessage(dataTable, entryDate, StringTable.GetString2(-1717151181));
				if (message != string.Empty)
				{
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// If the trimmed, upper-cased number equals the fixed comparison string,
			// AssignStoredNumber replaces it first, so the existence checks test the number that
			// will actually be written.
			if (this.txtNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				this.AssignStoredNumber();
				number = this.txtNumber.Text.Trim();
			}
			// A result of 1 means the number is already taken in that table. Any other result lets
			// the save continue.
			result = this.database.CheckExists(this.headerTable, StringTable.GetString2(-1716777434), number);
			if (result == 1)
			{
				message = string.Format(StringTable.GetString2(-1716760264), number);
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtNumber.Focus();
				return;
			}
			result = this.database.CheckExists(this.itemTable, StringTable.GetString2(-1716777434), number);
			if (result == 1)
			{
				message = string.Format(StringTable.GetString2(-1716760264), number);
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtNumber.Focus();
				return;
			}
			// Header insert. Every later command is appended to the same builder and runs in the
			// same ExecuteBatch.
			QueryBuilder2 query = new QueryBuilder2();
			query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.headerTable);
			query.AddValue(StringTable.GetString2(-1716777434), number);
			query.AddValue(StringTable.GetString2(-1716760337), this.txtBranch.EditValue);
			query.AddValue(StringTable.GetString2(-1716756087), entryDate);
			query.AddValue(StringTable.GetString2(-1716776633), this.userCode);
			query.AddValue(StringTable.GetString2(-1716760423), this.lookupPartner.EditValue);
			query.AddValue(StringTable.GetString2(-1716777607), this.txtCurrency.EditValue);
			query.AddValue(StringTable.GetString2(-1716760370), this.txtRate.EditValue);
			query.AddValue(StringTable.GetString2(-1717047555), this.txtTotal.EditValue);
			query.AddValue(StringTable.GetString2(-1717047572), this.lookupAccount.EditValue);
			query.AddValue(StringTable.GetString2(-1716983821), this.txtDiscountTotal.EditValue);
			query.AddValue(StringTable.GetString2(-1716984814), this.costCenter);
			query.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(this.cboPaymentType.EditValue.ToString()));
			query.AddValue(StringTable.GetString2(-1716689427), this.txtReference.Text);
			query.AddValue(StringTable.GetString2(-1716756119), this.memoNotes.EditValue.ToString());
			query.AddValue(StringTable.GetString2(-1716760410), this.txtUser.EditValue);
			query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			query.AddValue(StringTable.GetString2(-1716760406), Settings2.Remarks);
			query.AddValue(StringTable.GetString2(-1716983825), this.chkPosted.Checked);
			if (!string.IsNullOrEmpty(this.authorizationCode))
			{
				query.AddValue(StringTable.GetString2(-1716760453), this.authorizationCode);
			}
			query.AddToBatch();
			BeepPlayer.SetProgress(20);
			int journalLine = 0;
			// Rows with neither a payment nor a discount greater than zero are skipped completely:
			// no detail row, no postings, no progress step.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				payment = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985814)]);
				discount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985796)]);
				document = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717164493)]);
				kind = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]);
				// The stored detail id is the entry number followed by the grid row id. For
				// example, number "P100" and row id "X1" give "P100X1".
				string detailId = number + BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777419)]);
				if (payment > 0m || discount > 0m)
				{
					query.BeginStatement(QueryBuilder2.QueryMode.Insert, this.detailTable);
					query.AddValue(StringTable.GetString2(-1716777419), detailId);
					query.AddValue(StringTable.GetString2(-1716777434), number);
					query.AddValue(StringTable.GetString2(-1717164493), document);
					query.AddValue(StringTable.GetString2(-1716776633), kind);
					query.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716777607)]));
					query.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717047304)]));
					query.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985780)]));
					query.AddValue(StringTable.GetString2(-1716985796), discount);
					query.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717047318)]));
					query.AddValue(StringTable.GetString2(-1716985814), payment);
					query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
					query.AddToBatch();
					string account = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716722494)]);
					string description = StringTable.GetString2(-1716985249) + document + StringTable.GetString2(-1716771662) + this.memoNotes.Text;
					// journalLine is passed by reference, so each row's postings continue the line
					// numbering, and PostPeriodEntries below carries on from the last row's value.
					this.lookupBinder.PostMonthlyEntries(number, entryDate, account, discount, payment, description, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query, ref journalLine);
					// The row's effect is added with positive amounts. The detail command is added
					// only when the entry is posted. ReverseDetails and the edit path undo these
					// same pairs by passing the amounts negated.
					this.transactionRepository.BuildTypedCommand(document, kind, discount, payment, ref query);
					if (this.chkPosted.Checked)
					{
						this.transactionRepository.BuildTypedDetailCommand(document, kind, discount, payment, ref query);
					}
					// progress counts only rows that were written, but is reported against the
					// full row count.
					progress++;
					BeepPlayer.ReportProgress(dataTable.Rows.Count, progress, 20, 80);
				}
			}
			this.lookupBinder.PostPeriodEntries(number, entryDate, this.lookupAccount.EditValue.ToString(), this.costCenter, Convert.ToDecimal(this.txtTotal.EditValue), Convert.ToDecimal(this.txtDiscountTotal.EditValue), this.memoNotes.Text, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query, ref journalLine);
			// currentNumber still holds the placeholder when the user typed a different number
			// over it; in that case profileStore appends its commands for the change to the same
			// batch.
			if (!this.currentNumber.Equals(number))
			{
				this.profileStore.AppendRecordParams(this.currentNumber, number, ref query);
			}
			// A payable is added only for the one payment type and only when the total is not
			// zero. The flag is cleared in either case.
			if (this.payableChanged.Equals(true))
			{
				if (this.cboPaymentType.Text.Equals(StringTable.GetString2(-1716904952)) && Convert.ToDecimal(this.txtTotal.EditValue) != 0m)
				{
					this.priceCalculator.AddPayable(number, this.lookupAccount.EditValue.ToString(), entryDate, this.userCode, Convert.ToDecimal(this.txtTotal.EditValue), this.lookupPartner.EditValue.ToString(), this.txtBranch.EditValue.ToString(), StringTable.GetString2(-1717055414), ref query);
				}
				this.payableChanged = false;
			}
			// Every command built above runs here. A result of 0 counts as success.
			result = query.ExecuteBatch(out error);
			query = null;
			if (result == 0)
			{
				// After success: audit record, lock update in central mode, then a reload through
				// LoadEntry, which also refreshes originalTotal and rebuilds the grid from the
				// stored rows.
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction.LedgerPayment, this.userCode, StringTable.GetString2(-1717055425), string.Empty, number, EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.authorizationCode);
				if (Settings2.CurrentMode == Settings2.AppMode.Central)
				{
					SessionState sessionState = new SessionState(SharedState.CurrentSession);
					sessionState.UpdateLock(this.userCode, this.mode, number, number);
				}
				this.currentNumber = number;
				this.LoadEntry(number);
				message = string.Format(StringTable.GetString2(-1716760528), number);
				string warning = this.lookupService.GetYearWarning(entryDate);
				if (warning != string.Empty)
				{
					message += warning;
				}
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.mode = BeepPlayer.EditMode.Saved;
				this.ApplyMode();
				this.RefreshListForms();
				BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				BeepPlayer.SetProgress(100);
				return;
			}
			// A result of -2 switches the form to Edit, so the next save attempt takes the update
			// path instead of inserting the header again.
			if (result == -2)
			{
				this.mode = BeepPlayer.EditMode.Edit;
			}
			message = string.Format(StringTable.GetString2(-1717059689), number);
			ErrorReporter2.ShowError(message, error);
			return;
		}
		if (this.mode == BeepPlayer.EditMode.Edit)
		{
			// The lock check comes first; a blocked result ends the save before any read or build.
			SessionState sessionState2 = new SessionState(SharedState.CurrentSession);
			if (sessionState2.CheckLock(this, this.userCode, this.mode, this.currentNumber) == SessionState.SessionMode.Blocked)
			{
				return;
			}
			// Unlike the new path, an edit keeps the editor's full date and time, which is why
			// ResetForm shows time for stored entries.
			int year2 = this.dateEntry.DateTime.Year;
			int month2 = this.dateEntry.DateTime.Month;
			int day2 = this.dateEntry.DateTime.Day;
			int hour2 = this.dateEntry.DateTime.Hour;
			int minute2 = this.dateEntry.DateTime.Minute;
			entryDate = new DateTime(year2, month2, day2, hour2, minute2, this.dateEntry.DateTime.Second);
			if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055404), Bootstrapper.AccessLevel.Override, false))
			{
				message = this.lookupService.BuildDueMessage(dataTable, entryDate, StringTable.GetString2(-1717151181));
				if (message != string.Empty)
				{
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			// The fixed comparison string cannot be used as a number when editing; the user has to
			// type a real one.
			if (this.txtNumber.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
			{
				message = string.Format(StringTable.GetString2(-1716759609), number);
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtNumber.Focus();
				return;
			}
			// The entry being edited must still exist under currentNumber. If it is gone, the form
			// switches to Cleared, which resets and locks it.
			result = this.database.CheckExists(this.headerTable, StringTable.GetString2(-1716777434), this.currentNumber);
			if (result == 0)
			{
				message = string.Format(StringTable.GetString2(-1716759656), this.currentNumber);
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.mode = BeepPlayer.EditMode.Cleared;
				this.ApplyMode();
				return;
			}
			// Renumbering is allowed only when the new number is free in both the header and item
			// tables.
			if (!number.Equals(this.currentNumber))
			{
				result = this.database.CheckExists(this.headerTable, StringTable.GetString2(-1716777434), number);
				if (result == 1)
				{
					message = string.Format(StringTable.GetString2(-1716760264), number);
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtNumber.Focus();
					return;
				}
				result = this.database.CheckExists(this.itemTable, StringTable.GetString2(-1716777434), number);
				if (result == 1)
				{
					message = string.Format(StringTable.GetString2(-1716760264), number);
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.txtNumber.Focus();
					return;
				}
			}
			// For one payment type, a posted entry's total cannot change. Example: original 500,
			// now 480, is refused.
			if (paymentType.Equals(StringTable.GetString2(-1716778079)) && this.chkPosted.Checked && this.originalTotal != Convert.ToDecimal(this.txtTotal.EditValue))
			{
				message = StringTable.GetString2(-1717047665);
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The update's condition uses currentNumber while the number column takes the typed
			// number, so one update both renames and rewrites the header.
			QueryBuilder2 query2 = new QueryBuilder2();
			query2.BeginStatement(QueryBuilder2.QueryMode.Update, this.headerTable);
			query2.AddValue(StringTable.GetString2(-1716777434), number);
			query2.AddValue(StringTable.GetString2(-1716760337), this.txtBranch.EditValue);
			query2.AddValue(StringTable.GetString2(-1716756087), entryDate);
			query2.AddValue(StringTable.GetString2(-1716776633), this.userCode);
			query2.AddValue(StringTable.GetString2(-1716760423), this.lookupPartner.EditValue);
			query2.AddValue(StringTable.GetString2(-1716777607), this.txtCurrency.EditValue);
			query2.AddValue(StringTable.GetString2(-1716760370), this.txtRate.EditValue);
			query2.AddValue(StringTable.GetString2(-1717047555), this.txtTotal.EditValue);
			query2.AddValue(StringTable.GetString2(-1717047572), this.lookupAccount.EditValue);
			query2.AddValue(StringTable.GetString2(-1716983821), this.txtDiscountTotal.EditValue);
			query2.AddValue(StringTable.GetString2(-1716984814), this.costCenter);
			query2.AddValue(StringTable.GetString2(-1717047588), DataValidationHelpers.MapDisplayToCode(this.cboPaymentType.EditValue.ToString()));
			query2.AddValue(StringTable.GetString2(-1716689427), this.txtReference.Text);
			query2.AddValue(StringTable.GetString2(-1716756119), this.memoNotes.EditValue.ToString());
			query2.AddValue(StringTable.GetString2(-1716759777), this.txtUser.EditValue);
			query2.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
			query2.AddValue(StringTable.GetString2(-1716983825), this.chkPosted.Checked);
			if (!string.IsNullOrEmpty(this.authorizationCode))
			{
				query2.AddValue(StringTable.GetString2(-1716760453), this.authorizationCode);
			}
			query2.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), this.currentNumber, string.Empty);
			query2.AddToBatch();
			// WriteSimpleAuditRecord appends its commands for currentNumber directly after the
			// header update, inside the same batch.
			this.lookupBinder.WriteSimpleAuditRecord(this.currentNumber, ref query2);
			BeepPlayer.SetProgress(20);
			// The stored detail rows are read again here, so the comparison works against the
			// database and not against what the grid loaded earlier.
			this.database.Prepare(StringTable.GetString2(-1717055457));
			this.database.AddParameter(StringTable.GetString2(-1716759929), this.currentNumber);
			DataTable storedRows = null;
			// A positive return from Fill is treated as a read failure. The method returns
			// and the built batch is discarded.
			if (this.database.Fill(this.detailTable, ref storedRows, true) > 0)
			{
				return;
			}
			progress = 0;
			if (storedRows != null)
			{
				// First pass: each stored row whose id is no longer in the grid (for example, one
				// removed with btnDeleteRow) has its effect reversed and its detail row deleted.
				// Example: stored discount 5 and payment 40 produce commands with -5 and -40.
				foreach (DataRow storedRow in storedRows.Rows)
				{
					string storedId = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716777419)]);
					payment = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716985814)]);
					discount = BeepPlayer.ToDecimal(storedRow[StringTable.GetString2(-1716985796)]);
					document = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1717164493)]);
					kind = BeepPlayer.ToText(storedRow[StringTable.GetString2(-1716776633)]);
					bool storedPosted = BeepPlayer.ToBool(storedRow[StringTable.GetString2(-1716983825)]);
					if (BeepPlayer.FindRowIndex(dataTable, StringTable.GetString2(-1716777419), storedId) == -1)
					{
						this.transactionRepository.BuildTypedCommand(document, kind, discount * -1m, payment * -1m, ref query2);
						if (storedPosted)
						{
							this.transactionRepository.BuildTypedDetailCommand(document, kind, discount * -1m, payment * -1m, ref query2);
						}
						query2.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailTable);
						query2.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), storedId, string.Empty);
						query2.AddToBatch();
						progress++;
						BeepPlayer.ReportProgress(dataTable.Rows.Count, progress, 20, 20);
					}
				}
			}
			progress = 0;
			int journalLine2 = 0;
			// Second pass: the grid rows are written only when the read produced a table. Each row
			// is handled by its state column.
			if (storedRows != null)
			{
				foreach (DataRow row in dataTable.Rows)
				{
					string rowId = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
					// Rows in the state that CellValueChanged and repoPayFull set after an edit
					// are updated in place with the grid values, keyed by their unchanged id.
					if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
					{
						query2.BeginStatement(QueryBuilder2.QueryMode.Update, this.detailTable);
						query2.AddValue(StringTable.GetString2(-1716777419), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
						query2.AddValue(StringTable.GetString2(-1716777434), number);
						query2.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]));
						query2.AddValue(StringTable.GetString2(-1716776633), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]));
						query2.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
						query2.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047304)]));
						query2.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985780)]));
						query2.AddValue(StringTable.GetString2(-1716985796), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]));
						query2.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047318)]));
						query2.AddValue(StringTable.GetString2(-1716985814), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]));
						query2.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
						query2.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowId, string.Empty);
						query2.AddToBatch();
						DataRow oldRow = BeepPlayer.FindRow(storedRows, StringTable.GetString2(-1716777419), rowId);
						payment = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]);
						discount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]);
						document = BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]);
						kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						string account = BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]);
						string description = StringTable.GetString2(-1716985249) + document + StringTable.GetString2(-1716771662) + this.memoNotes.Text;
						this.lookupBinder.PostMonthlyEntries(number, entryDate, account, discount, payment, description, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query2, ref journalLine2);
						decimal oldPayment = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985814)]);
						decimal oldDiscount = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985796)]);
						string oldDocument = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717164493)]);
						string oldKind = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716776633)]);
						bool oldPosted = BeepPlayer.ToBool(oldRow[StringTable.GetString2(-1716983825)]);
						// BuildTypedCommand gets only the difference. Example: old payment 50, new
						// payment 70 gives +20; the discount is handled the same way.
						payment = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]) - oldPayment;
						discount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]) - oldDiscount;
						this.transactionRepository.BuildTypedCommand(document, kind, discount, payment, ref query2);
						// The detail command is rebuilt in full instead: the old amounts are
						// reversed if the stored row was posted, and the new amounts are added if
						// the entry is posted now. With 50 → 70 that is -50 then +70.
						if (oldPosted)
						{
							this.transactionRepository.BuildTypedDetailCommand(oldDocument, oldKind, oldDiscount * -1m, oldPayment * -1m, ref query2);
						}
						if (this.chkPosted.Checked)
						{
							this.transactionRepository.BuildTypedDetailCommand(document, kind, BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]), ref query2);
						}
					}
					else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
					{
						payment = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]);
						discount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]);
						document = BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]);
						kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						string newId = number + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
						if (payment > 0m || discount > 0m)
						{
							query2.BeginStatement(QueryBuilder2.QueryMode.Insert, this.detailTable);
							query2.AddValue(StringTable.GetString2(-1716777419), newId);
							query2.AddValue(StringTable.GetString2(-1716777434), number);
							query2.AddValue(StringTable.GetString2(-1717164493), BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]));
							query2.AddValue(StringTable.GetString2(-1716776633), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]));
							query2.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
							query2.AddValue(StringTable.GetString2(-1717047304), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047304)]));
							query2.AddValue(StringTable.GetString2(-1716985780), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985780)]));
							query2.AddValue(StringTable.GetString2(-1716985796), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]));
							query2.AddValue(StringTable.GetString2(-1717047318), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717047318)]));
							query2.AddValue(StringTable.GetString2(-1716985814), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]));
							query2.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
							query2.AddToBatch();
							this.transactionRepository.BuildTypedCommand(document, kind, discount, payment, ref query2);
							if (this.chkPosted.Checked)
							{
								this.transactionRepository.BuildTypedDetailCommand(document, kind, discount, payment, ref query2);
							}
							string account = BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]);
							string description = StringTable.GetString2(-1716985249) + document + StringTable.GetString2(-1716771662) + this.memoNotes.Text;
							this.lookupBinder.PostMonthlyEntries(number, entryDate, account, discount, payment, description, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query2, ref journalLine2);
						}
					}
					else
					{
						DataRow oldRow = BeepPlayer.FindRow(storedRows, StringTable.GetString2(-1716777419), rowId);
						decimal oldPayment = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985814)]);
						decimal oldDiscount = BeepPlayer.ToDecimal(oldRow[StringTable.GetString2(-1716985796)]);
						string oldDocument = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1717164493)]);
						string oldKind = BeepPlayer.ToText(oldRow[StringTable.GetString2(-1716776633)]);
						bool oldPosted = BeepPlayer.ToBool(oldRow[StringTable.GetString2(-1716983825)]);
						payment = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985814)]);
						discount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716985796)]);
						document = BeepPlayer.ToText(row[StringTable.GetString2(-1717164493)]);
						kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
						string account = BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]);
						string description = StringTable.GetString2(-1716985249) + document + StringTable.GetString2(-1716771662) + this.memoNotes.Text;
						if (oldPosted)
						{
							this.transactionRepository.BuildTypedDetailCommand(oldDocument, oldKind, oldDiscount * -1m, oldPayment * -1m, ref query2);
						}
						if (this.chkPosted.Checked)
						{
							this.transactionRepository.BuildTypedDetailCommand(document, kind, discount, payment, ref query2);
						}
						this.lookupBinder.PostMonthlyEntries(number, entryDate, account, discount, payment, description, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query2, ref journalLine2);
					}
					progress++;
					BeepPlayer.ReportProgress(dataTable.Rows.Count, progress, 20, 80);
				}
			}
			// The header's period entries continue the same journal line counter as the rows.
			this.lookupBinder.PostPeriodEntries(number, entryDate, this.lookupAccount.EditValue.ToString(), this.costCenter, Convert.ToDecimal(this.txtTotal.EditValue), Convert.ToDecimal(this.txtDiscountTotal.EditValue), this.memoNotes.Text, Convert.ToString(this.txtBranch.EditValue), LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query2, ref journalLine2);
			// For the one payment type on a posted entry, the settlement journal is added from the
			// rows stored under currentNumber. If that read fails it sets query2 to null, and the
			// save ends without running the batch.
			if (paymentType.Equals(StringTable.GetString2(-1716778079)) && this.chkPosted.Checked)
			{
				this.PostSettlementJournal(number, this.currentNumber, this.memoNotes.Text, ref query2);
				if (query2 == null)
				{
					return;
				}
			}
			storedRows = null;
			if (!this.currentNumber.Equals(number))
			{
				this.profileStore.AppendRecordParams(this.currentNumber, number, ref query2);
			}
			// The payable stored under currentNumber is removed first. A new one is added under
			// the saved number only for the one payment type and a non-zero total.
			if (this.payableChanged.Equals(true))
			{
				this.priceCalculator.RemovePayable(this.currentNumber, this.userCode, ref query2);
				if (this.cboPaymentType.Text.Equals(StringTable.GetString2(-1716904952)) && Convert.ToDecimal(this.txtTotal.EditValue) != 0m)
				{
					this.priceCalculator.AddPayable(number, this.lookupAccount.EditValue.ToString(), entryDate, this.userCode, Convert.ToDecimal(this.txtTotal.EditValue), this.lookupPartner.EditValue.ToString(), this.txtBranch.EditValue.ToString(), StringTable.GetString2(-1717055414), ref query2);
				}
				this.payableChanged = false;
			}
			result = query2.ExecuteBatch(out error);
			query2 = null;
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction.LedgerPayment, this.userCode, StringTable.GetString2(-1717054609), string.Empty, number, EmptyMarker.AuditSeverity.Update, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.authorizationCode);
				if (Settings2.CurrentMode == Settings2.AppMode.Central)
				{
					// UpdateLock gets both the saved and the previous number.
					sessionState2.UpdateLock(this.userCode, this.mode, number, this.currentNumber);
				}
				this.currentNumber = number;
				this.LoadEntry(number);
				message = string.Format(StringTable.GetString2(-1716760528), number);
				string warning = this.lookupService.GetYearWarning(entryDate);
				if (warning != string.Empty)
				{
					message += warning;
				}
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.mode = BeepPlayer.EditMode.Saved;
				this.ApplyMode();
				this.RefreshListForms();
				BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
				BeepPlayer.SetProgress(100);
				return;
			}
			message = string.Format(StringTable.GetString2(-1717059689), number);
			ErrorReporter2.ShowError(message, error);
		}
	}
	/// <summary>
	/// Adds settlement postings to the caller's batch from the rows stored under oldNumber. Each
	/// row whose category equals the fixed string gets a monthly entry with zero discount. The
	/// header fields are overwritten on every row, so the closing period entry uses the last row's
	/// account, amount, branch, date and category. A failed read sets query to null to tell the
	/// caller.
	/// </summary>
	private void PostSettlementJournal(string number, string oldNumber, string notes, ref QueryBuilder2 query)
	{
		this.database.Prepare(StringTable.GetString2(-1717054655));
		this.database.AddParameter(StringTable.GetString2(-1716706921), oldNumber);
		DataTable dataTable = null;
		if (this.database.Fill(this.detailTable, ref dataTable, true) > 0)
		{
			query = null;
			return;
		}
		int journalLine = 0;
		DateTime entryDate = this.dateEntry.DateTime;
		decimal headerAmount = 0m;
		string branch = string.Empty;
		string category = string.Empty;
		string headerAccount = string.Empty;
		foreach (DataRow dataRow in dataTable.Rows)
		{
			string document = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716985202)]);
			string account = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716722494)]);
			string paymentType = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716984757)]);
			decimal amount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1717011142)]);
			BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716778506)]);
			headerAccount = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716984798)]);
			category = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717049238)]);
			headerAmount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716984828)]);
			branch = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716708561)]);
			entryDate = BeepPlayer.ToDateOr(dataRow[StringTable.GetString2(-1717047604)], this.dateEntry.DateTime);
			BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716983825)]);
			string description = StringTable.GetString2(-1716985249) + document + StringTable.GetString2(-1716771662) + notes;
			if (category.Equals(StringTable.GetString2(-1717004089)))
			{
				this.lookupBinder.PostMonthlyEntries(number, entryDate, account, 0m, amount, description, branch, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), paymentType, ref query, ref journalLine);
			}
		}
		// If the table has no rows, category stays empty and no period entry is added.
		if (category.Equals(StringTable.GetString2(-1717004089)))
		{
			this.lookupBinder.PostPeriodEntries(number, entryDate, headerAccount, string.Empty, headerAmount, 0m, notes, branch, LookupBinder.DefaultReportOptions, StringTable.GetString2(-1716767571), string.Empty, ref query, ref journalLine);
		}
	}
	/// <summary>
	/// Reads one entry and fills the header editors from its first row. If the read fails or
	/// returns no rows, both the form and the mode are left as they were.
	/// </summary>
	private void LoadEntry(string number)
	{
		this.database.Prepare(StringTable.GetString2(-1717051944));
		this.database.AddParameter(StringTable.GetString2(-1716759929), number);
		DataTable dataTable = null;
		if (this.database.Fill(this.detailTable, ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable != null && dataTable.Rows.Count > 0)
		{
			this.txtNumber.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716777434)]);
			this.txtBranch.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716760337)]);
			this.dateEntry.EditValue = BeepPlayer.ToDateTime(dataTable.Rows[0][StringTable.GetString2(-1716756087)]);
			// After the form is shown this assignment can reload outstanding documents through the
			// partner handler, but LoadDetails below rebuilds the grid either way.
			this.lookupPartner.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716760423)]);
			this.txtCurrency.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716777607)]);
			this.txtRate.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716760370)]);
			this.txtTotal.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717047555)]);
			// Kept as the baseline for the credit-limit difference and the posted-total rule in
			// SaveEntry.
			this.originalTotal = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1717047555)]);
			this.cboPaymentType.EditValue = DataValidationHelpers.MapDisplayToCodeHashed(BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717047588)]));
			this.txtReference.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716689427)]);
			this.memoNotes.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716756119)]);
			this.chkPosted.Checked = BeepPlayer.ToBool(dataTable.Rows[0][StringTable.GetString2(-1716983825)]);
			// Setting the account raises lookupAccount_EditValueChanged, which overwrites the rate
			// with the current rate for the account's currency; the next line puts the stored rate
			// back.
			this.lookupAccount.EditValue = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1717047572)]);
			this.txtRate.EditValue = BeepPlayer.ToDecimal(dataTable.Rows[0][StringTable.GetString2(-1716760370)]);
			this.costCenter = BeepPlayer.ToText(dataTable.Rows[0][StringTable.GetString2(-1716984814)]);
			// The mode is set to Saved only after LoadDetails and the editor assignments have run
			// their change handlers, so the entry ends up Saved rather than Edit.
			this.currentNumber = number;
			this.LoadDetails(number, false);
			this.mode = BeepPlayer.EditMode.Saved;
			this.ApplyMode();
		}
	}
	/// <summary>
	/// Reads the stored detail rows, with a query assembled from nine fragments, and rebuilds the
	/// grid table from them. With asModified true, each row is marked modified and its payment and
	/// old payment are zeroed; otherwise it gets the state LoadOutstanding uses and its stored
	/// payment. The old-payment and old-discount columns keep the stored values.
	/// </summary>
	private void LoadDetails(string number, bool asModified)
	{
		string cmdText = string.Empty;
		cmdText = StringTable.GetString2(-1717052031);
		cmdText += StringTable.GetString2(-1717052144);
		cmdText += StringTable.GetString2(-1717052266);
		cmdText += StringTable.GetString2(-1717052347);
		cmdText += StringTable.GetString2(-1716862732);
		cmdText += StringTable.GetString2(-1717052388);
		cmdText += StringTable.GetString2(-1717052144);
		cmdText += StringTable.GetString2(-1717051499);
		cmdText += StringTable.GetString2(-1717052347);
		this.database.Prepare(cmdText);
		this.database.AddParameter(StringTable.GetString2(-1716759929), number);
		DataTable dataTable = null;
		if (this.database.Fill(this.detailTable, ref dataTable, true) > 0)
		{
			return;
		}
		// The table is rebuilt only after a successful read, so a failed read leaves the current
		// grid in place.
		this.CreateDetailTable();
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow dataRow = this.detailData.NewRow();
				dataRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777419)]);
				if (asModified.Equals(true))
				{
					dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
				}
				else
				{
					dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				}
				dataRow[StringTable.GetString2(-1717164493)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1717164493)]);
				dataRow[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateTime(dataTable.Rows[i][StringTable.GetString2(-1716756087)]);
				dataRow[StringTable.GetString2(-1717059605)] = BeepPlayer.ToDateTime(dataTable.Rows[i][StringTable.GetString2(-1717059605)]);
				dataRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716776633)]);
				dataRow[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777607)]);
				dataRow[StringTable.GetString2(-1716722494)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716722494)]);
				dataRow[StringTable.GetString2(-1717047304)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717047304)]);
				dataRow[StringTable.GetString2(-1716985780)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985780)]);
				dataRow[StringTable.GetString2(-1716985796)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985796)]);
				dataRow[StringTable.GetString2(-1717047318)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717047318)]);
				if (asModified.Equals(true))
				{
					dataRow[StringTable.GetString2(-1716985814)] = 0;
					dataRow[StringTable.GetString2(-1717164514)] = 0;
				}
				else
				{
					dataRow[StringTable.GetString2(-1716985814)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985814)]);
					dataRow[StringTable.GetString2(-1717164514)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985814)]);
				}
				dataRow[StringTable.GetString2(-1717164510)] = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985796)]);
				this.detailData.Rows.Add(dataRow);
			}
		}
		this.gridDetails.DataSource = this.detailData;
		this.RecalculateTotals();
		// Cleared after the recalculation, because loading stored rows is not a change that needs
		// the payable rebuilt.
		this.payableChanged = false;
		dataTable = null;
	}
	/// <summary>
	/// Replaces the grid with a partner's open documents. It needs detailData to exist, which
	/// ResetForm guarantees. The rows are cleared first, so an empty partner leaves an empty,
	/// unbound grid.
	/// </summary>
	private void LoadOutstanding(string partner)
	{
		this.rowCounter = 0;
		this.detailData.Rows.Clear();
		this.gridDetails.DataSource = null;
		this.remainingTotal = 0m;
		if (partner.Trim().Equals(string.Empty))
		{
			string unused = string.Empty;
			return;
		}
		string aliasPart = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778691)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716778644)) + StringTable.GetString2(-1717012080);
		string secondAlias = LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596));
		string cmdText = string.Empty + StringTable.GetString2(-1717051584) + aliasPart + StringTable.GetString2(-1717051838) + secondAlias + StringTable.GetString2(-1717053105);
		this.database.Prepare(cmdText);
		this.database.AddParameter(StringTable.GetString2(-1716738380), partner);
		DataTable dataTable = null;
		if (this.database.Fill(StringTable.GetString2(-1717003354), ref dataTable, true) > 0)
		{
			return;
		}
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				this.rowCounter++;
				string document = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777434)]);
				// The row id joins a fixed prefix, the branch text, the document, the prefix again
				// and the running counter, so two rows for the same document still get different
				// ids.
				string rowId = StringTable.GetString2(-1716780676) + this.txtBranch.Text + document + StringTable.GetString2(-1716780676) + this.rowCounter.ToString();
				decimal amount = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985780)]);
				decimal discount = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985796)]);
				decimal paid = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985814)]);
				// Example: amount 1000, discount 50, already paid 300 gives 650 still open.
				decimal remaining = amount - discount - paid;
				decimal rate = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717047304)]);
				DataRow dataRow = this.detailData.NewRow();
				dataRow[StringTable.GetString2(-1716777419)] = rowId;
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				dataRow[StringTable.GetString2(-1717164493)] = document;
				dataRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716776633)]);
				dataRow[StringTable.GetString2(-1716756087)] = BeepPlayer.ToDateTime(dataTable.Rows[i][StringTable.GetString2(-1716756087)]);
				dataRow[StringTable.GetString2(-1717059605)] = BeepPlayer.ToDateTime(dataTable.Rows[i][StringTable.GetString2(-1717059605)]);
				dataRow[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716777607)]);
				dataRow[StringTable.GetString2(-1716722494)] = BeepPlayer.ToText(dataTable.Rows[i][StringTable.GetString2(-1716722494)]);
				dataRow[StringTable.GetString2(-1717047304)] = rate;
				// The open amount is written to both the outstanding and the remaining columns, so
				// a later discount edit computes remaining as open minus discount. Payment,
				// discount and both old columns start at zero.
				dataRow[StringTable.GetString2(-1716985780)] = remaining;
				dataRow[StringTable.GetString2(-1716985796)] = 0;
				dataRow[StringTable.GetString2(-1717047318)] = remaining;
				dataRow[StringTable.GetString2(-1716985814)] = 0;
				dataRow[StringTable.GetString2(-1717164514)] = 0;
				dataRow[StringTable.GetString2(-1717164510)] = 0;
				this.detailData.Rows.Add(dataRow);
			}
			this.gridDetails.DataSource = this.detailData;
			this.RecalculateTotals();
		}
	}
	/// <summary>
	/// Spreads an amount over the rows in grid order, paying each row's open amount (outstanding
	/// minus discount) until the amount runs out. Example: 500 over rows open 300, 400 and 200 pays
	/// 300 (200 left), then 200 (-200 left), then 0. Payments already in the rows are overwritten.
	/// </summary>
	private void AllocateAmount(string partner, decimal amount)
	{
		DataTable dataTable = (DataTable)this.gridDetails.DataSource;
		decimal left = amount;
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				this.rowCounter++;
				decimal outstanding = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985780)]);
				decimal discount = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985796)]);
				decimal paid = 0m;
				decimal open = outstanding - discount - paid;
				BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717047304)]);
				DataRow dataRow = dataTable.Rows[i];
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				if (open > left)
				{
					if (left <= 0m)
					{
						dataRow[StringTable.GetString2(-1716985814)] = 0;
					}
					else
					{
						dataRow[StringTable.GetString2(-1716985814)] = left;
					}
				}
				else
				{
					dataRow[StringTable.GetString2(-1716985814)] = open;
				}
				left -= open;
			}
			this.RecalculateTotals();
		}
	}
	/// <summary>
	/// Pays every row its full open amount, outstanding minus discount. Example: outstanding 650
	/// with discount 50 pays 600.
	/// </summary>
	private void AllocateAll(string partner)
	{
		this.rowCounter = 0;
		DataTable dataTable = (DataTable)this.gridDetails.DataSource;
		if (dataTable != null)
		{
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				decimal outstanding = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985780)]);
				decimal discount = BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1716985796)]);
				decimal paid = 0m;
				decimal open = outstanding - discount - paid;
				BeepPlayer.ToDecimal(dataTable.Rows[i][StringTable.GetString2(-1717047304)]);
				DataRow dataRow = dataTable.Rows[i];
				dataRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				dataRow[StringTable.GetString2(-1716985814)] = open;
			}
			this.RecalculateTotals();
		}
	}
	/// <summary>
	/// The rate can be edited only for a currency that is set and differs from the base currency.
	/// </summary>
	private void UpdateRateEnabled()
	{
		if (this.txtCurrency.Text.Equals(Settings2.BaseCurrency))
		{
			this.txtRate.Enabled = false;
			return;
		}
		if (this.txtCurrency.Text.Equals(string.Empty))
		{
			this.txtRate.Enabled = false;
			return;
		}
		this.txtRate.Enabled = true;
	}
	/// <summary>
	/// With confirm false (from FormClosing), no question is asked. A new entry writes nothing to
	/// the database: it only hands the typed number to profileStore and clears the form. A stored
	/// entry is removed in one batch.
	/// </summary>
	private void DeleteEntry(bool confirm)
	{
		if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.Saved)
		{
			if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Delete, true, out this.authorizationCode))
			{
				return;
			}
		}
		string message = string.Empty;
		string number = this.currentNumber;
		string typedNumber = this.txtNumber.Text.Trim();
		if (confirm)
		{
			if (this.mode == BeepPlayer.EditMode.New)
			{
				message = string.Format(StringTable.GetString2(-1717074146), typedNumber);
			}
			else if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.Saved)
			{
				message = string.Format(StringTable.GetString2(-1716630842), typedNumber);
			}
			if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
		}
		BeepPlayer.SetProgress(0);
		if (this.mode == BeepPlayer.EditMode.New)
		{
			BeepPlayer.SetProgress(50);
			if (this.txtNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
			{
				// SaveValue gets the typed number unless it equals the fixed comparison string.
				// SaveEntry reads a stored value back through AssignStoredNumber.
				this.profileStore.SaveValue(typedNumber);
			}
			this.mode = BeepPlayer.EditMode.Cleared;
			this.ApplyMode();
			BeepPlayer.SetProgress(100);
			return;
		}
		if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.Saved)
		{
			SessionState sessionState = new SessionState(SharedState.CurrentSession);
			if (sessionState.CheckLock(this, this.userCode, BeepPlayer.EditMode.Delete, number) == SessionState.SessionMode.Blocked)
			{
				return;
			}
			// Batch order: audit record, payable removal, reversal of every stored detail, then
			// the detail delete and the header delete, both by entry number.
			QueryBuilder2 query = new QueryBuilder2();
			string error = string.Empty;
			this.lookupBinder.WriteSimpleAuditRecord(number, ref query);
			this.priceCalculator.RemovePayable(number, this.userCode, ref query);
			this.ReverseDetails(number, ref query);
			// ReverseDetails sets the builder to null when its read fails, and the delete stops
			// before anything runs.
			if (query == null)
			{
				return;
			}
			BeepPlayer.SetProgress(30);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.detailTable);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
			query.AddToBatch();
			BeepPlayer.SetProgress(60);
			query.BeginStatement(QueryBuilder2.QueryMode.Delete, this.headerTable);
			query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
			query.AddToBatch();
			// Progress reaches 100 before the batch runs; a failure is reported afterwards through
			// ErrorReporter2.
			BeepPlayer.SetProgress(100);
			int result = query.ExecuteBatch(out error);
			query = null;
			if (result == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction.LedgerPayment, this.userCode, StringTable.GetString2(-1717053162), string.Empty, number, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.authorizationCode);
				if (Settings2.CurrentMode == Settings2.AppMode.Central)
				{
					sessionState.UpdateLock(this.userCode, BeepPlayer.EditMode.Delete, number, string.Empty);
				}
				this.RefreshListForms();
				if (this.txtNumber.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
				{
					this.profileStore.SaveValue(typedNumber);
				}
				this.mode = BeepPlayer.EditMode.Cleared;
				this.ApplyMode();
				return;
			}
			message = string.Format(StringTable.GetString2(-1717201973), number);
			ErrorReporter2.ShowError(message, error);
		}
	}
	/// <summary>
	/// Adds commands that undo each stored detail row's effect by negating its amounts; the detail
	/// command is undone only for posted rows. Example: payment 40, discount 5 gives -40 and -5. A
	/// failed read sets query to null; an empty result adds nothing.
	/// </summary>
	private void ReverseDetails(string number, ref QueryBuilder2 query)
	{
		this.database.Prepare(StringTable.GetString2(-1717055457));
		this.database.AddParameter(StringTable.GetString2(-1716759929), number);
		DataTable dataTable = null;
		if (this.database.Fill(this.detailTable, ref dataTable, true) > 0)
		{
			query = null;
			return;
		}
		if (dataTable == null)
		{
			return;
		}
		foreach (DataRow dataRow in dataTable.Rows)
		{
			decimal payment = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985814)]);
			decimal discount = BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716985796)]);
			string document = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1717164493)]);
			string kind = BeepPlayer.ToText(dataRow[StringTable.GetString2(-1716776633)]);
			bool posted = BeepPlayer.ToBool(dataRow[StringTable.GetString2(-1716983825)]);
			this.transactionRepository.BuildTypedCommand(document, kind, discount * -1m, payment * -1m, ref query);
			if (posted)
			{
				this.transactionRepository.BuildTypedDetailCommand(document, kind, discount * -1m, payment * -1m, ref query);
			}
		}
	}
	/// <summary>
	/// Sets the reference, posted and account editors from the payment type's mapped code. The
	/// first code forbids a reference and forces posted. The second allows a reference and starts
	/// unposted, with the checkbox editable only in Edit mode. Every other code forces posted and
	/// sets the default account. Changing the account raises its handler, which refreshes the
	/// currency and the rate.
	/// </summary>
	private void ApplyPaymentType()
	{
		string code = DataValidationHelpers.MapDisplayToCode(this.cboPaymentType.Text);
		if (code.Equals(StringTable.GetString2(-1716984773)))
		{
			this.txtReference.Enabled = false;
			this.txtReference.EditValue = string.Empty;
			this.chkPosted.Checked = true;
			this.chkPosted.Properties.ReadOnly = true;
			this.lookupAccount.EditValue = string.Empty;
			return;
		}
		if (code.Equals(StringTable.GetString2(-1717117251)))
		{
			this.txtReference.Enabled = true;
			this.chkPosted.Checked = false;
			this.chkPosted.Properties.ReadOnly = true;
			if (this.mode == BeepPlayer.EditMode.Edit)
			{
				this.chkPosted.Properties.ReadOnly = false;
			}
			this.lookupAccount.EditValue = string.Empty;
			return;
		}
		this.txtReference.Enabled = false;
		this.txtReference.EditValue = string.Empty;
		this.chkPosted.Checked = true;
		this.chkPosted.Properties.ReadOnly = true;
		this.lookupAccount.EditValue = this.defaultAccount;
	}
	/// <summary>
	/// SaveEntry leaves through plain returns, so EndWait runs after each of them.
	/// </summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		BeepPlayer.BeginWait();
		this.SaveEntry();
		BeepPlayer.EndWait();
	}
	/// <summary>
	/// Refuses to start a new entry while the current one is New or Edit, that is, unsaved.
	/// ResetForm runs before ApplyMode, so the date default follows the previous mode's read-only
	/// state; after Cleared the date editor is still locked and the server date is used.
	/// </summary>
	private void btnNew_Click(object sender, EventArgs e)
	{
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717055360), Bootstrapper.AccessLevel.Add, true, out this.authorizationCode))
		{
			return;
		}
		if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.New)
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), this.txtNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
			return;
		}
		this.mode = BeepPlayer.EditMode.New;
		this.ResetForm();
		this.ApplyMode();
		this.AssignAutoNumber();
	}
	private void btnDelete_Click(object sender, EventArgs e)
	{
		BeepPlayer.BeginWait();
		this.DeleteEntry(true);
		BeepPlayer.EndWait();
	}
	private void btnClose_Click(object sender, EventArgs e)
	{
		base.Close();
	}
	/// <summary>
	/// Removes the selected row from the grid table only. The database changes at the next save,
	/// when the edit path deletes stored rows missing from the grid. With no selection the
	/// exception is swallowed, the document stays empty, and nothing happens.
	/// </summary>
	private void btnDeleteRow_Click(object sender, EventArgs e)
	{
		int rowHandle = -1;
		string document = string.Empty;
		try
		{
			rowHandle = this.gridViewDetails.GetSelectedRows()[0];
			this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
			document = this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1717164493)).ToString();
		}
		catch (Exception)
		{
		}
		if (document.Equals(string.Empty))
		{
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1717045995), document), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			this.gridViewDetails.DeleteRow(rowHandle);
			// Selection moves to the row above the deleted one, or stays at the top handle when
			// the first row was removed.
			if (rowHandle > 0)
			{
				this.gridViewDetails.SelectRow(rowHandle - 1);
			}
			else
			{
				this.gridViewDetails.SelectRow(rowHandle);
			}
			this.RecalculateTotals();
		}
	}
	/// <summary>
	/// A payment edit marks the row modified unless it is in the state the handlers leave
	/// untouched. A discount edit also recomputes remaining and clears the payment. Example:
	/// outstanding 650 with discount -50 stores remaining 600 (absolute value) and payment 0.
	/// </summary>
	private void gridViewDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		object value = e.Value;
		decimal discount = 0m;
		decimal remaining = 0m;
		string state = this.gridViewDetails.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
		if (e.Column.FieldName.Equals(StringTable.GetString2(-1716985814)))
		{
			if (!state.Equals(StringTable.GetString2(-1716734726)))
			{
				this.gridViewDetails.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
			}
		}
		else
		{
			if (e.Column.FieldName.Equals(StringTable.GetString2(-1716985796)))
			{
				decimal outstanding = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985780)));
				discount = Math.Abs(Convert.ToDecimal(value));
				remaining = outstanding - discount;
				this.gridViewDetails.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717047318), remaining);
				this.gridViewDetails.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985814), new decimal(0));
				if (!state.Equals(StringTable.GetString2(-1716734726)))
				{
					this.gridViewDetails.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
				}
			}
		}
		this.RecalculateTotals();
		this.payableChanged = true;
		this.gridChanged = true;
	}
	private void gridViewDetails_ValidateRow(object sender, ValidateRowEventArgs e)
	{
		decimal payment = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985814)));
		decimal discount = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716985796)));
		Math.Abs(payment);
		Math.Abs(discount);
	}
	/// <summary>
	/// Caps values typed into the grid against the row's remaining amount. A payment above it is
	/// replaced by the remaining amount, for example 700 against 600 becomes 600; a discount above
	/// it becomes 0. The row comes from the first selected row, or -1 when the lookup throws.
	/// </summary>
	private void gridViewDetails_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string fieldName = string.Empty;
		int rowHandle = -1;
		try
		{
			fieldName = this.gridViewDetails.FocusedColumn.FieldName;
			rowHandle = this.gridViewDetails.GetSelectedRows()[0];
		}
		catch (Exception)
		{
		}
		if (fieldName.Equals(StringTable.GetString2(-1716985814)))
		{
			decimal entered = Convert.ToDecimal(e.Value);
			decimal remaining = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1717047318)));
			if (entered > remaining)
			{
				MessageBox.Show(string.Concat(string.Concat(StringTable.GetString2(-1717046047) + StringTable.GetString2(-1717046088) + remaining.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719), StringTable.GetString2(-1717046126), entered.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()), StringTable.GetString2(-1716765719)), StringTable.GetString2(-1717046134)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				e.Value = remaining;
			}
		}
		if (fieldName.Equals(StringTable.GetString2(-1716985796)))
		{
			decimal entered = Convert.ToDecimal(e.Value);
			decimal remaining = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1717047318)));
			if (entered > remaining)
			{
				MessageBox.Show(string.Concat(string.Concat(StringTable.GetString2(-1717046195) + StringTable.GetString2(-1717046088) + remaining.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716765719), StringTable.GetString2(-1717046126), entered.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()), StringTable.GetString2(-1716765719)), StringTable.GetString2(-1717046271)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				e.Value = 0;
			}
		}
	}
	/// <summary>
	/// Runs every 1000 ms, as set in InitializeComponent, to refresh the clock box.
	/// </summary>
	private void timerClock_Tick(object sender, EventArgs e)
	{
		this.txtClock.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
	}
	/// <summary>
	/// For an unsaved entry: Yes saves but still cancels the close, so the form stays open and must
	/// be closed again. Cancel keeps it open. No on a new entry calls DeleteEntry(false), which
	/// returns the typed number to profileStore. No on an edit closes without saving.
	/// </summary>
	private void LedgerEntryForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (this.mode == BeepPlayer.EditMode.Edit || this.mode == BeepPlayer.EditMode.New)
		{
			DialogResult dialogResult = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), this.txtNumber.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				this.SaveEntry();
				e.Cancel = true;
				return;
			}
			if (dialogResult == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			if (dialogResult == DialogResult.No && this.mode == BeepPlayer.EditMode.New)
			{
				this.DeleteEntry(false);
			}
		}
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}
	/// <summary>
	/// The print dialog gets currentNumber, so it prints the last loaded or saved entry, not
	/// unsaved edits.
	/// </summary>
	private void btnPrint_Click(object sender, EventArgs e)
	{
		QueryResultForm resultForm = new QueryResultForm(this.currentNumber, this.userCode);
		resultForm.SetOutputName(StringTable.GetString2(-1717054189));
		resultForm.ShowDialog();
	}
	/// <summary>
	/// The payable is written under the entry number, so a number change also sets payableChanged.
	/// </summary>
	private void txtNumber_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
		this.payableChanged = true;
	}
	private void dateEntry_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
	}
	/// <summary>
	/// Before the form is shown (during LoadEntry) a partner change leaves the grid alone;
	/// afterwards it replaces the grid with the partner's outstanding documents.
	/// </summary>
	private void lookupPartner_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
		if (this.isShown)
		{
			this.LoadOutstanding(this.lookupPartner.EditValue.ToString());
		}
	}
	/// <summary>
	/// A negative rate is stored as its absolute value before the totals use it as a divisor; for
	/// example -4 becomes 4.
	/// </summary>
	private void txtRate_EditValueChanged(object sender, EventArgs e)
	{
		this.txtRate.EditValue = Math.Abs(Convert.ToDecimal(this.txtRate.EditValue));
		this.RecalculateTotals();
		this.MarkEdited();
	}
	private void memoNotes_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
	}
	/// <summary>
	/// KeyPreview is on, so these keys reach the form first. Return also sends a fixed key sequence
	/// through SendKeys. Page Up focuses the number, Page Down toggles focus between the grid and
	/// the notes, and F9, F11, F12, Ctrl+P and Ctrl+End run New, Save, Delete, Print and Close when
	/// the matching button is enabled.
	/// </summary>
	private void LedgerEntryForm_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			SendKeys.Send(StringTable.GetString2(-1716776417));
		}
		switch (e.KeyCode)
		{
		case Keys.Prior:
			this.txtNumber.Focus();
			return;
		case Keys.F9:
			if (this.btnNew.Enabled)
			{
				this.btnNew_Click(null, null);
			}
			return;
		case Keys.F11:
			e.Handled = true;
			// Focus moves to the notes before saving, so the editor that had focus loses it first.
			this.memoNotes.Focus();
			if (this.btnSave.Enabled)
			{
				this.btnSave_Click(null, null);
			}
			return;
		case Keys.F12:
			e.Handled = true;
			if (this.btnDelete.Enabled)
			{
				this.btnDelete_Click(null, null);
			}
			return;
		case Keys.P:
			if (e.Control && this.btnPrint.Enabled)
			{
				this.btnPrint_Click(null, null);
			}
			return;
		case Keys.End:
			if (e.Control)
			{
				this.btnClose_Click(null, null);
				return;
			}
			if (this.memoNotes.Enabled)
			{
				this.memoNotes.Focus();
			}
			return;
		case Keys.Next:
			if (!this.gridDetails.Focused)
			{
				this.gridDetails.Focus();
				return;
			}
			this.memoNotes.Focus();
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// Delete removes the selected grid row; every other key is passed to the form's key handler.
	/// </summary>
	private void gridDetails_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete)
		{
			this.btnDeleteRow_Click(null, null);
			return;
		}
		this.LedgerEntryForm_KeyDown(sender, e);
	}
	/// <summary>
	/// On a picker result of 1, the partner list is reloaded, the picked partner is selected and
	/// the grid is filled. Any other result clears the partner.
	/// </summary>
	private void btnPickPartner_Click(object sender, EventArgs e)
	{
		ItemPickerForm4 picker = new ItemPickerForm4();
		if (picker.ShowPicker() == 1)
		{
			this.lookupService.LoadLookupByCode(this.lookupPartner, StringTable.GetString2(-1716759487));
			this.lookupPartner.EditValue = picker.GetResult();
			this.LoadOutstanding(picker.GetResult());
			return;
		}
		this.lookupPartner.EditValue = string.Empty;
	}
	private void txtNumber_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
	}
	private void dateEntry_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
	}
	private void lookupPartner_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
	}
	private void Field_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
	}
	private void txtRate_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
	}
	private void gridDetails_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
	}
	private void memoNotes_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
	}
	private void btnDeleteRow_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void OtherButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void ExtraButton_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	private void btnNew_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void btnSave_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void btnDelete_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void btnPrint_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	private void btnClose_Enter(object sender, EventArgs e)
	{
		BeepPlayer.SetStatusText(string.Empty);
	}
	/// <summary>
	/// The account decides the currency, and the currency decides the rate. The rate editor is
	/// enabled or disabled to match, and totals are recomputed with the new divisor.
	/// </summary>
	private void lookupAccount_EditValueChanged(object sender, EventArgs e)
	{
		this.txtCurrency.EditValue = this.lookupBinder.QueryNameByCode(this.lookupAccount.EditValue.ToString());
		this.txtRate.EditValue = this.lookupService.GetCurrencyRate(this.txtCurrency.Text);
		this.UpdateRateEnabled();
		this.RecalculateTotals();
		this.payableChanged = true;
	}
	private void cboPaymentType_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.ApplyPaymentType();
		this.MarkEdited();
		this.payableChanged = true;
	}
	/// <summary>
	/// The allocate menu is built once here, and isShown opens partner changes to grid reloads from
	/// now on.
	/// </summary>
	private void LedgerEntryForm_Shown(object sender, EventArgs e)
	{
		this.BuildAllocateMenu();
		this.isShown = true;
	}
	private void Field_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
	}
	private void txtReference_EditValueChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
	}
	private void chkPosted_CheckedChanged(object sender, EventArgs e)
	{
		this.MarkEdited();
	}
	/// <summary>
	/// Rebinds the account lookup each time the editor gains focus, with the same mode test as
	/// ResetForm.
	/// </summary>
	private void lookupAccount_Enter(object sender, EventArgs e)
	{
		if (Settings2.CurrentMode == Settings2.AppMode.Server || Settings2.CurrentMode == Settings2.AppMode.Single)
		{
			this.lookupBinder.BindLookUpWithOptions(this.lookupAccount, string.Empty, true, false);
			return;
		}
		this.lookupBinder.BindLookUpWithOptions(this.lookupAccount, StringTable.GetString2(-1716780326), true, true);
	}
	/// <summary>
	/// The grid's built-in context menu is suppressed.
	/// </summary>
	private void gridViewDetails_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		e.Allow = false;
	}
	private void txtNumber_Leave(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// A negative payment or discount is flipped to positive when its cell is prepared for display
	/// or editing; for example -30 becomes 30. DBNull cells are skipped because Convert.ToDecimal
	/// cannot convert them.
	/// </summary>
	private void gridViewDetails_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
	{
		string fieldName = e.Column.FieldName;
		int rowHandle = e.RowHandle;
		object cellValue = e.CellValue;
		if (cellValue == DBNull.Value)
		{
			return;
		}
		if (fieldName.Equals(StringTable.GetString2(-1716985796)) || fieldName.Equals(StringTable.GetString2(-1716985814)))
		{
			decimal value = Convert.ToDecimal(cellValue);
			if (value < 0m)
			{
				value = Math.Abs(value);
				this.gridViewDetails.SetRowCellValue(rowHandle, fieldName, value);
			}
		}
	}
	/// <summary>
	/// A selection from the dialog replaces costCenter, which is saved with the header and passed
	/// to PostPeriodEntries.
	/// </summary>
	private void btnCostCenter_Click(object sender, EventArgs e)
	{
		LookUpDialog dialog = new LookUpDialog(StringTable.GetString2(-1717045371), this.costCenter);
		if (dialog.ShowAndGetResult() == 1)
		{
			this.costCenter = dialog.GetSelectedValue();
			this.MarkEdited();
		}
	}
	/// <summary>
	/// Pays the selected row's remaining amount in full; for example, remaining 600 sets the
	/// payment to 600. The row is then marked modified unless it is in the state the handlers leave
	/// untouched.
	/// </summary>
	private void repoPayFull_Click(object sender, EventArgs e)
	{
		int rowHandle = -1;
		decimal remaining = new decimal(0);
		try
		{
			rowHandle = this.gridViewDetails.GetSelectedRows()[0];
		}
		catch (Exception)
		{
		}
		remaining = Convert.ToDecimal(this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1717047318)));
		string state = this.gridViewDetails.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
		this.gridViewDetails.SetRowCellValue(rowHandle, StringTable.GetString2(-1716985814), remaining);
		if (!state.Equals(StringTable.GetString2(-1716734726)))
		{
			this.gridViewDetails.SetRowCellValue(rowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
		}
	}
	/// <summary>
	/// Clicking the main part of the split button runs the same command as the menu's first item.
	/// </summary>
	private void ddbAllocate_Click(object sender, EventArgs e)
	{
		this.ExecuteToolbarCommand(StringTable.GetString2(-1716777903));
	}
	/// <summary>
	/// Runs one of three allocate commands, matched against fixed strings that BuildAllocateMenu
	/// also stores as the items' hints. The amount dialog starts at the current total; result 1
	/// cancels and result 2 supplies the amount. Allocation and reloading take effect only while
	/// the entry is new.
	/// </summary>
	public void ExecuteToolbarCommand(string command)
	{
		if (command.Equals(StringTable.GetString2(-1716777903)))
		{
			decimal amount = 0m;
			if (this.remainingTotal <= 0m)
			{
				MessageBox.Show(StringTable.GetString2(-1717053193), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			ValueInputDialog dialog = new ValueInputDialog();
			dialog.SetAction(this.userCode);
			dialog.SetValue(Convert.ToDecimal(this.txtTotal.EditValue));
			int result = dialog.ShowAndGetResult();
			if (result == 1)
			{
				return;
			}
			if (result == 2)
			{
				amount = dialog.ReadValue();
				if (this.mode == BeepPlayer.EditMode.New)
				{
					this.AllocateAmount(this.lookupPartner.EditValue.ToString(), amount);
				}
			}
		}
		else if (command.Equals(StringTable.GetString2(-1716766739)))
		{
			if (this.remainingTotal <= 0m)
			{
				MessageBox.Show(StringTable.GetString2(-1717053193), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (this.mode == BeepPlayer.EditMode.New)
			{
				this.AllocateAll(this.lookupPartner.EditValue.ToString());
			}
		}
		else if (command.Equals(StringTable.GetString2(-1716766763)) && this.mode == BeepPlayer.EditMode.New)
		{
			this.LoadOutstanding(this.lookupPartner.EditValue.ToString());
		}
	}
	private void OnMenuAction(object sender, object args)
	{
	}
	/// <summary>
	/// The clicked item's Hint carries the command string.
	/// </summary>
	private void AllocateItem_ItemClick(object sender, ItemClickEventArgs e)
	{
		this.ExecuteToolbarCommand(e.Item.Hint);
	}
	/// <summary>
	/// Builds the allocate drop-down: three items with ids 0 to 2, each routing its Hint to
	/// ExecuteToolbarCommand. It is called from Shown, after the form handle exists.
	/// </summary>
	private void BuildAllocateMenu()
	{
		this.menuManager = new MenuManager(this);
		this.menuManager.BuildStandardMenu(true, true, true, false, false);
		this.menuManager.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));
		this.barManager.Form = this;
		this.popupAllocate.Manager = this.barManager;
		BarButtonItem barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1717045301);
		barButtonItem.Id = 0;
		barButtonItem.Hint = StringTable.GetString2(-1716777903);
		barButtonItem.ItemClick += new ItemClickEventHandler(this.AllocateItem_ItemClick);
		this.popupAllocate.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1717045337);
		barButtonItem.Id = 1;
		barButtonItem.Hint = StringTable.GetString2(-1716766739);
		barButtonItem.ItemClick += new ItemClickEventHandler(this.AllocateItem_ItemClick);
		this.popupAllocate.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		barButtonItem = new BarButtonItem();
		barButtonItem.Caption = StringTable.GetString2(-1717045355);
		barButtonItem.Id = 2;
		barButtonItem.Hint = StringTable.GetString2(-1716766763);
		barButtonItem.ItemClick += new ItemClickEventHandler(this.AllocateItem_ItemClick);
		this.popupAllocate.ItemLinks.Add(barButtonItem);
		this.barManager.Items.Add(barButtonItem);
		this.ddbAllocate.DropDownControl = this.popupAllocate;
	}
	/// <summary>
	/// Catches cell edits whose effects the last recalculation has not yet covered.
	/// </summary>
	private void gridDetails_Leave(object sender, EventArgs e)
	{
		if (this.gridChanged)
		{
			this.RecalculateTotals();
			this.gridChanged = false;
		}
	}
	/// <summary>
	/// Disposing the components container also releases the clock timer created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Lays out the header, grid and bottom panels and wires every handler used above. Each grid
	/// column's FieldName matches a column of CreateDetailTable. colPayFull has no FieldName and
	/// acts only through repoPayFull_Click. colId, colState, colAccount and both old-value columns
	/// are created without being made visible. KeyPreview is set so the form's key handler sees
	/// keys before the focused control.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerEntryForm));
		this.lookupPartner = new LookUpEdit();
		this.txtBranch = new TextEdit();
		this.txtRate = new TextEdit();
		this.btnDeleteRow = new SimpleButton();
		this.memoNotes = new MemoEdit();
		this.lblTotal = new LabelControl();
		this.btnPickPartner = new SimpleButton();
		this.txtTotal = new TextEdit();
		this.txtUser = new TextEdit();
		this.txtClock = new TextEdit();
		this.dateEntry = new DateEdit();
		this.txtNumber = new TextEdit();
		this.gridDetails = new GridControl();
		this.gridViewDetails = new GridView();
		this.colId = new GridColumn();
		this.colState = new GridColumn();
		this.colDocument = new GridColumn();
		this.colDate = new GridColumn();
		this.colDueDate = new GridColumn();
		this.colCurrency = new GridColumn();
		this.colRate = new GridColumn();
		this.colOutstanding = new GridColumn();
		this.colDiscount = new GridColumn();
		this.repoDiscount = new RepositoryItemTextEdit();
		this.colRemaining = new GridColumn();
		this.colPayFull = new GridColumn();
		this.repoPayFull = new RepositoryItemHyperLinkEdit();
		this.colPayment = new GridColumn();
		this.repoPayment = new RepositoryItemTextEdit();
		this.colAccount = new GridColumn();
		this.panelButtons = new PanelControl();
		this.ddbAllocate = new DropDownButton();
		this.btnNew = new SimpleButton();
		this.btnPrint = new SimpleButton();
		this.btnDelete = new SimpleButton();
		this.panelClose = new Panel();
		this.btnClose = new SimpleButton();
		this.btnSave = new SimpleButton();
		this.gridViewSpare1 = new GridView();
		this.gridViewSpare2 = new GridView();
		this.timerClock = new Timer(this.components);
		this.panelBottom = new Panel();
		this.lblNotes = new LabelControl();
		this.panelTotals = new Panel();
		this.btnCostCenter = new SimpleButton();
		this.txtDiscountTotal = new TextEdit();
		this.lblDiscountTotal = new LabelControl();
		this.lblPosted = new LabelControl();
		this.chkPosted = new CheckEdit();
		this.lblReference = new LabelControl();
		this.txtReference = new TextEdit();
		this.lblPaymentType = new LabelControl();
		this.cboPaymentType = new ComboBoxEdit();
		this.panelHeader = new Panel();
		this.txtCurrency = new TextEdit();
		this.lblAccount = new LabelControl();
		this.lookupAccount = new LookUpEdit();
		this.lblRate = new LabelControl();
		this.lblCurrency = new LabelControl();
		this.lblPartner = new LabelControl();
		this.lblDate = new LabelControl();
		this.lblNumber = new LabelControl();
		this.panelInfo = new Panel();
		this.lblBranch = new LabelControl();
		this.lblUser = new LabelControl();
		this.lblClock = new LabelControl();
		this.colOldPayment = new GridColumn();
		this.colOldDiscount = new GridColumn();
		((ISupportInitialize)this.lookupPartner.Properties).BeginInit();
		((ISupportInitialize)this.txtBranch.Properties).BeginInit();
		((ISupportInitialize)this.txtRate.Properties).BeginInit();
		((ISupportInitialize)this.memoNotes.Properties).BeginInit();
		((ISupportInitialize)this.txtTotal.Properties).BeginInit();
		((ISupportInitialize)this.txtUser.Properties).BeginInit();
		((ISupportInitialize)this.txtClock.Properties).BeginInit();
		((ISupportInitialize)this.dateEntry.Properties.VistaTimeProperties).BeginInit();
		((ISupportInitialize)this.dateEntry.Properties).BeginInit();
		((ISupportInitialize)this.txtNumber.Properties).BeginInit();
		((ISupportInitialize)this.gridDetails).BeginInit();
		((ISupportInitialize)this.gridViewDetails).BeginInit();
		((ISupportInitialize)this.repoDiscount).BeginInit();
		((ISupportInitialize)this.repoPayFull).BeginInit();
		((ISupportInitialize)this.repoPayment).BeginInit();
		((ISupportInitialize)this.panelButtons).BeginInit();
		this.panelButtons.SuspendLayout();
		this.panelClose.SuspendLayout();
		((ISupportInitialize)this.gridViewSpare1).BeginInit();
		((ISupportInitialize)this.gridViewSpare2).BeginInit();
		this.panelBottom.SuspendLayout();
		this.panelTotals.SuspendLayout();
		((ISupportInitialize)this.txtDiscountTotal.Properties).BeginInit();
		((ISupportInitialize)this.chkPosted.Properties).BeginInit();
		((ISupportInitialize)this.txtReference.Properties).BeginInit();
		((ISupportInitialize)this.cboPaymentType.Properties).BeginInit();
		this.panelHeader.SuspendLayout();
		((ISupportInitialize)this.txtCurrency.Properties).BeginInit();
		((ISupportInitialize)this.lookupAccount.Properties).BeginInit();
		this.panelInfo.SuspendLayout();
		base.SuspendLayout();
		this.lookupPartner.Location = new Point(82, 32);
		this.lookupPartner.Name = StringTable.GetString2(-1716758301);
		this.lookupPartner.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookupPartner.Properties.NullText = string.Empty;
		this.lookupPartner.Size = new Size(129, 20);
		this.lookupPartner.TabIndex = 2;
		this.lookupPartner.EditValueChanged += new EventHandler(this.lookupPartner_EditValueChanged);
		this.lookupPartner.Enter += new EventHandler(this.lookupPartner_Enter);
		this.txtBranch.Enabled = false;
		this.txtBranch.Location = new Point(56, 55);
		this.txtBranch.Name = StringTable.GetString2(-1716756660);
		this.txtBranch.Size = new Size(63, 20);
		this.txtBranch.TabIndex = 1;
		this.txtRate.Location = new Point(330, 56);
		this.txtRate.Name = StringTable.GetString2(-1716756674);
		this.txtRate.Properties.Appearance.Options.UseTextOptions = true;
		this.txtRate.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtRate.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtRate.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtRate.Properties.Mask.EditMask = StringTable.GetString2(-1716756702);
		this.txtRate.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtRate.Properties.ValidateOnEnterKey = true;
		this.txtRate.Size = new Size(126, 20);
		this.txtRate.TabIndex = 6;
		this.txtRate.EditValueChanged += new EventHandler(this.txtRate_EditValueChanged);
		this.txtRate.Enter += new EventHandler(this.txtRate_Enter);
		this.btnDeleteRow.Location = new Point(5, 6);
		this.btnDeleteRow.Name = StringTable.GetString2(-1716734164);
		this.btnDeleteRow.Size = new Size(81, 23);
		this.btnDeleteRow.TabIndex = 0;
		this.btnDeleteRow.TabStop = false;
		this.btnDeleteRow.Text = StringTable.GetString2(-1716734201);
		this.btnDeleteRow.Click += new EventHandler(this.btnDeleteRow_Click);
		this.btnDeleteRow.Enter += new EventHandler(this.btnDeleteRow_Enter);
		this.memoNotes.Location = new Point(169, 6);
		this.memoNotes.Name = StringTable.GetString2(-1716756694);
		this.memoNotes.Properties.ValidateOnEnterKey = true;
		this.memoNotes.Size = new Size(265, 37);
		this.memoNotes.TabIndex = 2;
		this.memoNotes.EditValueChanged += new EventHandler(this.memoNotes_EditValueChanged);
		this.memoNotes.Enter += new EventHandler(this.memoNotes_Enter);
		this.lblTotal.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblTotal.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblTotal.Location = new Point(67, 37);
		this.lblTotal.Name = StringTable.GetString2(-1716764885);
		this.lblTotal.Size = new Size(62, 13);
		this.lblTotal.TabIndex = 29;
		this.lblTotal.Text = StringTable.GetString2(-1716697983);
		this.btnPickPartner.Image = (Image)resources.GetObject(StringTable.GetString2(-1716758315));
		this.btnPickPartner.ImageLocation = ImageLocation.MiddleCenter;
		this.btnPickPartner.Location = new Point(215, 30);
		this.btnPickPartner.Name = StringTable.GetString2(-1716758321);
		this.btnPickPartner.Size = new Size(28, 24);
		this.btnPickPartner.TabIndex = 3;
		this.btnPickPartner.TabStop = false;
		this.btnPickPartner.Click += new EventHandler(this.btnPickPartner_Click);
		this.txtTotal.EditValue = new decimal(new int[]
		{
			0,
			0,
			0,
			0
		});
		this.txtTotal.Location = new Point(136, 34);
		this.txtTotal.Name = StringTable.GetString2(-1717045476);
		this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtTotal.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtTotal.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtTotal.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtTotal.Size = new Size(139, 20);
		this.txtTotal.TabIndex = 0;
		this.txtTotal.TabStop = false;
		this.txtUser.Enabled = false;
		this.txtUser.Location = new Point(56, 32);
		this.txtUser.Name = StringTable.GetString2(-1716756712);
		this.txtUser.Size = new Size(63, 20);
		this.txtUser.TabIndex = 1;
		this.txtClock.Enabled = false;
		this.txtClock.Location = new Point(56, 9);
		this.txtClock.Name = StringTable.GetString2(-1716756724);
		this.txtClock.Size = new Size(63, 20);
		this.txtClock.TabIndex = 0;
		this.dateEntry.EditValue = null;
		this.dateEntry.Location = new Point(537, 32);
		this.dateEntry.Name = StringTable.GetString2(-1716756751);
		this.dateEntry.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.dateEntry.Properties.ValidateOnEnterKey = true;
		this.dateEntry.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton()
		});
		this.dateEntry.Size = new Size(104, 20);
		this.dateEntry.TabIndex = 8;
		this.dateEntry.EditValueChanged += new EventHandler(this.dateEntry_EditValueChanged);
		this.dateEntry.Enter += new EventHandler(this.dateEntry_Enter);
		this.txtNumber.Location = new Point(82, 9);
		this.txtNumber.Name = StringTable.GetString2(-1716756767);
		this.txtNumber.Properties.MaxLength = 46;
		this.txtNumber.Properties.ValidateOnEnterKey = true;
		this.txtNumber.Size = new Size(129, 20);
		this.txtNumber.TabIndex = 0;
		this.txtNumber.EditValueChanged += new EventHandler(this.txtNumber_EditValueChanged);
		this.txtNumber.Enter += new EventHandler(this.txtNumber_Enter);
		this.txtNumber.Leave += new EventHandler(this.txtNumber_Leave);
		this.gridDetails.Dock = DockStyle.Fill;
		this.gridDetails.Location = new Point(0, 83);
		this.gridDetails.MainView = this.gridViewDetails;
		this.gridDetails.Name = StringTable.GetString2(-1716756042);
		this.gridDetails.RepositoryItems.AddRange(new RepositoryItem[]
		{
			this.repoDiscount,
			this.repoPayment,
			this.repoPayFull
		});
		this.gridDetails.Size = new Size(775, 219);
		this.gridDetails.TabIndex = 1;
		this.gridDetails.TabStop = false;
		this.gridDetails.ViewCollection.AddRange(new BaseView[]
		{
			this.gridViewDetails
		});
		this.gridDetails.Enter += new EventHandler(this.gridDetails_Enter);
		this.gridDetails.KeyDown += new KeyEventHandler(this.gridDetails_KeyDown);
		this.gridDetails.Leave += new EventHandler(this.gridDetails_Leave);
		this.gridViewDetails.Columns.AddRange(new GridColumn[]
		{
			this.colId,
			this.colState,
			this.colDocument,
			this.colDate,
			this.colDueDate,
			this.colCurrency,
			this.colRate,
			this.colOutstanding,
			this.colDiscount,
			this.colRemaining,
			this.colPayFull,
			this.colPayment,
			this.colAccount,
			this.colOldPayment,
			this.colOldDiscount
		});
		this.gridViewDetails.GridControl = this.gridDetails;
		this.gridViewDetails.Name = StringTable.GetString2(-1716756039);
		this.gridViewDetails.OptionsSelection.MultiSelect = true;
		this.gridViewDetails.OptionsView.ShowGroupPanel = false;
		this.gridViewDetails.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.gridViewDetails_CustomRowCellEdit);
		this.gridViewDetails.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gridViewDetails_PopupMenuShowing);
		this.gridViewDetails.CellValueChanged += new CellValueChangedEventHandler(this.gridViewDetails_CellValueChanged);
		this.gridViewDetails.ValidateRow += new ValidateRowEventHandler(this.gridViewDetails_ValidateRow);
		this.gridViewDetails.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.gridViewDetails_ValidatingEditor);
		this.colId.Caption = StringTable.GetString2(-1716734353);
		this.colId.FieldName = StringTable.GetString2(-1716777419);
		this.colId.Name = StringTable.GetString2(-1716734369);
		this.colId.Width = 32;
		this.colState.Caption = StringTable.GetString2(-1716734387);
		this.colState.FieldName = StringTable.GetString2(-1716737392);
		this.colState.Name = StringTable.GetString2(-1716734402);
		this.colState.Width = 30;
		this.colDocument.AppearanceHeader.Options.UseTextOptions = true;
		this.colDocument.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDocument.Caption = StringTable.GetString2(-1716756053);
		this.colDocument.FieldName = StringTable.GetString2(-1717164493);
		this.colDocument.Name = StringTable.GetString2(-1717045494);
		this.colDocument.OptionsColumn.AllowEdit = false;
		this.colDocument.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colDocument.OptionsColumn.ReadOnly = true;
		this.colDocument.OptionsFilter.AllowAutoFilter = false;
		this.colDocument.OptionsFilter.AllowFilter = false;
		this.colDocument.Visible = true;
		this.colDocument.VisibleIndex = 0;
		this.colDocument.Width = 91;
		this.colDate.AppearanceCell.Options.UseTextOptions = true;
		this.colDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDate.AppearanceHeader.Options.UseTextOptions = true;
		this.colDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDate.Caption = StringTable.GetString2(-1716756087);
		this.colDate.FieldName = StringTable.GetString2(-1716756087);
		this.colDate.Name = StringTable.GetString2(-1716732808);
		this.colDate.OptionsColumn.AllowEdit = false;
		this.colDate.OptionsColumn.AllowSort = DefaultBoolean.True;
		this.colDate.OptionsFilter.AllowAutoFilter = false;
		this.colDate.OptionsFilter.AllowFilter = false;
		this.colDate.Visible = true;
		this.colDate.VisibleIndex = 1;
		this.colDate.Width = 56;
		this.colDueDate.AppearanceCell.Options.UseTextOptions = true;
		this.colDueDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDueDate.AppearanceHeader.Options.UseTextOptions = true;
		this.colDueDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDueDate.Caption = StringTable.GetString2(-1717045534);
		this.colDueDate.FieldName = StringTable.GetString2(-1717059605);
		this.colDueDate.Name = StringTable.GetString2(-1717045551);
		this.colDueDate.OptionsColumn.AllowEdit = false;
		this.colDueDate.OptionsColumn.AllowSort = DefaultBoolean.True;
		this.colDueDate.OptionsFilter.AllowAutoFilter = false;
		this.colDueDate.OptionsFilter.AllowFilter = false;
		this.colDueDate.Visible = true;
		this.colDueDate.VisibleIndex = 2;
		this.colDueDate.Width = 63;
		this.colCurrency.AppearanceHeader.Options.UseTextOptions = true;
		this.colCurrency.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colCurrency.Caption = StringTable.GetString2(-1716753098);
		this.colCurrency.FieldName = StringTable.GetString2(-1716777607);
		this.colCurrency.Name = StringTable.GetString2(-1717045553);
		this.colCurrency.OptionsColumn.AllowEdit = false;
		this.colCurrency.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colCurrency.OptionsFilter.AllowAutoFilter = false;
		this.colCurrency.OptionsFilter.AllowFilter = false;
		this.colCurrency.Visible = true;
		this.colCurrency.VisibleIndex = 3;
		this.colCurrency.Width = 59;
		this.colRate.AppearanceHeader.Options.UseTextOptions = true;
		this.colRate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colRate.Caption = StringTable.GetString2(-1716760370);
		this.colRate.FieldName = StringTable.GetString2(-1717047304);
		this.colRate.Name = StringTable.GetString2(-1716735709);
		this.colRate.OptionsColumn.AllowEdit = false;
		this.colRate.OptionsColumn.AllowFocus = false;
		this.colRate.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colRate.OptionsFilter.AllowAutoFilter = false;
		this.colRate.OptionsFilter.AllowFilter = false;
		this.colRate.Visible = true;
		this.colRate.VisibleIndex = 4;
		this.colRate.Width = 53;
		this.colOutstanding.AppearanceHeader.Options.UseTextOptions = true;
		this.colOutstanding.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colOutstanding.Caption = StringTable.GetString2(-1717004169);
		this.colOutstanding.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colOutstanding.DisplayFormat.FormatType = FormatType.Numeric;
		this.colOutstanding.FieldName = StringTable.GetString2(-1716985780);
		this.colOutstanding.Name = StringTable.GetString2(-1717045584);
		this.colOutstanding.OptionsColumn.AllowEdit = false;
		this.colOutstanding.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colOutstanding.OptionsFilter.AllowAutoFilter = false;
		this.colOutstanding.OptionsFilter.AllowFilter = false;
		this.colOutstanding.Visible = true;
		this.colOutstanding.VisibleIndex = 5;
		this.colOutstanding.Width = 84;
		this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
		this.colDiscount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDiscount.Caption = StringTable.GetString2(-1716684197);
		this.colDiscount.ColumnEdit = this.repoDiscount;
		this.colDiscount.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colDiscount.DisplayFormat.FormatType = FormatType.Numeric;
		this.colDiscount.FieldName = StringTable.GetString2(-1716985796);
		this.colDiscount.Name = StringTable.GetString2(-1716684212);
		this.colDiscount.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colDiscount.OptionsFilter.AllowAutoFilter = false;
		this.colDiscount.OptionsFilter.AllowFilter = false;
		this.colDiscount.Visible = true;
		this.colDiscount.VisibleIndex = 6;
		this.colDiscount.Width = 84;
		this.repoDiscount.AutoHeight = false;
		this.repoDiscount.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repoDiscount.Mask.MaskType = MaskType.Numeric;
		this.repoDiscount.Name = StringTable.GetString2(-1716684228);
		this.colRemaining.AppearanceHeader.Options.UseTextOptions = true;
		this.colRemaining.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colRemaining.Caption = StringTable.GetString2(-1716738430);
		this.colRemaining.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.colRemaining.DisplayFormat.FormatType = FormatType.Numeric;
		this.colRemaining.FieldName = StringTable.GetString2(-1717047318);
		this.colRemaining.Name = StringTable.GetString2(-1716684247);
		this.colRemaining.OptionsColumn.AllowEdit = false;
		this.colRemaining.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colRemaining.OptionsColumn.ReadOnly = true;
		this.colRemaining.OptionsFilter.AllowAutoFilter = false;
		this.colRemaining.OptionsFilter.AllowFilter = false;
		this.colRemaining.Visible = true;
		this.colRemaining.VisibleIndex = 7;
		this.colRemaining.Width = 89;
		this.colPayFull.AppearanceHeader.Options.UseTextOptions = true;
		this.colPayFull.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colPayFull.Caption = StringTable.GetString2(-1717004164);
		this.colPayFull.ColumnEdit = this.repoPayFull;
		this.colPayFull.Name = StringTable.GetString2(-1717053279);
		this.colPayFull.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colPayFull.OptionsFilter.AllowAutoFilter = false;
		this.colPayFull.OptionsFilter.AllowFilter = false;
		this.colPayFull.Visible = true;
		this.colPayFull.VisibleIndex = 8;
		this.colPayFull.Width = 30;
		this.repoPayFull.AutoHeight = false;
		this.repoPayFull.Image = (Image)resources.GetObject(StringTable.GetString2(-1717045606));
		this.repoPayFull.ImageAlignment = HorzAlignment.Center;
		this.repoPayFull.Name = StringTable.GetString2(-1717045646);
		this.repoPayFull.Click += new EventHandler(this.repoPayFull_Click);
		this.colPayment.AppearanceHeader.Options.UseTextOptions = true;
		this.colPayment.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colPayment.Caption = StringTable.GetString2(-1717045664);
		this.colPayment.ColumnEdit = this.repoPayment;
		this.colPayment.FieldName = StringTable.GetString2(-1716985814);
		this.colPayment.Name = StringTable.GetString2(-1717045667);
		this.colPayment.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colPayment.OptionsFilter.AllowAutoFilter = false;
		this.colPayment.OptionsFilter.AllowFilter = false;
		this.colPayment.Visible = true;
		this.colPayment.VisibleIndex = 9;
		this.colPayment.Width = 148;
		this.repoPayment.AutoHeight = false;
		this.repoPayment.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repoPayment.DisplayFormat.FormatType = FormatType.Numeric;
		this.repoPayment.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repoPayment.Mask.MaskType = MaskType.Numeric;
		this.repoPayment.Name = StringTable.GetString2(-1717045686);
		this.colAccount.Caption = StringTable.GetString2(-1717045723);
		this.colAccount.FieldName = StringTable.GetString2(-1716722494);
		this.colAccount.Name = StringTable.GetString2(-1717045740);
		this.panelButtons.BorderStyle = BorderStyles.NoBorder;
		this.panelButtons.Controls.Add(this.ddbAllocate);
		this.panelButtons.Controls.Add(this.btnNew);
		this.panelButtons.Controls.Add(this.btnPrint);
		this.panelButtons.Controls.Add(this.btnDelete);
		this.panelButtons.Controls.Add(this.panelClose);
		this.panelButtons.Controls.Add(this.btnSave);
		this.panelButtons.Dock = DockStyle.Bottom;
		this.panelButtons.Location = new Point(0, 81);
		this.panelButtons.Name = StringTable.GetString2(-1716756770);
		this.panelButtons.Size = new Size(775, 36);
		this.panelButtons.TabIndex = 4;
		this.ddbAllocate.Image = (Image)resources.GetObject(StringTable.GetString2(-1717045746));
		this.ddbAllocate.Location = new Point(367, 6);
		this.ddbAllocate.Name = StringTable.GetString2(-1717046791);
		this.ddbAllocate.Size = new Size(102, 24);
		this.ddbAllocate.TabIndex = 11;
		this.ddbAllocate.Text = StringTable.GetString2(-1717004164);
		this.ddbAllocate.Click += new EventHandler(this.ddbAllocate_Click);
		this.btnNew.Image = (Image)resources.GetObject(StringTable.GetString2(-1716756795));
		this.btnNew.Location = new Point(7, 6);
		this.btnNew.Name = StringTable.GetString2(-1716756801);
		this.btnNew.Size = new Size(84, 24);
		this.btnNew.TabIndex = 0;
		this.btnNew.Text = StringTable.GetString2(-1716756817);
		this.btnNew.Click += new EventHandler(this.btnNew_Click);
		this.btnNew.Enter += new EventHandler(this.btnNew_Enter);
		this.btnPrint.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
		this.btnPrint.Location = new Point(277, 6);
		this.btnPrint.Name = StringTable.GetString2(-1716754710);
		this.btnPrint.Size = new Size(84, 24);
		this.btnPrint.TabIndex = 3;
		this.btnPrint.Text = StringTable.GetString2(-1716754725);
		this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
		this.btnPrint.Enter += new EventHandler(this.btnPrint_Enter);
		this.btnDelete.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
		this.btnDelete.Location = new Point(187, 6);
		this.btnDelete.Name = StringTable.GetString2(-1716765406);
		this.btnDelete.Size = new Size(84, 24);
		this.btnDelete.TabIndex = 2;
		this.btnDelete.Text = StringTable.GetString2(-1716773378);
		this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
		this.btnDelete.Enter += new EventHandler(this.btnDelete_Enter);
		this.panelClose.Controls.Add(this.btnClose);
		this.panelClose.Dock = DockStyle.Right;
		this.panelClose.Location = new Point(673, 0);
		this.panelClose.Name = StringTable.GetString2(-1716756846);
		this.panelClose.Size = new Size(102, 36);
		this.panelClose.TabIndex = 5;
		this.btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.btnClose.Location = new Point(12, 6);
		this.btnClose.Name = StringTable.GetString2(-1716754758);
		this.btnClose.Size = new Size(84, 24);
		this.btnClose.TabIndex = 0;
		this.btnClose.Text = StringTable.GetString2(-1716754773);
		this.btnClose.Click += new EventHandler(this.btnClose_Click);
		this.btnClose.Enter += new EventHandler(this.btnClose_Enter);
		this.btnSave.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
		this.btnSave.Location = new Point(97, 6);
		this.btnSave.Name = StringTable.GetString2(-1716764821);
		this.btnSave.Size = new Size(84, 24);
		this.btnSave.TabIndex = 1;
		this.btnSave.Text = StringTable.GetString2(-1716764837);
		this.btnSave.Click += new EventHandler(this.btnSave_Click);
		this.btnSave.Enter += new EventHandler(this.btnSave_Enter);
		this.gridViewSpare1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gridViewSpare1.Name = StringTable.GetString2(-1716756839);
		this.gridViewSpare1.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridViewSpare1.OptionsView.ShowGroupPanel = false;
		this.gridViewSpare2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
		this.gridViewSpare2.Name = StringTable.GetString2(-1716756865);
		this.gridViewSpare2.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridViewSpare2.OptionsView.ShowGroupPanel = false;
		this.timerClock.Enabled = true;
		this.timerClock.Interval = 1000;
		this.timerClock.Tick += new EventHandler(this.timerClock_Tick);
		this.panelBottom.Controls.Add(this.lblNotes);
		this.panelBottom.Controls.Add(this.panelTotals);
		this.panelBottom.Controls.Add(this.panelButtons);
		this.panelBottom.Controls.Add(this.btnDeleteRow);
		this.panelBottom.Controls.Add(this.memoNotes);
		this.panelBottom.Dock = DockStyle.Bottom;
		this.panelBottom.Location = new Point(0, 302);
		this.panelBottom.Name = StringTable.GetString2(-1716756881);
		this.panelBottom.Size = new Size(775, 117);
		this.panelBottom.TabIndex = 2;
		this.lblNotes.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblNotes.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblNotes.Location = new Point(90, 8);
		this.lblNotes.Name = StringTable.GetString2(-1716754545);
		this.lblNotes.Size = new Size(76, 13);
		this.lblNotes.TabIndex = 60;
		this.lblNotes.Text = StringTable.GetString2(-1716756906);
		this.panelTotals.Controls.Add(this.btnCostCenter);
		this.panelTotals.Controls.Add(this.txtDiscountTotal);
		this.panelTotals.Controls.Add(this.lblDiscountTotal);
		this.panelTotals.Controls.Add(this.lblPosted);
		this.panelTotals.Controls.Add(this.chkPosted);
		this.panelTotals.Controls.Add(this.txtTotal);
		this.panelTotals.Controls.Add(this.lblTotal);
		this.panelTotals.Dock = DockStyle.Right;
		this.panelTotals.Location = new Point(462, 0);
		this.panelTotals.Name = StringTable.GetString2(-1716734220);
		this.panelTotals.Size = new Size(313, 81);
		this.panelTotals.TabIndex = 3;
		this.btnCostCenter.Image = (Image)resources.GetObject(StringTable.GetString2(-1717072912));
		this.btnCostCenter.Location = new Point(279, 7);
		this.btnCostCenter.Name = StringTable.GetString2(-1717072919);
		this.btnCostCenter.Size = new Size(27, 23);
		this.btnCostCenter.TabIndex = 71;
		this.btnCostCenter.TabStop = false;
		this.btnCostCenter.Click += new EventHandler(this.btnCostCenter_Click);
		this.txtDiscountTotal.EditValue = new decimal(new int[]
		{
			0,
			0,
			0,
			0
		});
		this.txtDiscountTotal.Location = new Point(136, 8);
		this.txtDiscountTotal.Name = StringTable.GetString2(-1717046806);
		this.txtDiscountTotal.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscountTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscountTotal.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtDiscountTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscountTotal.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscountTotal.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscountTotal.Size = new Size(139, 20);
		this.txtDiscountTotal.TabIndex = 69;
		this.txtDiscountTotal.TabStop = false;
		this.lblDiscountTotal.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiscountTotal.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiscountTotal.Location = new Point(32, 11);
		this.lblDiscountTotal.Name = StringTable.GetString2(-1716773635);
		this.lblDiscountTotal.Size = new Size(97, 13);
		this.lblDiscountTotal.TabIndex = 70;
		this.lblDiscountTotal.Text = StringTable.GetString2(-1717046822);
		this.lblPosted.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lblPosted.Appearance.ForeColor = Color.Red;
		this.lblPosted.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblPosted.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblPosted.Location = new Point(68, 61);
		this.lblPosted.Name = StringTable.GetString2(-1716773755);
		this.lblPosted.Size = new Size(62, 13);
		this.lblPosted.TabIndex = 33;
		this.lblPosted.Text = StringTable.GetString2(-1717046861);
		this.chkPosted.Location = new Point(134, 59);
		this.chkPosted.Name = StringTable.GetString2(-1717046875);
		this.chkPosted.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.chkPosted.Properties.Appearance.Options.UseFont = true;
		this.chkPosted.Properties.Caption = string.Empty;
		this.chkPosted.Size = new Size(26, 19);
		this.chkPosted.TabIndex = 32;
		this.chkPosted.CheckedChanged += new EventHandler(this.chkPosted_CheckedChanged);
		this.lblReference.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblReference.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblReference.Location = new Point(462, 59);
		this.lblReference.Name = StringTable.GetString2(-1716773710);
		this.lblReference.Size = new Size(69, 13);
		this.lblReference.TabIndex = 35;
		this.lblReference.Text = StringTable.GetString2(-1717046889);
		this.txtReference.Location = new Point(537, 56);
		this.txtReference.Name = StringTable.GetString2(-1717073471);
		this.txtReference.Properties.ValidateOnEnterKey = true;
		this.txtReference.Size = new Size(104, 20);
		this.txtReference.TabIndex = 9;
		this.txtReference.EditValueChanged += new EventHandler(this.txtReference_EditValueChanged);
		this.lblPaymentType.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblPaymentType.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblPaymentType.Location = new Point(462, 12);
		this.lblPaymentType.Name = StringTable.GetString2(-1716773791);
		this.lblPaymentType.Size = new Size(69, 13);
		this.lblPaymentType.TabIndex = 31;
		this.lblPaymentType.Text = StringTable.GetString2(-1716836662);
		this.cboPaymentType.Location = new Point(537, 9);
		this.cboPaymentType.Name = StringTable.GetString2(-1717046887);
		this.cboPaymentType.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cboPaymentType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cboPaymentType.Size = new Size(104, 20);
		this.cboPaymentType.TabIndex = 7;
		this.cboPaymentType.SelectedIndexChanged += new EventHandler(this.cboPaymentType_SelectedIndexChanged);
		this.panelHeader.Controls.Add(this.lblReference);
		this.panelHeader.Controls.Add(this.txtCurrency);
		this.panelHeader.Controls.Add(this.txtReference);
		this.panelHeader.Controls.Add(this.lblAccount);
		this.panelHeader.Controls.Add(this.lblPaymentType);
		this.panelHeader.Controls.Add(this.lookupAccount);
		this.panelHeader.Controls.Add(this.cboPaymentType);
		this.panelHeader.Controls.Add(this.lblRate);
		this.panelHeader.Controls.Add(this.lblCurrency);
		this.panelHeader.Controls.Add(this.lblPartner);
		this.panelHeader.Controls.Add(this.lblDate);
		this.panelHeader.Controls.Add(this.lblNumber);
		this.panelHeader.Controls.Add(this.panelInfo);
		this.panelHeader.Controls.Add(this.txtNumber);
		this.panelHeader.Controls.Add(this.dateEntry);
		this.panelHeader.Controls.Add(this.lookupPartner);
		this.panelHeader.Controls.Add(this.txtRate);
		this.panelHeader.Controls.Add(this.btnPickPartner);
		this.panelHeader.Dock = DockStyle.Top;
		this.panelHeader.Location = new Point(0, 0);
		this.panelHeader.Name = StringTable.GetString2(-1716754785);
		this.panelHeader.Size = new Size(775, 83);
		this.panelHeader.TabIndex = 0;
		this.txtCurrency.Location = new Point(330, 32);
		this.txtCurrency.Name = StringTable.GetString2(-1716602203);
		this.txtCurrency.Size = new Size(126, 20);
		this.txtCurrency.TabIndex = 5;
		this.lblAccount.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblAccount.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblAccount.Location = new Point(256, 12);
		this.lblAccount.Name = StringTable.GetString2(-1716764941);
		this.lblAccount.Size = new Size(68, 13);
		this.lblAccount.TabIndex = 62;
		this.lblAccount.Text = StringTable.GetString2(-1716747350);
		this.lookupAccount.Location = new Point(330, 9);
		this.lookupAccount.Name = StringTable.GetString2(-1716754636);
		this.lookupAccount.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.lookupAccount.Properties.NullText = string.Empty;
		this.lookupAccount.Size = new Size(126, 20);
		this.lookupAccount.TabIndex = 4;
		this.lookupAccount.EditValueChanged += new EventHandler(this.lookupAccount_EditValueChanged);
		this.lookupAccount.Enter += new EventHandler(this.lookupAccount_Enter);
		this.lblRate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblRate.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblRate.Location = new Point(256, 58);
		this.lblRate.Name = StringTable.GetString2(-1716758404);
		this.lblRate.Size = new Size(68, 13);
		this.lblRate.TabIndex = 60;
		this.lblRate.Text = StringTable.GetString2(-1716756981);
		this.lblCurrency.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblCurrency.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblCurrency.Location = new Point(256, 35);
		this.lblCurrency.Name = StringTable.GetString2(-1716773543);
		this.lblCurrency.Size = new Size(68, 13);
		this.lblCurrency.TabIndex = 59;
		this.lblCurrency.Text = StringTable.GetString2(-1716773554);
		this.lblPartner.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblPartner.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblPartner.Location = new Point(4, 35);
		this.lblPartner.Name = StringTable.GetString2(-1716683970);
		this.lblPartner.Size = new Size(76, 13);
		this.lblPartner.TabIndex = 57;
		this.lblPartner.Text = StringTable.GetString2(-1716759469);
		this.lblDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDate.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDate.Location = new Point(462, 35);
		this.lblDate.Name = StringTable.GetString2(-1716758431);
		this.lblDate.Size = new Size(69, 13);
		this.lblDate.TabIndex = 56;
		this.lblDate.Text = StringTable.GetString2(-1716758435);
		this.lblNumber.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblNumber.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblNumber.Location = new Point(4, 12);
		this.lblNumber.Name = StringTable.GetString2(-1716773520);
		this.lblNumber.Size = new Size(76, 13);
		this.lblNumber.TabIndex = 55;
		this.lblNumber.Text = StringTable.GetString2(-1716758451);
		this.panelInfo.Controls.Add(this.lblBranch);
		this.panelInfo.Controls.Add(this.lblUser);
		this.panelInfo.Controls.Add(this.lblClock);
		this.panelInfo.Controls.Add(this.txtClock);
		this.panelInfo.Controls.Add(this.txtUser);
		this.panelInfo.Controls.Add(this.txtBranch);
		this.panelInfo.Dock = DockStyle.Right;
		this.panelInfo.Location = new Point(647, 0);
		this.panelInfo.Name = StringTable.GetString2(-1716754861);
		this.panelInfo.Size = new Size(128, 83);
		this.panelInfo.TabIndex = 8;
		this.lblBranch.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblBranch.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblBranch.Location = new Point(3, 58);
		this.lblBranch.Name = StringTable.GetString2(-1716773465);
		this.lblBranch.Size = new Size(47, 13);
		this.lblBranch.TabIndex = 65;
		this.lblBranch.Text = StringTable.GetString2(-1716758472);
		this.lblUser.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblUser.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblUser.Location = new Point(8, 35);
		this.lblUser.Name = StringTable.GetString2(-1716758486);
		this.lblUser.Size = new Size(42, 13);
		this.lblUser.TabIndex = 61;
		this.lblUser.Text = StringTable.GetString2(-1716758523);
		this.lblClock.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblClock.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblClock.Location = new Point(8, 12);
		this.lblClock.Name = StringTable.GetString2(-1716758520);
		this.lblClock.Size = new Size(42, 13);
		this.lblClock.TabIndex = 60;
		this.lblClock.Text = StringTable.GetString2(-1716757533);
		this.colOldPayment.Caption = StringTable.GetString2(-1717046904);
		this.colOldPayment.FieldName = StringTable.GetString2(-1717164514);
		this.colOldPayment.Name = StringTable.GetString2(-1717046904);
		this.colOldDiscount.Caption = StringTable.GetString2(-1717046939);
		this.colOldDiscount.FieldName = StringTable.GetString2(-1717164510);
		this.colOldDiscount.Name = StringTable.GetString2(-1717046939);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(775, 419);
		base.Controls.Add(this.gridDetails);
		base.Controls.Add(this.panelHeader);
		base.Controls.Add(this.panelBottom);
		base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.Name = StringTable.GetString2(-1717053285);
		this.Text = StringTable.GetString2(-1717117996);
		base.FormClosing += new FormClosingEventHandler(this.LedgerEntryForm_FormClosing);
		base.Load += new EventHandler(this.OnFormLoad);
		base.Shown += new EventHandler(this.LedgerEntryForm_Shown);
		base.KeyDown += new KeyEventHandler(this.LedgerEntryForm_KeyDown);
		((ISupportInitialize)this.lookupPartner.Properties).EndInit();
		((ISupportInitialize)this.txtBranch.Properties).EndInit();
		((ISupportInitialize)this.txtRate.Properties).EndInit();
		((ISupportInitialize)this.memoNotes.Properties).EndInit();
		((ISupportInitialize)this.txtTotal.Properties).EndInit();
		((ISupportInitialize)this.txtUser.Properties).EndInit();
		((ISupportInitialize)this.txtClock.Properties).EndInit();
		((ISupportInitialize)this.dateEntry.Properties.VistaTimeProperties).EndInit();
		((ISupportInitialize)this.dateEntry.Properties).EndInit();
		((ISupportInitialize)this.txtNumber.Properties).EndInit();
		((ISupportInitialize)this.gridDetails).EndInit();
		((ISupportInitialize)this.gridViewDetails).EndInit();
		((ISupportInitialize)this.repoDiscount).EndInit();
		((ISupportInitialize)this.repoPayFull).EndInit();
		((ISupportInitialize)this.repoPayment).EndInit();
		((ISupportInitialize)this.panelButtons).EndInit();
		this.panelButtons.ResumeLayout(false);
		this.panelClose.ResumeLayout(false);
		((ISupportInitialize)this.gridViewSpare1).EndInit();
		((ISupportInitialize)this.gridViewSpare2).EndInit();
		this.panelBottom.ResumeLayout(false);
		this.panelTotals.ResumeLayout(false);
		((ISupportInitialize)this.txtDiscountTotal.Properties).EndInit();
		((ISupportInitialize)this.chkPosted.Properties).EndInit();
		((ISupportInitialize)this.txtReference.Properties).EndInit();
		((ISupportInitialize)this.cboPaymentType.Properties).EndInit();
		this.panelHeader.ResumeLayout(false);
		((ISupportInitialize)this.txtCurrency.Properties).EndInit();
		((ISupportInitialize)this.lookupAccount.Properties).EndInit();
		this.panelInfo.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}

/*
 * Records a stock count adjustment for one item: the user enters an item code, the form loads the
 * item with its unit, base cost and system quantity, and the user types the counted quantity, from
 * which the difference and total cost are derived. Save checks access, date, currency and detail
 * counts, then queues everything into one QueryBuilder2 batch and runs it with a single
 * ExecuteBatch call: the entry row, the detail rows from _plusDetails or _minusDetails, stock cost
 * or movement statements chosen by Settings2.aiok, and journal lines from PostJournal. A second
 * path posts stored entries instead. LoadPendingEntries must run first to fill _pendingEntries and
 * the detail tables, then SaveEntries posts every loaded row in one batch through
 * PostJournalWithAccount. _mode tracks whether there are unsaved changes and drives the save
 * prompts on close and on editor changes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


public sealed class InvoiceEntryForm : XtraForm
{
	
	/// <summary>
	/// Used for reads outside the write batch (system quantity, candidates, detail rows, pending
	/// entries); every Fill result greater than zero is treated as a failure and the caller returns
	/// early.
	/// </summary>
	private PostgresAccess _db;
	
	private LookupService _lookupService;
	
	private LookupBinder _lookupBinder;
	
	private LookupProvider _lookupProvider;
	
	/// <summary>
	/// Queues stock, cost and price statements into the shared batch, converts quantities to base
	/// units and supplies unit prices and server time.
	/// </summary>
	private PriceCalculator2 _priceCalculator;
	
	private Bootstrapper _bootstrapper;
	
	private ProfileStore _profileStore;
	
	private RecordLookup _recordLookup;
	
	private RecordData _recordData = new RecordData();
	
	/// <summary>
	/// Null until LoadPendingRows fills it; SavePendingEntries returns -1 with a message when it is
	/// still null or has no rows.
	/// </summary>
	private DataTable _pendingEntries;
	
	/// <summary>
	/// Table name passed to Fill for entry reads (system quantity and pending entries).
	/// </summary>
	private string _entryTable = StringTable.GetString2(-1716988042);
	
	/// <summary>
	/// Module tag passed to ProfileStore, to every queued stock and price call and as a query
	/// parameter in LoadDetails, so it must stay the same between loading and posting details.
	/// </summary>
	private string _moduleCode = StringTable.GetString2(-1716991272);
	
	/// <summary>
	/// Detail rows for a positive difference; CreateDetailTables rebuilds it empty, and
	/// CodeEntryForm receives it to edit in place.
	/// </summary>
	private DataTable _plusDetails;
	
	/// <summary>
	/// Detail rows for a negative difference; it has one text column more than _plusDetails, which
	/// LoadDetails fills with an empty string.
	/// </summary>
	private DataTable _minusDetails;
	
	private string _defaultCode = string.Empty;
	
	/// <summary>
	/// Running journal line counter shared by PostJournal and PostJournalWithAccount across one
	/// batch; each line increments it before use, so the first line gets 1. It goes back to 0 after
	/// ExecuteBatch in Save and in ResetForm.
	/// </summary>
	private int _lineNumber;
	/// <summary>
	/// Candidate rows for the selected currency, reloaded by LoadCandidates and handed to
	/// ItemEditorForm together with _minusDetails.
	/// </summary>
	private DataTable _candidateDetails;
	private System.ComponentModel.IContainer components = null;
	private GridView gridView;
	private TextEdit txtTime;
	private TextEdit txtUser;
	private Timer timerClock;
	private TextEdit txtScope;
	private Panel panelHeader;
	private Panel panelInfo;
	private LabelControl lblUser;
	private LabelControl lblTime;
	private LabelControl lblCustomer;
	private LookUpEdit lookupCustomer;
	private LabelControl lblNotice;
	private DateEdit dateEntry;
	private LabelControl lblDate;
	private LabelControl lblCurrency;
	private ComboBoxEdit cboCurrency;
	private PanelControl panelButtons;
	private SimpleButton btnPostCandidate;
	private Panel panelClose;
	private SimpleButton btnCancel;
	private Panel panelPhoto;
	private LabelControl lblPhotoCaption;
	private PictureEdit picPhoto;
	private TextEdit txtItemType;
	private TextEdit txtItemName;
	private TextEdit txtKind;
	private TextEdit txtTotalCost;
	private TextEdit txtUnitCost;
	private LabelControl lblDifference;
	private TextEdit txtDifference;
	private LabelControl lblUnit;
	private SimpleButton btnGenerate;
	private TextEdit txtUnit;
	private SimpleButton btnDistribute;
	private LabelControl lblSystemValue;
	private TextEdit txtSystemValue;
	private LabelControl lblDescription;
	private TextEdit txtDescription;
	private TextEdit txtCode;
	private LabelControl lblCode;
	private LabelControl lblActualValue;
	private TextEdit txtActualValue;
	private SimpleButton btnDeleteCandidate;
	private SimpleButton btnShow;
	private LabelControl lblNote;
	private TextEdit txtNote;
	private LabelControl lblWarning;
	/// <summary>
	/// Code of the last item LoadItem accepted; OnCodeValidated skips a reload while the code is
	/// unchanged, and LoadItem puts it back into txtCode when the user declines a zero-cost item.
	/// </summary>
	private string _lastCode = string.Empty;
	/// <summary>
	/// Passed as the customer line's account in the debit-side branch of the journal methods, but
	/// only when QueryFlagByCode returns true for the customer.
	/// </summary>
	private string _primaryLabel = string.Empty;
	/// <summary>
	/// Same role as _primaryLabel for the other journal side.
	/// </summary>
	private string _secondaryLabel = string.Empty;
	/// <summary>
	/// When not empty it is written as an extra column on the entry insert; it is always passed to
	/// the audit record after a successful Save.
	/// </summary>
	public string off = string.Empty;
	/// <summary>
	/// Set by LoadPendingEntries. While true, PostDetails deletes existing detail rows before
	/// queuing new ones, and Save leaves out the year warning.
	/// </summary>
	private bool _fromPending = false;
	/// <summary>
	/// View means no unsaved changes; Edit and New make closing or changing an editor ask whether
	/// to save first.
	/// </summary>
	private BeepPlayer.EditMode _mode;
	
	/// <summary>
	/// InitializeComponent has to run before ApplyMode, which touches btnGenerate. All data
	/// services share SharedState.CurrentSession, and View mode disables btnGenerate and sets the
	/// status text.
	/// </summary>
	public InvoiceEntryForm()
	{
		InitializeComponent();
		_db = new PostgresAccess(SharedState.CurrentSession);
		_priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		_lookupService = new LookupService(SharedState.CurrentSession);
		_recordLookup = new RecordLookup(SharedState.CurrentSession);
		_lookupBinder = new LookupBinder();
		_bootstrapper = new Bootstrapper();
		_profileStore = new ProfileStore(_moduleCode);
		_mode = BeepPlayer.EditMode.View;
		ApplyMode();
	}
	
	/// <summary>
	/// ResetForm fills every control before the buttons are styled. _mode is set back to View here
	/// without calling ApplyMode again.
	/// </summary>
	private void HandleLoad(object sender, EventArgs e)
	{
		
		ResetForm();
		_mode = BeepPlayer.EditMode.View;
		BeepPlayer.ApplyStyle(panelButtons);
		BeepPlayer.ApplyStyle(btnPostCandidate);
		BeepPlayer.ApplyStyle(btnDistribute);
		BeepPlayer.ApplyStyle(btnCancel);
		BeepPlayer.ApplyStyle(btnGenerate);
		BeepPlayer.ApplyStyle(btnDeleteCandidate);
		
	}
	
	/// <summary>
	/// The flag is set before loading, so any later PostDetails call takes the delete-then-requeue
	/// branches for these stored entries.
	/// </summary>
	public void LoadPendingEntries(string filterValue, string entryKey)
	{
		
		_fromPending = true;
		LoadPendingRows(filterValue, entryKey);
		
	}
	
	/// <summary>
	/// Returns 0 when the batch ran, 1 when it failed (message then holds the error text) and -1
	/// when no pending rows were loaded.
	/// </summary>
	public int SaveEntries(out string message)
	{
		
		message = string.Empty;
		_mode = BeepPlayer.EditMode.Edit;
		return SavePendingEntries(out message);
	}
	
	/// <summary>
	/// Built only from a prefix and the formatted date of dateEntry, so entries saved for the same
	/// day share one reference; uniqueness comes from the entry id built in Save.
	/// </summary>
	private string BuildReferenceNumber()
	{
		
		return StringTable.GetString2(-1716988884) + dateEntry.DateTime.ToString(StringTable.GetString2(-1716988898));
	}
	
	private void ResetPendingTable()
	{
		
		_pendingEntries = null;
		_pendingEntries = new DataTable(StringTable.GetString2(-1716737363));
	}
	
	/// <summary>
	/// Same column keys as _plusDetails, with quantity as the last column and typed decimal, so
	/// rows can be read with the same keys in both tables.
	/// </summary>
	private void CreateCandidateTable()
	{
		
		_candidateDetails = null;
		_candidateDetails = new DataTable(StringTable.GetString2(-1716596438));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1716777419));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1717118314));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1716737392));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1716729436));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1717147871));
		_candidateDetails.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}
	
	/// <summary>
	/// Both tables are discarded and rebuilt empty, so any details entered or loaded before are
	/// lost. The minus table has seven columns against six in the plus table.
	/// </summary>
	private void CreateDetailTables()
	{
		
		_plusDetails = null;
		_plusDetails = new DataTable(StringTable.GetString2(-1716596438));
		_plusDetails.Columns.Add(StringTable.GetString2(-1716777419));
		_plusDetails.Columns.Add(StringTable.GetString2(-1717118314));
		_plusDetails.Columns.Add(StringTable.GetString2(-1716737392));
		_plusDetails.Columns.Add(StringTable.GetString2(-1716729436));
		_plusDetails.Columns.Add(StringTable.GetString2(-1717147871));
		_plusDetails.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
		_minusDetails = null;
		_minusDetails = new DataTable(StringTable.GetString2(-1717529117));
		_minusDetails.Columns.Add(StringTable.GetString2(-1716777419));
		_minusDetails.Columns.Add(StringTable.GetString2(-1717118314));
		_minusDetails.Columns.Add(StringTable.GetString2(-1716737392));
		_minusDetails.Columns.Add(StringTable.GetString2(-1716729436));
		_minusDetails.Columns.Add(StringTable.GetString2(-1717147871));
		_minusDetails.Columns.Add(StringTable.GetString2(-1717070241));
		_minusDetails.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
	}
	
	/// <summary>
	/// Handles New and View only; Edit and Delete leave the controls as they are. For New,
	/// SetCustomerReadOnly may still lock the customer lookup.
	/// </summary>
	private void ApplyMode()
	{
		
		switch (_mode)
		{
			case BeepPlayer.EditMode.New:
				btnGenerate.Enabled = false;
				SetCustomerReadOnly(false);
				break;
			case BeepPlayer.EditMode.View:
				btnGenerate.Enabled = false;
				BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
				break;
		}
	}
	
	/// <summary>
	/// Returns the form to a fresh state. Order matters: the currency combo is filled before
	/// LoadCandidates reads its text, and the detail tables are rebuilt before the candidates are
	/// loaded.
	/// </summary>
	private void ResetForm()
	{
		
		_lookupBinder = new LookupBinder();
		_lookupProvider = new LookupProvider();
		txtScope.EditValue = Settings2.ActiveScope;
		lookupCustomer.EditValue = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754284));
		_defaultCode = _lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
		_primaryLabel = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716778824));
		_secondaryLabel = _lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716778851));
		txtUser.EditValue = Bootstrapper.CurrentUser;
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
		// Basic and Standard modes pass false as the last binding option; every other mode passes
		// true.
		if (Settings2.aiom == Settings2.AppMode.Basic || Settings2.aiom == Settings2.AppMode.Standard)
		{
			_lookupBinder.BindLookUpWithOptions(lookupCustomer, string.Empty, true, false);
		}
		else
		{
			_lookupBinder.BindLookUpWithOptions(lookupCustomer, string.Empty, true, true);
		}
		_lookupService.FillSelectableCombo(cboCurrency, true);
		CreateDetailTables();
		CreateCandidateTable();
		LoadCandidates(null);
		txtKind.EditValue = string.Empty;
		txtItemType.EditValue = string.Empty;
		txtItemName.EditValue = string.Empty;
		txtCode.EditValue = string.Empty;
		txtDescription.EditValue = string.Empty;
		txtUnit.EditValue = string.Empty;
		// Numeric boxes get boxed decimals, because OnGenerateClick casts EditValue straight to
		// decimal and the cast fails on any other type.
		txtSystemValue.EditValue = 0m;
		txtActualValue.EditValue = 0m;
		txtDifference.EditValue = 0m;
		txtUnitCost.EditValue = 0m;
		txtTotalCost.EditValue = 0m;
		_lineNumber = 0;
		dateEntry.DateTime = DateTime.Now;
		btnGenerate.Enabled = false;
		BeepPlayer.FormatAmount(txtSystemValue, true);
		BeepPlayer.FormatAmount(txtActualValue, true);
		BeepPlayer.FormatAmount(txtDifference, true);
		BeepPlayer.ApplyStyle(dateEntry);
		panelPhoto.Visible = Settings2.ailm;
		txtCode.Focus();
		// A true result makes the date read-only, and Save then posts with the server time instead
		// of the picked date.
		if (_bootstrapper.HasAccess(StringTable.GetString2(-1717488339), Bootstrapper.AccessLevel.Edit, true))
		{
			dateEntry.Properties.ReadOnly = true;
		}
		else
		{
			dateEntry.Properties.ReadOnly = false;
		}
		_lastCode = string.Empty;
		txtNote.Text = string.Empty;
		lblWarning.Text = StringTable.GetString2(-1717488357);
		lblWarning.Visible = false;
		// The warning label is shown only in Extended mode.
		if (Settings2.aiom == Settings2.AppMode.Extended)
		{
			lblWarning.Visible = true;
		}
	}
	
	/// <summary>
	/// When HasAccess returns true the customer lookup is always read-only, whatever the argument
	/// says.
	/// </summary>
	private void SetCustomerReadOnly(bool readOnly)
	{
		
		if (_bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Read, false))
		{
			lookupCustomer.Properties.ReadOnly = true;
			return;
		}
		lookupCustomer.Properties.ReadOnly = readOnly;
	}
	
	private void UpdateInfoLabels(bool refresh)
	{
		
	}
	
	private void ComputePeriod()
	{
		
		DateTime endOfDay = new DateTime(dateEntry.DateTime.Year, dateEntry.DateTime.Month, dateEntry.DateTime.Day);
		// Midnight of the selected day plus one day minus one second gives 23:59:59 of that day.
		endOfDay = endOfDay.AddDays(1.0).AddSeconds(-1.0);
		DateTime monthStart = new DateTime(endOfDay.Year, endOfDay.Month, 1);
		if (endOfDay.Month == 1)
		{
			int year = endOfDay.Year;
		}
		else
		{
			int year = endOfDay.Year;
			int month = endOfDay.Month;
		}
	}
	
	/// <summary>
	/// Only View and Delete switch to Edit. New and Edit are kept, so a new entry is not
	/// downgraded.
	/// </summary>
	private void MarkChanged()
	{
		
		if (_mode == BeepPlayer.EditMode.View || _mode == BeepPlayer.EditMode.Delete)
		{
			_mode = BeepPlayer.EditMode.Edit;
			ApplyMode();
		}
		
	}
	
	private void OnShowClick(object sender, EventArgs e)
	{
		
		LoadItem(false);
	}
	
	/// <summary>
	/// The range runs from the first day of Settings2.OpeningMonth in Settings2.StartYear to the
	/// date in dateEntry. A failed Fill or no rows leaves 0, and with several rows the last row's
	/// value wins.
	/// </summary>
	private void ReadSystemQuantity(string code, out decimal quantity)
	{
		
		quantity = 0.0m;
		DateTime periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
		_db.Prepare(StringTable.GetString2(-1717488595));
		_db.AddParameter(StringTable.GetString2(-1716724850), code);
		_db.AddParameter(StringTable.GetString2(-1717024364), cboCurrency.EditValue);
		_db.AddParameter(StringTable.GetString2(-1716755217), periodStart);
		_db.AddParameter(StringTable.GetString2(-1716774203), dateEntry.DateTime);
		DataTable rows = null;
		if (_db.Fill(_entryTable, ref rows, true) > 0)
		{
			quantity = 0m;
			return;
		}
		if (rows != null)
		{
			foreach (DataRow row in rows.Rows)
			{
				quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988960)]);
			}
			rows = null;
		}
	}
	
	/// <summary>
	/// Steps run in a fixed order: access, date, detail count, currency, nonzero difference and
	/// kind. Any failed check returns before a batch is built, so nothing is written.
	/// </summary>
	private void Save()
	{
		
		AccessChecker checker = new AccessChecker(SharedState.CurrentSession, true);
		// The user must be allowed the entry table and id column pair; otherwise Save returns
		// silently.
		if (!checker.IsAllowedForPair(StringTable.GetString2(-1716988042), StringTable.GetString2(-1716777419)))
		{
			return;
		}
		QueryBuilder2 query;
		string message = string.Empty;
		string entryId = string.Empty;
		string code = txtCode.Text;
		decimal difference = System.Convert.ToDecimal(txtDifference.EditValue);
		decimal actualValue = System.Convert.ToDecimal(txtActualValue.EditValue);
		decimal systemValue = System.Convert.ToDecimal(txtSystemValue.EditValue);
		string unit = txtUnit.Text;
		string kind = txtKind.Text;
		string note = txtNote.Text.Trim().ToString();
		string reference = BuildReferenceNumber();
		DateTime date;
		// An editable date is posted as picked; a read-only date (see ResetForm) is replaced by
		// the server time.
		if (!dateEntry.Properties.ReadOnly)
		{
			date = dateEntry.DateTime;
		}
		else
		{
			date = _priceCalculator.GetServerTime();
		}
		string error;
		if (!DataValidationHelpers.ValidateDateNotBeforeMonth(date, true, out error))
		{
			return;
		}
		// A result of 1 means the detail rows do not match the difference. The detail editor is
		// opened instead of saving, and the user has to save again afterwards.
		if (ValidateDetails(false) == 1)
		{
			OnGenerateClick(null, null);
			return;
		}
		bool hasCurrency = _lookupService.HasMatchingRowAlt(System.Convert.ToString(cboCurrency.EditValue));
		message = string.Empty;
		if (!hasCurrency)
		{
			message = StringTable.GetString2(-1717062732) + System.Convert.ToString(cboCurrency.EditValue) + StringTable.GetString2(-1717062794);
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// With equal values the difference is zero and there is nothing to adjust, so the user is
		// sent back to the counted quantity.
		if (actualValue == systemValue)
		{
			message = string.Format(StringTable.GetString2(-1717490300));
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			txtActualValue.Focus();
			return;
		}
		// Only one kind value is posted; any other kind gets a message and nothing is queued.
		if (kind.Equals(StringTable.GetString2(-1716777903)))
		{
			if (actualValue != systemValue)
			{
				// Code, current ticks, currency text and machine name joined by a separator, so
				// two saves of the same item in the same currency still get different ids.
				entryId = code + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + cboCurrency.Text + StringTable.GetString2(-1716780676) + BeepPlayer.GetMachineName();
				query = new QueryBuilder2();
				// Every statement from here on, including those added by PostDetails, the price
				// calculator and PostJournal, only joins the batch; the database sees them at
				// ExecuteBatch.
				query.BeginBatch();
				query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716988042));
				query.AddValue(StringTable.GetString2(-1716777419), entryId);
				query.AddValue(StringTable.GetString2(-1716988063), reference);
				query.AddValue(StringTable.GetString2(-1716756087), date);
				query.AddValue(StringTable.GetString2(-1716729436), code);
				query.AddValue(StringTable.GetString2(-1716708561), cboCurrency.Text);
				query.AddValue(StringTable.GetString2(-1716729196), txtUnit.Text);
				query.AddValue(StringTable.GetString2(-1716988077), systemValue);
				query.AddValue(StringTable.GetString2(-1716988094), actualValue);
				query.AddValue(StringTable.GetString2(-1716988109), difference);
				query.AddValue(StringTable.GetString2(-1716729315), System.Convert.ToDecimal(txtUnitCost.EditValue));
				query.AddValue(StringTable.GetString2(-1716713094), System.Convert.ToDecimal(txtTotalCost.EditValue));
				query.AddValue(StringTable.GetString2(-1716777794), lookupCustomer.EditValue);
				query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
				query.AddValue(StringTable.GetString2(-1716760410), txtUser.EditValue);
				query.AddValue(StringTable.GetString2(-1716778506), note);
				// This column is the flag SavePendingEntries reads; rows saved here start at 1,
				// and the pending path sets it to 1 when it finds 0 or less.
				query.AddValue(StringTable.GetString2(-1717022916), 1);
				query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
				if (!string.IsNullOrEmpty(off))
				{
					query.AddValue(StringTable.GetString2(-1716760453), off);
				}
				query.AddToBatch();
				string description = StringTable.GetString2(-1716988141) + code + StringTable.GetString2(-1716988156) + reference;
				if (!note.Equals(string.Empty))
				{
					description = description + StringTable.GetString2(-1716777226) + note;
				}
				// Stock calls get the difference rounded to three places with the default to-even
				// rule (2.34567 becomes 2.346), while the entry row keeps the unrounded value.
				decimal roundedDifference = difference;
				roundedDifference = System.Math.Round(difference, 3);
				// Positive branch: plus details are posted, cost is queued with the unit cost,
				// Perpetual also queues a stock movement, and the journal uses one direction and
				// side constant pair.
				if (difference > 0m)
				{
					PostDetails(entryId, reference, date, System.Convert.ToString(cboCurrency.EditValue), StringTable.GetString2(-1716736956), ref query);
					decimal unitCost = System.Convert.ToDecimal(txtUnitCost.EditValue);
					decimal firstZero = 0m;
					decimal secondZero = 0m;
					string postedId = entryId;
					if (Settings2.aiok == Settings2.ConfigMode.Perpetual)
					{
						// The Perpetual overload takes an extra factor of 1; the Periodic call
						// below omits it and queues no movement.
						_priceCalculator.QueueStockCost(postedId, reference, date, _moduleCode, cboCurrency.Text, code, roundedDifference, txtUnit.Text, unitCost, firstZero, secondZero, 1m, ref query);
						_priceCalculator.QueueStockMovement(code, cboCurrency.Text, unit, roundedDifference, 1m, kind, false, ref query);
					}
					else if (Settings2.aiok == Settings2.ConfigMode.Periodic)
					{
						_priceCalculator.QueueStockCost(postedId, reference, date, _moduleCode, cboCurrency.Text, code, roundedDifference, txtUnit.Text, unitCost, firstZero, secondZero, ref query);
					}
					PostJournal(ref query, entryId, System.Convert.ToString(cboCurrency.EditValue), lookupCustomer.EditValue.ToString(), description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716988149), date);
				}
				else if (difference < 0m)
				{
					PostDetails(entryId, reference, date, System.Convert.ToString(cboCurrency.EditValue), StringTable.GetString2(-1716736228), ref query);
					string postedId = entryId;
					if (Settings2.aiok == Settings2.ConfigMode.Perpetual)
					{
						// The movement gets the signed rounded difference, while the line stock
						// call below gets its absolute value; for -2.5 those are -2.5 and 2.5.
						_priceCalculator.QueueStockMovement(code, cboCurrency.Text, unit, roundedDifference, 1m, kind, false, ref query);
						if (System.Convert.ToString(txtItemType.EditValue).Equals(StringTable.GetString2(-1716767579)))
						{
							_priceCalculator.QueueLineStock(postedId, reference, date, _moduleCode, kind, cboCurrency.Text, code, System.Math.Abs(roundedDifference), txtUnit.Text, 1m, ref query);
						}
					}
					else if (Settings2.aiok == Settings2.ConfigMode.Periodic)
					{
						_priceCalculator.QueueUnitQuantity(postedId, reference, cboCurrency.Text, kind, code, System.Math.Abs(roundedDifference), txtUnit.Text, ref query);
					}
					PostJournal(ref query, entryId, System.Convert.ToString(cboCurrency.EditValue), lookupCustomer.EditValue.ToString(), description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716726319), date);
				}
				// Zero means the whole batch ran; any other result leaves the error text in error.
				int saveResult = query.ExecuteBatch(out error);
				query = null;
				_lineNumber = 0;
				if (saveResult == 0)
				{
					EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Post, string.Empty, StringTable.GetString2(-1717490389), entryId, string.Empty, EmptyMarker.AuditSeverity.Info, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, off);
					_mode = BeepPlayer.EditMode.View;
					ApplyMode();
					message = string.Format(StringTable.GetString2(-1717490419));
					// The year warning is added only on the interactive path, not when posting
					// pending entries.
					if (!_fromPending)
					{
						string warning = _lookupService.GetYearWarning(date);
						if (warning != string.Empty)
						{
							message += warning;
						}
					}
					MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// After success the screen is cleared for the next item and the cursor returns
					// to the code box.
					ResetForm();
					txtCode.Focus();
					return;
				}
				// On failure the fields stay filled so the user can retry, and LogViewer shows the
				// error text.
				_mode = BeepPlayer.EditMode.View;
				message = StringTable.GetString2(-1717514972);
				LogViewer viewer = new LogViewer(message, error);
				viewer.ShowDialog();
			}
		}
		else
		{
			message = string.Format(StringTable.GetString2(-1717487674));
			MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
	
	/// <summary>
	/// Builds journal lines for one entry into the batch. kind picks the header and detail tables,
	/// and side picks the key column and label. The rows come from SQL assembled from those names
	/// and run through query.Fill with linkId. Each row becomes one line, followed by one balancing
	/// customer line for the total in the opposite direction.
	/// </summary>
	private void PostJournal(ref QueryBuilder2 query, string entryId, string currency, string customer, string description, string kind, string direction, string side, DateTime date)
	{
		
		string linkId = string.Empty;
		decimal total = 0.0m;
		decimal amount = 0.0m;
		string account = string.Empty;
		string keyColumn = string.Empty;
		string headerTable = string.Empty;
		string detailTable = string.Empty;
		// Five kind values map to table pairs. An unknown kind leaves both table names empty, and
		// the assembled SQL then holds no table name.
		if (kind.Equals(StringTable.GetString2(-1716753187)))
		{
			headerTable = StringTable.GetString2(-1716988257);
			detailTable = StringTable.GetString2(-1716988280);
		}
		else
		{
			if (kind.Equals(StringTable.GetString2(-1716777189)))
			{
				headerTable = StringTable.GetString2(-1716988294);
				detailTable = StringTable.GetString2(-1716988280);
			}
			else
			{
				if (kind.Equals(StringTable.GetString2(-1716988324)))
				{
					headerTable = StringTable.GetString2(-1716988351);
					detailTable = StringTable.GetString2(-1716988381);
				}
				else
				{
					if (kind.Equals(StringTable.GetString2(-1716988399)))
					{
						headerTable = StringTable.GetString2(-1716988410);
						detailTable = StringTable.GetString2(-1716989442);
					}
					else
					{
						if (kind.Equals(StringTable.GetString2(-1716989468)))
						{
							headerTable = StringTable.GetString2(-1716989481);
							detailTable = StringTable.GetString2(-1716989513);
						}
					}
				}
			}
		}
		string label = string.Empty;
		if (side.Equals(StringTable.GetString2(-1716988149)))
		{
			keyColumn = StringTable.GetString2(-1716989511);
			label = _primaryLabel;
		}
		else
		{
			keyColumn = StringTable.GetString2(-1716989522);
			label = _secondaryLabel;
		}
		string customerAccount = string.Empty;
		// The customer line gets the side's label as its account only when QueryFlagByCode is true
		// for the customer; otherwise an empty string is passed.
		if (_lookupBinder.QueryFlagByCode(customer))
		{
			customerAccount = label;
		}
		linkId = entryId;
		string sql = StringTable.GetString2(-1716989549) + headerTable + StringTable.GetString2(-1716989626) + detailTable + StringTable.GetString2(-1716989802) + keyColumn + StringTable.GetString2(-1716989826) + headerTable;
		DataTable rows = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Command);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), linkId);
		// A Fill result above zero is treated as failure and no journal lines are queued for this
		// entry.
		if (query.Fill(ref rows) > 0)
		{
			return;
		}
		if (side.Equals(StringTable.GetString2(-1716988149)))
		{
			foreach (DataRow row in rows.Rows)
			{
				amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
				// Rounded away from zero to Settings2.DecimalPlaces; with 2 places, 1.005 becomes
				// 1.01 instead of the to-even 1.00.
				amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
				account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
				// A row with zero or negative amount gets no line but is still added to the total
				// below.
				if (amount > 0m)
				{
					// With Settings2.LinkAccounts on and this kind, the row's account is replaced
					// by the account looked up for the currency.
					if (Settings2.LinkAccounts && kind.Equals(StringTable.GetString2(-1716777189)))
					{
						account = _lookupBinder.QueryDescriptionByCode(currency);
					}
					_lineNumber++;
					_lookupBinder.DistributeAmount(account, amount, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
				}
				total += amount;
			}
			// The customer line uses the direction opposite to the row lines.
			if (direction.Equals(StringTable.GetString2(-1716767675)))
			{
				direction = StringTable.GetString2(-1716767723);
			}
			else
			{
				direction = StringTable.GetString2(-1716767675);
			}
			// The customer line is queued only for a positive total.
			if (total > 0m)
			{
				_lineNumber++;
				_lookupBinder.DistributeAmount(customer, total, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, customerAccount, ref query);
				return;
			}
		}
		else
		{
			// Other side: for the two listed kinds the amount comes from ComputeOutstanding, not
			// from the row. For other kinds computed stays 0, so no lines are posted and the total
			// stays 0.
			decimal computed = 0.0m;
			foreach (DataRow row in rows.Rows)
			{
				amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
				account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
				if (kind.Equals(StringTable.GetString2(-1716753187)) || kind.Equals(StringTable.GetString2(-1716777189)))
				{
					computed = _priceCalculator.ComputeOutstanding(linkId, StringTable.GetString2(-1716778105), 1m, account, kind, ref query);
					// A zero or negative outstanding amount gets no line, but it is still added to
					// total, so a negative value lowers the customer line.
					if (computed > 0m)
					{
						if (Settings2.LinkAccounts && kind.Equals(StringTable.GetString2(-1716777189)))
						{
							account = _lookupBinder.QueryDescriptionByCode(currency);
						}
						_lineNumber++;
						_lookupBinder.DistributeAmount(account, computed, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
					}
				}
				total += computed;
			}
			if (direction.Equals(StringTable.GetString2(-1716767675)))
			{
				direction = StringTable.GetString2(-1716767723);
			}
			else
			{
				direction = StringTable.GetString2(-1716767675);
			}
			if (total > 0m)
			{
				_lineNumber++;
				_lookupBinder.DistributeAmount(customer, total, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, customerAccount, ref query);
			}
		}
	}
	
	/// <summary>
	/// Same flow as PostJournal, with two differences. The SQL also returns an account type column,
	/// and a row's account is replaced by the caller's currencyAccount instead of a lookup.
	/// SavePendingEntries uses it to post each stored entry.
	/// </summary>
	private void PostJournalWithAccount(ref QueryBuilder2 query, string entryId, string currency, string customer, string description, string kind, string direction, string side, DateTime date, string currencyAccount)
	{
		
		string linkId = string.Empty;
		decimal total = 0.0m;
		decimal amount = 0.0m;
		string account = string.Empty;
		string accountType = string.Empty;
		string keyColumn = string.Empty;
		string headerTable = string.Empty;
		string detailTable = string.Empty;
		if (kind.Equals(StringTable.GetString2(-1716753187)))
		{
			headerTable = StringTable.GetString2(-1716988257);
			detailTable = StringTable.GetString2(-1716988280);
		}
		else
		{
			if (kind.Equals(StringTable.GetString2(-1716777189)))
			{
				headerTable = StringTable.GetString2(-1716988294);
				detailTable = StringTable.GetString2(-1716988280);
			}
			else
			{
				if (kind.Equals(StringTable.GetString2(-1716988324)))
				{
					headerTable = StringTable.GetString2(-1716988351);
					detailTable = StringTable.GetString2(-1716988381);
				}
				else
				{
					if (kind.Equals(StringTable.GetString2(-1716988399)))
					{
						headerTable = StringTable.GetString2(-1716988410);
						detailTable = StringTable.GetString2(-1716989442);
					}
					else
					{
						if (kind.Equals(StringTable.GetString2(-1716989468)))
						{
							headerTable = StringTable.GetString2(-1716989481);
							detailTable = StringTable.GetString2(-1716989513);
						}
					}
				}
			}
		}
		string label = string.Empty;
		if (side.Equals(StringTable.GetString2(-1716988149)))
		{
			keyColumn = StringTable.GetString2(-1716989511);
			label = _primaryLabel;
		}
		else
		{
			keyColumn = StringTable.GetString2(-1716989522);
			label = _secondaryLabel;
		}
		string customerAccount = string.Empty;
		if (_lookupBinder.QueryFlagByCode(customer))
		{
			customerAccount = label;
		}
		linkId = entryId;
		// Uses different SQL fragments from PostJournal so the result also carries the account
		// type read below.
		string sql = StringTable.GetString2(-1717487719) + headerTable + StringTable.GetString2(-1717487816) + detailTable + StringTable.GetString2(-1716989802) + keyColumn + StringTable.GetString2(-1717488016) + headerTable;
		DataTable rows = null;
		query.BeginStatement(QueryBuilder2.QueryMode.Command);
		query.SetSql(sql);
		query.AddValue(StringTable.GetString2(-1716777434), linkId);
		if (query.Fill(ref rows) > 0)
		{
			return;
		}
		if (side.Equals(StringTable.GetString2(-1716988149)))
		{
			foreach (DataRow row in rows.Rows)
			{
				amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
				amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
				account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
				accountType = BeepPlayer.ToText(row[StringTable.GetString2(-1716629445)]);
				if (amount > 0m)
				{
					// && binds tighter than ||: the account is replaced when LinkAccounts is on
					// with this kind, or when this kind meets one account type value even with
					// LinkAccounts off.
					if (Settings2.LinkAccounts && kind.Equals(StringTable.GetString2(-1716777189)) || kind.Equals(StringTable.GetString2(-1716777189)) && accountType == StringTable.GetString2(-1716628483))
					{
						account = currencyAccount;
					}
					_lineNumber++;
					_lookupBinder.DistributeAmount(account, amount, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
				}
				total += amount;
			}
			if (direction.Equals(StringTable.GetString2(-1716767675)))
			{
				direction = StringTable.GetString2(-1716767723);
			}
			else
			{
				direction = StringTable.GetString2(-1716767675);
			}
			if (total > 0m)
			{
				_lineNumber++;
				_lookupBinder.DistributeAmount(customer, total, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, customerAccount, ref query);
				return;
			}
		}
		else
		{
			decimal computed = 0.0m;
			foreach (DataRow row in rows.Rows)
			{
				amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
				account = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
				accountType = BeepPlayer.ToText(row[StringTable.GetString2(-1716629445)]);
				if (kind.Equals(StringTable.GetString2(-1716753187)) || kind.Equals(StringTable.GetString2(-1716777189)))
				{
					computed = _priceCalculator.ComputeOutstanding(linkId, StringTable.GetString2(-1716778105), 1m, account, kind, ref query);
					if (computed > 0m)
					{
						// Same replacement rule as above: (LinkAccounts and kind) or (kind and
						// account type).
						if (Settings2.LinkAccounts && kind.Equals(StringTable.GetString2(-1716777189)) || kind.Equals(StringTable.GetString2(-1716777189)) && accountType == StringTable.GetString2(-1716628483))
						{
							account = currencyAccount;
						}
						_lineNumber++;
						_lookupBinder.DistributeAmount(account, computed, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, string.Empty, ref query);
					}
				}
				total += computed;
			}
			if (direction.Equals(StringTable.GetString2(-1716767675)))
			{
				direction = StringTable.GetString2(-1716767723);
			}
			else
			{
				direction = StringTable.GetString2(-1716767675);
			}
			if (total > 0m)
			{
				_lineNumber++;
				_lookupBinder.DistributeAmount(customer, total, direction, _lineNumber, linkId, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, currency, StringTable.GetString2(-1716778105), 1m, LookupBinder.TextKeyThree, customerAccount, ref query);
			}
		}
	}
	
	/// <summary>
	/// Checks only items of one type, whose detail rows must equal the absolute difference in base
	/// units. Returns 1 to block and 0 to go on. With askToContinue the user may answer Yes to
	/// accept a mismatch.
	/// </summary>
	private int ValidateDetails(bool askToContinue)
	{
		
		int detailCount = 0;
		int difference = 0;
		string code = string.Empty;
		string message = string.Empty;
		int errors = 0;
		string unit = string.Empty;
		decimal ratio = 0.0m;
		message = StringTable.GetString2(-1717061197);
		difference = 0;
		if (txtItemType.Text.Equals(StringTable.GetString2(-1716767659)))
		{
			// Read as an integer through ToInt; only the sign picks the table and the size is
			// compared below.
			difference = BeepPlayer.ToInt(txtDifference.EditValue);
			code = BeepPlayer.ToText(txtCode.EditValue);
			unit = BeepPlayer.ToText(txtUnit.EditValue);
			if (difference > 0)
			{
				detailCount = CountPlusDetails();
			}
			else
			{
				if (difference < 0)
				{
					detailCount = CountMinusDetails();
				}
				else
				{
					detailCount = 0;
				}
			}
			// Worked case: difference -3 with a ratio of 12 base units per unit expects 36 rows in
			// _minusDetails; any other count is an error.
			difference = Math.Abs(difference);
			ratio = _priceCalculator.ConvertToBaseUnits(code, unit, 1m);
			// Convert.ToInt32 rounds the ratio to the nearest integer, ties to even, so a ratio of
			// 2.5 counts as 2.
			difference *= System.Convert.ToInt32(ratio);
			if (difference != detailCount)
			{
				message = message + StringTable.GetString2(-1716988913) + code + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(txtDescription.EditValue) + StringTable.GetString2(-1717061262);
				errors++;
			}
		}
		int result = 0;
		// The message is always completed, but it is shown only when errors is above zero.
		message += StringTable.GetString2(-1717061255);
		if (askToContinue)
		{
			message += StringTable.GetString2(-1717061353);
		}
		if (errors > 0)
		{
			if (!askToContinue)
			{
				MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				result = 1;
			}
			else
			{
				if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
				{
					result = 0;
				}
				else
				{
					result = 1;
				}
			}
		}
		return result;
	}
	
	/// <summary>
	/// Equals the row count of _plusDetails, with rows of every status counted.
	/// </summary>
	private int CountPlusDetails()
	{
		
		int count = 0;
		foreach (object item in _plusDetails.Rows)
		{
			DataRow row = (DataRow) item;
			count++;
		}
		return count;
	}
	
	private int CountMinusDetails()
	{
		
		int count = 0;
		foreach (object item in _minusDetails.Rows)
		{
			DataRow row = (DataRow) item;
			count++;
		}
		return count;
	}
	
	/// <summary>
	/// Queues the detail statements for one entry into the caller's batch; sign picks _plusDetails
	/// or _minusDetails. On the pending path the existing rows are deleted first and every row is
	/// queued again. Otherwise only rows whose status matches the value LoadDetails writes are
	/// queued.
	/// </summary>
	private void PostDetails(string entryId, string reference, DateTime date, string currency, string sign, ref QueryBuilder2 query)
	{
		
		string detailCode = string.Empty;
		string rowStatus = string.Empty;
		if (sign.Equals(StringTable.GetString2(-1716736956)))
		{
			foreach (DataRow row in _plusDetails.Rows)
			{
				detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
				string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
				decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
				rowStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
				// The inner check repeats the outer one. The two delete statements are queued once
				// per row, each with the same entry id condition.
				if (_fromPending)
				{
					if (_fromPending)
					{
						detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
						query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
						query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), entryId, StringTable.GetString2(-1716768566));
						query.AddToBatch();
						query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716974928));
						query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), detailCode, StringTable.GetString2(-1716711917));
						query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), entryId, StringTable.GetString2(-1716768566));
						query.AddToBatch();
					}
					_priceCalculator.QueueEntryQuantity(detailCode, itemCode, entryId, reference, _moduleCode, currency, quantity, ref query);
				}
				else
				{
					if (rowStatus.Equals(StringTable.GetString2(-1716734726)))
					{
						_priceCalculator.QueueEntryQuantity(detailCode, itemCode, entryId, reference, _moduleCode, currency, quantity, ref query);
					}
				}
			}
		}
		else
		{
			if (sign.Equals(StringTable.GetString2(-1716736228)))
			{
				// Minus pending path: per-row deletes, outgoing stock removal and candidate link
				// removal are all queued before the price and link statements for every row, so
				// the batch holds the removals ahead of the re-inserts.
				if (_fromPending)
				{
					foreach (DataRow row in _minusDetails.Rows)
					{
						rowStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
						detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
						query.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717022796));
						query.AddCondition(StringTable.GetString2(-1717024382), StringTable.GetString2(-1716768230), detailCode, StringTable.GetString2(-1716768566));
						query.AddToBatch();
					}
					_priceCalculator.DeleteOutgoingStock(reference, entryId, _moduleCode, StringTable.GetString2(-1716767659), ref query);
					PostCandidateLinks(reference, ref query);
					foreach (DataRow row in _minusDetails.Rows)
					{
						detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
						string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
						decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
						_priceCalculator.QueueItemPrice(detailCode, entryId, reference, date, _moduleCode, currency, itemCode, quantity, ref query);
						_priceCalculator.QueueItemLink(detailCode, itemCode, entryId, string.Empty, null, reference, _moduleCode, StringTable.GetString2(-1716767603), ref query);
					}
				}
				else
				{
					// Interactive minus path: only rows carrying the status value are posted as
					// price and link statements.
					foreach (DataRow row in _minusDetails.Rows)
					{
						detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
						string itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
						decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
						rowStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
						if (rowStatus.Equals(StringTable.GetString2(-1716734726)))
						{
							_priceCalculator.QueueItemPrice(detailCode, entryId, reference, date, _moduleCode, currency, itemCode, quantity, ref query);
							_priceCalculator.QueueItemLink(detailCode, itemCode, entryId, string.Empty, null, reference, _moduleCode, StringTable.GetString2(-1716767603), ref query);
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Reloads _candidateDetails for the currency text in cboCurrency. A failed Fill returns before
	/// the table is rebuilt, so the previous candidates stay.
	/// </summary>
	private void LoadCandidates(string filter)
	{
		
		_db.Prepare(StringTable.GetString2(-1717069670));
		_db.AddParameter(StringTable.GetString2(-1717024364), cboCurrency.Text);
		DataTable rows = null;
		if (_db.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0)
		{
			return;
		}
		CreateCandidateTable();
		if (rows != null)
		{
			for (int index = 0; index < rows.Rows.Count; index++)
			{
				DataRow row = _candidateDetails.NewRow();
				row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716777419)]);
				// Candidate rows get a different status value from the one LoadDetails writes.
				row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
				row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729436)]);
				row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1717147871)]);
				row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716729579)]);
				_candidateDetails.Rows.Add(row);
			}
		}
		rows = null;
	}
	
	/// <summary>
	/// Loads the stored detail rows of one entry into the table picked by sign; any other sign
	/// value loads nothing.
	/// </summary>
	private void LoadDetails(string entryId, string sign)
	{
		
		DataTable rows;
		int index;
		string sql = string.Empty;
		// Both tables are rebuilt first, so every call discards the details loaded by an earlier
		// call.
		CreateDetailTables();
		if (sign.Equals(StringTable.GetString2(-1716736956)))
		{
			sql = StringTable.GetString2(-1717516321);
			_db.Prepare(sql);
			_db.AddParameter(StringTable.GetString2(-1716572510), entryId);
			_db.AddParameter(StringTable.GetString2(-1717074708), _moduleCode);
			rows = null;
			if (_db.Fill(StringTable.GetString2(-1716596438), ref rows, true) > 0)
			{
				return;
			}
			if (rows != null)
			{
				for (index = 0; index < rows.Rows.Count; index++)
				{
					DataRow row = _plusDetails.NewRow();
					row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716777419)]);
					// Loaded rows get the status value that the interactive paths of PostDetails
					// test for.
					row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
					row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729436)]);
					row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1717147871)]);
					row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716729579)]);
					_plusDetails.Rows.Add(row);
				}
			}
		}
		else
		{
			if (sign.Equals(StringTable.GetString2(-1716736228)))
			{
				sql = StringTable.GetString2(-1717516422);
				_db.Prepare(sql);
				_db.AddParameter(StringTable.GetString2(-1716572510), entryId);
				_db.AddParameter(StringTable.GetString2(-1717074708), _moduleCode);
				rows = null;
				if (_db.Fill(StringTable.GetString2(-1716596438), ref rows, true) > 0)
				{
					return;
				}
				if (rows != null)
				{
					for (index = 0; index < rows.Rows.Count; index++)
					{
						DataRow row = _minusDetails.NewRow();
						row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716777419)]);
						row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
						row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1716729436)]);
						row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(rows.Rows[index][StringTable.GetString2(-1717147871)]);
						row[StringTable.GetString2(-1717070241)] = string.Empty;
						row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(rows.Rows[index][StringTable.GetString2(-1716729579)]);
						_minusDetails.Rows.Add(row);
					}
				}
			}
		}
		rows = null;
	}
	
	/// <summary>
	/// Bound to F11 through HandleKeyDown; the wait state wraps Save the same way as the save
	/// button.
	/// </summary>
	private void OnSaveShortcut(object sender, EventArgs e)
	{
		
		BeepPlayer.BeginWait();
		Save();
		BeepPlayer.EndWait();
	}
	
	private void OnCancelClick(object sender, EventArgs e)
	{
		
		Close();
	}
	
	/// <summary>
	/// Finds the stored rows for a reference and queues two RemovePosting calls per row. Their keys
	/// are the detail code joined by the separator to each of the two key columns.
	/// </summary>
	private void PostCandidateLinks(string reference, ref QueryBuilder2 query)
	{
		
		string detailCode = string.Empty;
		_db.Prepare(StringTable.GetString2(-1717516639));
		_db.AddParameter(StringTable.GetString2(-1717541709), reference);
		DataTable rows = null;
		if (_db.Fill(StringTable.GetString2(-1716779134), ref rows, true) > 0)
		{
			return;
		}
		foreach (DataRow row in rows.Rows)
		{
			detailCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
			string firstKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
			string secondKey = BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]);
			_priceCalculator.RemovePosting(detailCode + StringTable.GetString2(-1716780676) + firstKey, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
			_priceCalculator.RemovePosting(detailCode + StringTable.GetString2(-1716780676) + secondKey, BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), ref query);
		}
	}
	
	/// <summary>
	/// Opens the detail editor that matches the sign of the difference, so the user can enter or
	/// check one detail row per base unit. The editor's changes mark the form as edited.
	/// </summary>
	private void OnGenerateClick(object sender, EventArgs e)
	{
		
		string code = string.Empty;
		decimal quantity;
		string unit = string.Empty;
		string status = string.Empty;
		string itemType = string.Empty;
		string extra = string.Empty;
		decimal difference = 0.0m;
		decimal converted = 0.0m;
		decimal expected;
		decimal unitCost = 0.0m;
		bool matches = false;
		// The direct (decimal) casts throw when EditValue is not a boxed decimal. The catch keeps
		// the values read so far; if the difference cast fails, difference stays 0 and the method
		// ends with the zero-difference message.
		try
		{
			code = txtCode.Text;
			extra = string.Empty;
			unit = txtUnit.Text;
			itemType = txtItemType.Text;
			difference = (decimal) txtDifference.EditValue;
			status = StringTable.GetString2(-1716734726);
			unitCost = (decimal) txtUnitCost.EditValue;
		}
		catch (Exception)
		{
		}
		if (code.Equals(string.Empty))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// Items of this type get no detail editor; Save queues line stock for them instead.
		if (itemType.Equals(StringTable.GetString2(-1716767579)))
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		quantity = 0m;
		expected = 0m;
		// Same count check as ValidateDetails; matches only affects how the editor is restricted
		// below.
		if (itemType.Equals(StringTable.GetString2(-1716767659)))
		{
			quantity = difference;
			string itemCode = code;
			string itemUnit = unit;
			if (quantity > 0m)
			{
				expected = CountPlusDetails();
			}
			else
			{
				if (quantity < 0m)
				{
					expected = CountMinusDetails();
				}
				else
				{
					expected = 0m;
				}
			}
			quantity = Math.Abs(quantity);
			decimal ratio = _priceCalculator.ConvertToBaseUnits(itemCode, itemUnit, 1m);
			quantity *= System.Convert.ToInt32(ratio);
			if (quantity == expected)
			{
				matches = true;
			}
		}
		// A positive difference opens CodeEntryForm on _plusDetails with the quantity in base
		// units and a cost from CalculateUnitPrice of the entered and base unit prices.
		if (difference > 0m)
		{
			converted = _priceCalculator.ConvertToBaseUnits(code, unit, difference);
			decimal baseCost = _priceCalculator.GetUnitPrice(code, unit);
			decimal cost = _priceCalculator.CalculateUnitPrice(unitCost, baseCost);
			CodeEntryForm entryForm = new CodeEntryForm(code, extra, null, converted, _moduleCode, status, cost, _plusDetails);
			// The editor restrictions apply only when status equals the value LoadCandidates gives
			// candidate rows.
			if (status.Equals(StringTable.GetString2(-1716734090)))
			{
				if (matches.Equals(false))
				{
					entryForm.ShowBrowsingState();
				}
				else
				{
					entryForm.DisableAllInputs();
				}
			}
			entryForm.ShowForEdit();
			if (entryForm.HasChanges())
			{
				MarkChanged();
			}
			return;
		}
		// A negative difference opens ItemEditorForm on _minusDetails and the candidates, with the
		// absolute difference in base units and today's reference number.
		if (difference < 0m)
		{
			converted = _priceCalculator.ConvertToBaseUnits(code, unit, Math.Abs(difference));
			ItemEditorForm itemForm = new ItemEditorForm(code, extra, null, BuildReferenceNumber(), converted, _moduleCode, status, _minusDetails, _candidateDetails);
			if (status.Equals(StringTable.GetString2(-1716734090)))
			{
				if (matches.Equals(false))
				{
					itemForm.DisableButtons();
				}
				else
				{
					itemForm.DisableAllButtons();
				}
			}
			itemForm.SetCustomTitle(cboCurrency.Text);
			itemForm.ShowDialog();
			if (itemForm.IsAccepted())
			{
				MarkChanged();
			}
		}
		else
		{
			MessageBox.Show(string.Format(StringTable.GetString2(-1717517907)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
	
	/// <summary>
	/// Fires every 1000 ms while the form is open.
	/// </summary>
	private void OnTimerTick(object sender, EventArgs e)
	{
		
		txtTime.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
	}
	
	/// <summary>
	/// The detail count check runs first and can cancel the close by itself. Answering Yes saves
	/// and still keeps the form open; after a successful save _mode is View, so a second close
	/// passes without asking.
	/// </summary>
	private void HandleFormClosing(object sender, FormClosingEventArgs e)
	{
		
		if (ValidateDetails(true) == 1)
		{
			e.Cancel = true;
			return;
		}
		if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.New)
		{
			DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes)
			{
				Save();
				e.Cancel = true;
				return;
			}
			if (answer == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
		}
		// The status text is cleared only when the close goes ahead.
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}
	
	private void OnIgnoredEvent(object sender, EventArgs e)
	{
		
	}
	
	/// <summary>
	/// Marks the form as edited from any editor this handler is attached to.
	/// </summary>
	private void OnEditValueChanged(object sender, EventArgs e)
	{
		
		MarkChanged();
	}
	
	/// <summary>
	/// A new currency changes the system quantity, base cost and candidate rows, so all three are
	/// reloaded before the form is marked as edited.
	/// </summary>
	private void OnCurrencyChanged(object sender, EventArgs e)
	{
		
		RefreshItem(false);
		LoadCandidates(null);
		MarkChanged();
	}
	
	/// <summary>
	/// KeyPreview is true, so these keys reach the form before the focused control. Ctrl+End closes
	/// through the normal closing checks.
	/// </summary>
	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		
		switch (e.KeyCode)
		{
			case Keys.End:
			{
				if (e.Control)
				{
					OnCancelClick(null, null);
					break;
				}
				break;
			}
			case Keys.Prior:
			case Keys.Next:
			{
				break;
			}
			case Keys.P:
			{
				break;
			}
			case Keys.F11:
			{
				e.Handled = true;
				// F11 saves only when the save button is enabled, the same gate as clicking it.
				if (btnDistribute.Enabled)
				{
					OnSaveShortcut(null, null);
				}
				break;
			}
			case Keys.F12:
			{
				e.Handled = true;
				break;
			}
		}
	}
	
	private void OnEnterHint52(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText52);
	}
	
	private void OnEnterHint53(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText53);
	}
	
	private void OnCustomerEnter(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText54);
	}
	
	private void OnEnterHint51(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	
	private void OnEnterHint51Alt(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
	}
	
	private void OnEnterClearHint(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(string.Empty);
	}
	
	private void OnEnterClearHintAlt(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(string.Empty);
	}
	
	private void OnEnterClearHintThird(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(string.Empty);
	}
	
	private void OnCancelEnter(object sender, EventArgs e)
	{
		
		BeepPlayer.SetStatusText(string.Empty);
	}
	
	/// <summary>
	/// Yes saves and lets the change go ahead, No lets it go ahead without saving, and Cancel
	/// blocks it.
	/// </summary>
	private void OnEditChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
	{
		
		if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.New)
		{
			DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes)
			{
				Save();
				return;
			}
			if (answer == DialogResult.No)
			{
				return;
			}
			if (answer == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
		}
	}
	
	/// <summary>
	/// Unlike OnEditChanging it has no Cancel branch, so Cancel behaves like No.
	/// </summary>
	private void ConfirmSaveIfChanged()
	{
		
		if (_mode == BeepPlayer.EditMode.Edit || _mode == BeepPlayer.EditMode.New)
		{
			DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes)
			{
				Save();
				return;
			}
			if (answer == DialogResult.No)
			{
				return;
			}
		}
	}
	
	private void OnConfirmSave(object sender, EventArgs e)
	{
		
		ConfirmSaveIfChanged();
	}
	
	private void OnSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
	{
		
		ConfirmSaveIfChanged();
	}
	
	/// <summary>
	/// The date is the upper bound of ReadSystemQuantity's range, so changing it reloads the system
	/// quantity for the loaded item.
	/// </summary>
	private void OnDateChanged(object sender, EventArgs e)
	{
		
		ComputePeriod();
		RefreshItem(false);
	}
	
	/// <summary>
	/// Clearing the code (spaces count as empty) resets the whole form, including the detail
	/// tables.
	/// </summary>
	private void OnCodeChanged(object sender, EventArgs e)
	{
		
		if (txtCode.Text.Trim().Equals(string.Empty))
		{
			ResetForm();
		}
	}
	
	private void OnCodeKeyDown(object sender, KeyEventArgs e)
	{
		
		if (e.KeyCode == Keys.Return)
		{
			string text = txtCode.Text.Trim();
		}
	}
	
	/// <summary>
	/// Runs only while an item is loaded, which btnDistribute being enabled signals. It re-reads
	/// unit, base cost and system quantity, and the actual value is reset to the system value, so
	/// the difference goes back to 0.
	/// </summary>
	private void RefreshItem(bool showMessage)
	{
		
		decimal cost = 0.0m;
		string code = string.Empty;
		string unit = string.Empty;
		decimal quantity = 0.0m;
		if (!txtCode.Text.Equals(string.Empty) && btnDistribute.Enabled)
		{
			code = txtCode.Text;
			string itemType = txtItemType.Text;
			unit = _priceCalculator.GetDefaultUnit(code);
			txtUnit.Text = unit;
			cost = _priceCalculator.GetBasePrice(code, unit, Settings2.BaseCurrency, 1m);
			ReadSystemQuantity(code, out quantity);
			txtUnitCost.EditValue = cost;
			txtSystemValue.EditValue = quantity;
			txtActualValue.EditValue = quantity;
			if (itemType.Equals(StringTable.GetString2(-1716767659)))
			{
				btnGenerate.Enabled = true;
			}
			else
			{
				btnGenerate.Enabled = false;
			}
			txtActualValue.Focus();
			btnDistribute.Enabled = true;
			return;
		}
		if (showMessage)
		{
			MessageBox.Show(StringTable.GetString2(-1717488075), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		btnDistribute.Enabled = false;
	}
	
	/// <summary>
	/// Loads the item for the entered code under the currency as scope. Status 0 or 1 counts as
	/// found. A zero or negative cost asks for confirmation, and No restores _lastCode. The unit
	/// and cost from the lookup are then replaced by the default unit and its base price.
	/// </summary>
	private void LoadItem(bool showMessage)
	{
		
		decimal cost = 0.0m;
		string itemCode = string.Empty;
		string itemName = string.Empty;
		string description = string.Empty;
		string unit = string.Empty;
		string itemType = string.Empty;
		string kind = string.Empty;
		string enteredCode = txtCode.Text;
		decimal quantity = 0.0m;
		string extraA = string.Empty;
		string extraB = string.Empty;
		// The counted quantity is made non-negative before the lookup.
		txtActualValue.EditValue = Math.Abs(System.Convert.ToDecimal(txtActualValue.EditValue));
		_recordLookup.SetScopeCode(cboCurrency.EditValue.ToString());
		int status = _recordLookup.LoadItemRowAlt(enteredCode, picPhoto, lblPhotoCaption, ref itemCode, ref itemName, ref description, ref unit, ref cost, ref itemType, ref kind, ref extraA, ref extraB);
		if (status == 0 || status == 1)
		{
			if (cost <= 0m)
			{
				if (MessageBox.Show(StringTable.GetString2(-1717075132) + itemCode + StringTable.GetString2(-1717075151), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
				{
					System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
					txtCode.Text = _lastCode;
					txtCode.Focus();
					return;
				}
			}
			txtCode.Text = itemCode;
			_lastCode = itemCode;
			txtDescription.Text = description;
			txtItemName.Text = itemName;
			txtItemType.Text = itemType;
			unit = _priceCalculator.GetDefaultUnit(itemCode);
			txtUnit.Text = unit;
			cost = _priceCalculator.GetBasePrice(itemCode, unit, Settings2.BaseCurrency, 1m);
			ReadSystemQuantity(itemCode, out quantity);
			txtUnitCost.EditValue = cost;
			txtKind.EditValue = kind;
			txtSystemValue.EditValue = quantity;
			// Setting the actual value to the system value fires OnActualValueChanged, which makes
			// the difference 0 until the user enters a count.
			txtActualValue.EditValue = quantity;
			if (itemType.Equals(StringTable.GetString2(-1716767659)))
			{
				btnGenerate.Enabled = true;
			}
			else
			{
				btnGenerate.Enabled = false;
			}
			txtActualValue.Focus();
			btnDistribute.Enabled = true;
			return;
		}
		if (showMessage)
		{
			MessageBox.Show(StringTable.GetString2(-1717549613), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		btnDistribute.Enabled = false;
	}
	
	/// <summary>
	/// Worked case: system 10 and actual 7 give a difference of -3; with a unit cost of 2.50 the
	/// total cost is the absolute value times the cost, 7.50.
	/// </summary>
	private void OnActualValueChanged(object sender, EventArgs e)
	{
		
		decimal systemValue = System.Convert.ToDecimal(txtSystemValue.EditValue);
		decimal actualValue = System.Convert.ToDecimal(txtActualValue.EditValue);
		decimal difference = 0.0m;
		difference = actualValue - systemValue;
		txtDifference.EditValue = difference;
		txtTotalCost.EditValue = Math.Abs(difference) * System.Convert.ToDecimal(txtUnitCost.EditValue);
	}
	
	/// <summary>
	/// Enter moves from the count to the note, and OnNoteKeyDown moves on to the save button.
	/// </summary>
	private void OnActualValueKeyDown(object sender, KeyEventArgs e)
	{
		
		if (e.KeyCode == Keys.Return)
		{
			txtNote.Focus();
		}
	}
	
	private void OnDistributeClick(object sender, EventArgs e)
	{
		
		BeepPlayer.BeginWait();
		Save();
		BeepPlayer.EndWait();
	}
	
	/// <summary>
	/// Opens TransactionListForm as a modal dialog.
	/// </summary>
	private void OnPostCandidateClick(object sender, EventArgs e)
	{
		
		TransactionListForm form = new TransactionListForm();
		form.ShowDialog();
	}
	
	/// <summary>
	/// A currency must be selected first; ImportForm3 then opens for the currency text.
	/// </summary>
	private void OnDeleteCandidateClick(object sender, EventArgs e)
	{
		
		if (System.Convert.ToString(cboCurrency.EditValue).Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			cboCurrency.Focus();
			return;
		}
		ImportForm3 form = new ImportForm3(cboCurrency.Text);
		form.ShowDialog();
	}
	
	/// <summary>
	/// Fills _pendingEntries straight from the query. For each row, the sign follows the difference
	/// only when actual and system values differ. Detail rows are loaded only for the
	/// detail-tracked item type; an empty sign clears both tables and loads nothing.
	/// </summary>
	private void LoadPendingRows(string filterValue, string entryKey)
	{
		
		_pendingEntries = null;
		_db.Prepare(StringTable.GetString2(-1717488111));
		_db.AddParameter(StringTable.GetString2(-1717489306), filterValue);
		_db.AddParameter(StringTable.GetString2(-1716572510), entryKey);
		if (_db.Fill(_entryTable, ref _pendingEntries, true) > 0)
		{
			return;
		}
		foreach (DataRow row in _pendingEntries.Rows)
		{
			string sign;
			string entryId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
			decimal difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
			decimal actualValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988094)]);
			decimal systemValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
			string itemType = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);
			sign = string.Empty;
			if (actualValue != systemValue)
			{
				if (difference > 0m)
				{
					sign = StringTable.GetString2(-1716736956);
				}
				else if (difference < 0m)
				{
					sign = StringTable.GetString2(-1716736228);
				}
			}
			if (itemType.Equals(StringTable.GetString2(-1716767659)))
			{
				LoadDetails(entryId, sign);
			}
		}
	}
	
	/// <summary>
	/// Posts every loaded pending row of the postable kind with unequal values in one batch. It
	/// differs from Save in three ways: the difference is not rounded, a positive Perpetual row
	/// queues no stock movement, and journal lines come from PostJournalWithAccount with the
	/// currency's account.
	/// </summary>
	private int SavePendingEntries(out string message)
	{
		
		string entryId = string.Empty;
		string currency = string.Empty;
		string reference = string.Empty;
		string code = string.Empty;
		decimal difference = 0m;
		decimal actualValue = 0m;
		decimal systemValue = 0m;
		decimal unitCost = 0m;
		decimal flag = 0m;
		int result = -1;
		message = string.Empty;
		string postedMessage = string.Empty;
		string error = string.Empty;
		string unit = string.Empty;
		string kind = string.Empty;
		string customer = string.Empty;
		string itemType = string.Empty;
		string currencyAccount = string.Empty;
		string note = string.Empty;
		string description;
		DateTime date = DateTime.Now;
		if (_pendingEntries == null)
		{
			message = StringTable.GetString2(-1716712837);
			return result;
		}
		if (_pendingEntries.Rows.Count <= 0)
		{
			message = StringTable.GetString2(-1716712837);
			return result;
		}
		QueryBuilder2 query = new QueryBuilder2();
		query.BeginBatch();
		foreach (DataRow row in _pendingEntries.Rows)
		{
			entryId = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
			code = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
			difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
			actualValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988094)]);
			systemValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
			unit = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
			kind = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
			reference = BeepPlayer.ToText(row[StringTable.GetString2(-1717223206)]);
			date = BeepPlayer.ToDateTime(row[StringTable.GetString2(-1716777468)]);
			unitCost = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]);
			BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]);
			customer = BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]);
			currency = BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]);
			itemType = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);
			// The currency account is looked up once per row and passed to PostJournalWithAccount.
			currencyAccount = _lookupBinder.QueryDescriptionByCode(currency);
			note = BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]);
			flag = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]);
			if (kind.Equals(StringTable.GetString2(-1716777903)) && actualValue != systemValue)
			{
				// Each posted row gets an audit statement, and its flag is set to 1 when it was 0
				// or less; both are queued in the same batch.
				_lookupBinder.WriteSimpleAuditRecord(entryId, ref query);
				if (flag <= 0m)
				{
					query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716988042));
					query.AddValue(StringTable.GetString2(-1717022916), 1);
					query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), entryId, string.Empty);
					query.AddToBatch();
				}
				description = StringTable.GetString2(-1716988141) + code + StringTable.GetString2(-1716988156) + reference;
				if (!note.Equals(string.Empty))
				{
					description = description + StringTable.GetString2(-1716777226) + note;
				}
				// Details are posted only for the detail-tracked type; other item types go
				// straight to the cost or quantity calls.
				if (difference > 0m)
				{
					if (itemType.Equals(StringTable.GetString2(-1716767659)))
					{
						PostDetails(entryId, reference, date, currency, StringTable.GetString2(-1716736956), ref query);
					}
					decimal firstZero = 0m;
					decimal secondZero = 0m;
					string postedId = entryId;
					if (Settings2.aiok == Settings2.ConfigMode.Perpetual)
					{
						_priceCalculator.QueueStockCost(postedId, reference, date, _moduleCode, currency, code, difference, unit, unitCost, firstZero, secondZero, 1m, ref query);
					}
					else if (Settings2.aiok == Settings2.ConfigMode.Periodic)
					{
						_priceCalculator.QueueStockCost(postedId, reference, date, _moduleCode, currency, BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), difference, BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]), unitCost, firstZero, secondZero, ref query);
					}
					PostJournalWithAccount(ref query, entryId, currency, customer, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716988149), date, currencyAccount);
				}
				else if (difference < 0m)
				{
					if (itemType.Equals(StringTable.GetString2(-1716767659)))
					{
						PostDetails(entryId, reference, date, currency, StringTable.GetString2(-1716736228), ref query);
					}
					if (Settings2.aiok == Settings2.ConfigMode.Perpetual)
					{
						if (itemType.Equals(StringTable.GetString2(-1716767579)))
						{
							_priceCalculator.QueueLineStock(entryId, reference, date, _moduleCode, kind, currency, code, System.Math.Abs(difference), unit, 1m, ref query);
						}
					}
					else if (Settings2.aiok == Settings2.ConfigMode.Periodic)
					{
						_priceCalculator.QueueUnitQuantity(entryId, reference, currency, kind, code, System.Math.Abs(difference), unit, ref query);
					}
					PostJournalWithAccount(ref query, entryId, currency, customer, description, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716726319), date, currencyAccount);
				}
			}
		}
		// One ExecuteBatch for all rows. On success the message is formatted with the code of the
		// last row read; on failure it holds the error text.
		int saveResult = query.ExecuteBatch(out error);
		query = null;
		if (saveResult == 0)
		{
			postedMessage = string.Format(StringTable.GetString2(-1717489321), code);
			message = postedMessage;
			result = 0;
		}
		else
		{
			message = error;
			result = 1;
		}
		return result;
	}
	
	/// <summary>
	/// The emptiness test trims the text, but the comparison with _lastCode does not, so added
	/// spaces trigger a reload.
	/// </summary>
	private void OnCodeValidated(object sender, EventArgs e)
	{
		
		string enteredCode = txtCode.Text.ToString();
		if (!txtCode.Text.Trim().Equals(string.Empty))
		{
			if (!_lastCode.Equals(enteredCode))
			{
				LoadItem(true);
			}
			else
			{
				btnDistribute.Enabled = true;
			}
		}
	}
	
	private void OnNoteKeyDown(object sender, KeyEventArgs e)
	{
		
		if (e.KeyCode == Keys.Return)
		{
			btnDistribute.Focus();
		}
	}
	
	/// <summary>
	/// When btnGenerate is enabled (the detail-tracked type) the count is floored to a whole unit,
	/// so 7.8 becomes 7, because detail rows are counted per unit.
	/// </summary>
	private void OnActualValueValidated(object sender, EventArgs e)
	{
		
		decimal actualValue = System.Convert.ToDecimal(txtActualValue.EditValue);
		if (btnGenerate.Enabled)
		{
			actualValue = Math.Floor(actualValue);
		}
		txtActualValue.EditValue = actualValue;
	}
	
	/// <summary>
	/// The system quantity and its label are shown only when HasAccess returns true; the check runs
	/// each time the value changes.
	/// </summary>
	private void OnSystemValueChanged(object sender, EventArgs e)
	{
		
		if (_bootstrapper.HasAccess(StringTable.GetString2(-1717489360), Bootstrapper.AccessLevel.Read, false))
		{
			txtSystemValue.Visible = true;
			lblSystemValue.Visible = true;
			return;
		}
		txtSystemValue.Visible = false;
		lblSystemValue.Visible = false;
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
	/// Creates and lays out the controls and wires their events: closing checks, load, key preview,
	/// code and count validation, currency and date changes, and the one-second clock timer.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEntryForm));
		this.txtScope = new DevExpress.XtraEditors.TextEdit();
		this.txtUser = new DevExpress.XtraEditors.TextEdit();
		this.txtTime = new DevExpress.XtraEditors.TextEdit();
		this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.timerClock = new System.Windows.Forms.Timer(this.components);
		this.panelHeader = new System.Windows.Forms.Panel();
		this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
		this.cboCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
		this.lblNotice = new DevExpress.XtraEditors.LabelControl();
		this.dateEntry = new DevExpress.XtraEditors.DateEdit();
		this.lblDate = new DevExpress.XtraEditors.LabelControl();
		this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
		this.lookupCustomer = new DevExpress.XtraEditors.LookUpEdit();
		this.panelInfo = new System.Windows.Forms.Panel();
		this.lblUser = new DevExpress.XtraEditors.LabelControl();
		this.lblTime = new DevExpress.XtraEditors.LabelControl();
		this.panelButtons = new DevExpress.XtraEditors.PanelControl();
		this.btnDeleteCandidate = new DevExpress.XtraEditors.SimpleButton();
		this.btnPostCandidate = new DevExpress.XtraEditors.SimpleButton();
		this.panelClose = new System.Windows.Forms.Panel();
		this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
		this.panelPhoto = new System.Windows.Forms.Panel();
		this.lblPhotoCaption = new DevExpress.XtraEditors.LabelControl();
		this.picPhoto = new DevExpress.XtraEditors.PictureEdit();
		this.txtItemType = new DevExpress.XtraEditors.TextEdit();
		this.txtItemName = new DevExpress.XtraEditors.TextEdit();
		this.txtKind = new DevExpress.XtraEditors.TextEdit();
		this.txtTotalCost = new DevExpress.XtraEditors.TextEdit();
		this.txtUnitCost = new DevExpress.XtraEditors.TextEdit();
		this.lblDifference = new DevExpress.XtraEditors.LabelControl();
		this.txtDifference = new DevExpress.XtraEditors.TextEdit();
		this.lblUnit = new DevExpress.XtraEditors.LabelControl();
		this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
		this.txtUnit = new DevExpress.XtraEditors.TextEdit();
		this.btnDistribute = new DevExpress.XtraEditors.SimpleButton();
		this.lblSystemValue = new DevExpress.XtraEditors.LabelControl();
		this.txtSystemValue = new DevExpress.XtraEditors.TextEdit();
		this.lblDescription = new DevExpress.XtraEditors.LabelControl();
		this.txtDescription = new DevExpress.XtraEditors.TextEdit();
		this.txtCode = new DevExpress.XtraEditors.TextEdit();
		this.lblCode = new DevExpress.XtraEditors.LabelControl();
		this.lblActualValue = new DevExpress.XtraEditors.LabelControl();
		this.txtActualValue = new DevExpress.XtraEditors.TextEdit();
		this.btnShow = new DevExpress.XtraEditors.SimpleButton();
		this.lblNote = new DevExpress.XtraEditors.LabelControl();
		this.txtNote = new DevExpress.XtraEditors.TextEdit();
		this.lblWarning = new DevExpress.XtraEditors.LabelControl();
		((System.ComponentModel.ISupportInitialize) (this.txtScope.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUser.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtTime.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.gridView)).BeginInit();
		this.panelHeader.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.cboCurrency.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.dateEntry.Properties.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.dateEntry.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.lookupCustomer.Properties)).BeginInit();
		this.panelInfo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.panelButtons)).BeginInit();
		this.panelButtons.SuspendLayout();
		this.panelClose.SuspendLayout();
		this.panelPhoto.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) (this.picPhoto.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtItemType.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtItemName.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtKind.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtTotalCost.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUnitCost.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtDifference.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUnit.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtSystemValue.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtDescription.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtCode.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtActualValue.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize) (this.txtNote.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// txtScope
		// 
		this.txtScope.Location = new System.Drawing.Point(62, 58);
		this.txtScope.Name = StringTable.GetString2(-1716756660);
		this.txtScope.Size = new System.Drawing.Size(30, 20);
		this.txtScope.TabIndex = 4;
		this.txtScope.Visible = false;
		// 
		// txtUser
		// 
		this.txtUser.Enabled = false;
		this.txtUser.Location = new System.Drawing.Point(62, 32);
		this.txtUser.Name = StringTable.GetString2(-1716756712);
		this.txtUser.Size = new System.Drawing.Size(63, 20);
		this.txtUser.TabIndex = 3;
		// 
		// txtTime
		// 
		this.txtTime.Enabled = false;
		this.txtTime.Location = new System.Drawing.Point(62, 9);
		this.txtTime.Name = StringTable.GetString2(-1716756724);
		this.txtTime.Size = new System.Drawing.Size(63, 20);
		this.txtTime.TabIndex = 1;
		// 
		// gridView
		// 
		this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
		this.gridView.Name = StringTable.GetString2(-1716756839);
		this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
		this.gridView.OptionsView.ShowGroupPanel = false;
		// 
		// timerClock
		// 
		this.timerClock.Enabled = true;
		this.timerClock.Interval = 1000;
		this.timerClock.Tick += new System.EventHandler(this.OnTimerTick);
		// 
		// panelHeader
		// 
		this.panelHeader.Controls.Add(this.lblCurrency);
		this.panelHeader.Controls.Add(this.cboCurrency);
		this.panelHeader.Controls.Add(this.lblNotice);
		this.panelHeader.Controls.Add(this.dateEntry);
		this.panelHeader.Controls.Add(this.lblDate);
		this.panelHeader.Controls.Add(this.lblCustomer);
		this.panelHeader.Controls.Add(this.lookupCustomer);
		this.panelHeader.Controls.Add(this.panelInfo);
		this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelHeader.Location = new System.Drawing.Point(0, 0);
		this.panelHeader.Name = StringTable.GetString2(-1716754785);
		this.panelHeader.Size = new System.Drawing.Size(1141, 95);
		this.panelHeader.TabIndex = 0;
		// 
		// lblCurrency
		// 
		this.lblCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblCurrency.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblCurrency.Location = new System.Drawing.Point(13, 63);
		this.lblCurrency.Name = StringTable.GetString2(-1716773755);
		this.lblCurrency.Size = new System.Drawing.Size(70, 13);
		this.lblCurrency.TabIndex = 5;
		this.lblCurrency.Text = StringTable.GetString2(-1716733188);
		// 
		// cboCurrency
		// 
		this.cboCurrency.Location = new System.Drawing.Point(90, 60);
		this.cboCurrency.Name = StringTable.GetString2(-1716762426);
		this.cboCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.cboCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
		this.cboCurrency.Size = new System.Drawing.Size(129, 20);
		this.cboCurrency.TabIndex = 6;
		this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.OnCurrencyChanged);
		// 
		// lblNotice
		// 
		this.lblNotice.Appearance.ForeColor = System.Drawing.Color.Red;
		this.lblNotice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblNotice.Location = new System.Drawing.Point(230, 17);
		this.lblNotice.Name = StringTable.GetString2(-1717517353);
		this.lblNotice.Size = new System.Drawing.Size(316, 13);
		this.lblNotice.TabIndex = 2;
		this.lblNotice.Text = StringTable.GetString2(-1716780676);
		// 
		// dateEntry
		// 
		this.dateEntry.EditValue = null;
		this.dateEntry.Location = new System.Drawing.Point(90, 12);
		this.dateEntry.Name = StringTable.GetString2(-1717517385);
		this.dateEntry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.dateEntry.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateEntry.Size = new System.Drawing.Size(129, 20);
		this.dateEntry.TabIndex = 1;
		this.dateEntry.EditValueChanged += new System.EventHandler(this.OnDateChanged);
		// 
		// lblDate
		// 
		this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDate.Location = new System.Drawing.Point(14, 16);
		this.lblDate.Name = StringTable.GetString2(-1716764885);
		this.lblDate.Size = new System.Drawing.Size(70, 13);
		this.lblDate.TabIndex = 0;
		this.lblDate.Text = StringTable.GetString2(-1716758435);
		// 
		// lblCustomer
		// 
		this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblCustomer.Location = new System.Drawing.Point(14, 39);
		this.lblCustomer.Name = StringTable.GetString2(-1716764941);
		this.lblCustomer.Size = new System.Drawing.Size(71, 13);
		this.lblCustomer.TabIndex = 3;
		this.lblCustomer.Text = StringTable.GetString2(-1716747350);
		// 
		// lookupCustomer
		// 
		this.lookupCustomer.Location = new System.Drawing.Point(90, 36);
		this.lookupCustomer.Name = StringTable.GetString2(-1716754636);
		this.lookupCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookupCustomer.Properties.NullText = "";
		this.lookupCustomer.Size = new System.Drawing.Size(129, 20);
		this.lookupCustomer.TabIndex = 4;
		this.lookupCustomer.Enter += new System.EventHandler(this.OnCustomerEnter);
		// 
		// panelInfo
		// 
		this.panelInfo.Controls.Add(this.lblUser);
		this.panelInfo.Controls.Add(this.lblTime);
		this.panelInfo.Controls.Add(this.txtTime);
		this.panelInfo.Controls.Add(this.txtUser);
		this.panelInfo.Controls.Add(this.txtScope);
		this.panelInfo.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelInfo.Location = new System.Drawing.Point(1006, 0);
		this.panelInfo.Name = StringTable.GetString2(-1716754861);
		this.panelInfo.Size = new System.Drawing.Size(135, 95);
		this.panelInfo.TabIndex = 7;
		// 
		// lblUser
		// 
		this.lblUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblUser.Location = new System.Drawing.Point(5, 35);
		this.lblUser.Name = StringTable.GetString2(-1716758486);
		this.lblUser.Size = new System.Drawing.Size(51, 13);
		this.lblUser.TabIndex = 2;
		this.lblUser.Text = StringTable.GetString2(-1716758523);
		// 
		// lblTime
		// 
		this.lblTime.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblTime.Location = new System.Drawing.Point(5, 12);
		this.lblTime.Name = StringTable.GetString2(-1716758520);
		this.lblTime.Size = new System.Drawing.Size(51, 13);
		this.lblTime.TabIndex = 0;
		this.lblTime.Text = StringTable.GetString2(-1716758435);
		// 
		// panelButtons
		// 
		this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelButtons.Controls.Add(this.btnDeleteCandidate);
		this.panelButtons.Controls.Add(this.btnPostCandidate);
		this.panelButtons.Controls.Add(this.panelClose);
		this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelButtons.Location = new System.Drawing.Point(0, 399);
		this.panelButtons.Name = StringTable.GetString2(-1716756770);
		this.panelButtons.Size = new System.Drawing.Size(1141, 36);
		this.panelButtons.TabIndex = 22;
		// 
		// btnDeleteCandidate
		// 
		this.btnDeleteCandidate.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716597700))));
		this.btnDeleteCandidate.Location = new System.Drawing.Point(205, 6);
		this.btnDeleteCandidate.Name = StringTable.GetString2(-1716597738);
		this.btnDeleteCandidate.Size = new System.Drawing.Size(104, 24);
		this.btnDeleteCandidate.TabIndex = 1;
		this.btnDeleteCandidate.TabStop = false;
		this.btnDeleteCandidate.Text = StringTable.GetString2(-1716597754);
		this.btnDeleteCandidate.Click += new System.EventHandler(this.OnDeleteCandidateClick);
		// 
		// btnPostCandidate
		// 
		this.btnPostCandidate.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1717489368))));
		this.btnPostCandidate.Location = new System.Drawing.Point(12, 6);
		this.btnPostCandidate.Name = StringTable.GetString2(-1717489394);
		this.btnPostCandidate.Size = new System.Drawing.Size(142, 24);
		this.btnPostCandidate.TabIndex = 0;
		this.btnPostCandidate.TabStop = false;
		this.btnPostCandidate.Text = StringTable.GetString2(-1717489414);
		this.btnPostCandidate.Click += new System.EventHandler(this.OnPostCandidateClick);
		// 
		// panelClose
		// 
		this.panelClose.Controls.Add(this.btnCancel);
		this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelClose.Location = new System.Drawing.Point(1039, 0);
		this.panelClose.Name = StringTable.GetString2(-1716756846);
		this.panelClose.Size = new System.Drawing.Size(102, 36);
		this.panelClose.TabIndex = 2;
		// 
		// btnCancel
		// 
		this.btnCancel.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716754737))));
		this.btnCancel.Location = new System.Drawing.Point(12, 6);
		this.btnCancel.Name = StringTable.GetString2(-1716754758);
		this.btnCancel.Size = new System.Drawing.Size(84, 24);
		this.btnCancel.TabIndex = 0;
		this.btnCancel.TabStop = false;
		this.btnCancel.Text = StringTable.GetString2(-1716754773);
		this.btnCancel.Click += new System.EventHandler(this.OnCancelClick);
		this.btnCancel.Enter += new System.EventHandler(this.OnCancelEnter);
		// 
		// panelPhoto
		// 
		this.panelPhoto.Controls.Add(this.lblPhotoCaption);
		this.panelPhoto.Controls.Add(this.picPhoto);
		this.panelPhoto.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelPhoto.Location = new System.Drawing.Point(1015, 95);
		this.panelPhoto.Name = StringTable.GetString2(-1716612363);
		this.panelPhoto.Size = new System.Drawing.Size(126, 304);
		this.panelPhoto.TabIndex = 21;
		// 
		// lblPhotoCaption
		// 
		this.lblPhotoCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblPhotoCaption.Location = new System.Drawing.Point(10, 116);
		this.lblPhotoCaption.Name = StringTable.GetString2(-1717066352);
		this.lblPhotoCaption.Size = new System.Drawing.Size(4, 13);
		this.lblPhotoCaption.TabIndex = 37;
		this.lblPhotoCaption.Text = StringTable.GetString2(-1716780676);
		// 
		// picPhoto
		// 
		this.picPhoto.Location = new System.Drawing.Point(6, 6);
		this.picPhoto.Name = StringTable.GetString2(-1716611211);
		this.picPhoto.Properties.NullText = StringTable.GetString2(-1716611225);
		this.picPhoto.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
		this.picPhoto.Properties.ReadOnly = true;
		this.picPhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		this.picPhoto.Size = new System.Drawing.Size(115, 104);
		this.picPhoto.TabIndex = 0;
		// 
		// txtItemType
		// 
		this.txtItemType.Location = new System.Drawing.Point(292, 175);
		this.txtItemType.Name = StringTable.GetString2(-1716716264);
		this.txtItemType.Properties.Appearance.Options.UseTextOptions = true;
		this.txtItemType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtItemType.Properties.MaxLength = 46;
		this.txtItemType.Properties.ReadOnly = true;
		this.txtItemType.Properties.ValidateOnEnterKey = true;
		this.txtItemType.Size = new System.Drawing.Size(129, 20);
		this.txtItemType.TabIndex = 18;
		this.txtItemType.Visible = false;
		// 
		// txtItemName
		// 
		this.txtItemName.Location = new System.Drawing.Point(225, 111);
		this.txtItemName.Name = StringTable.GetString2(-1717489455);
		this.txtItemName.Properties.MaxLength = 46;
		this.txtItemName.Properties.ReadOnly = true;
		this.txtItemName.Properties.ValidateOnEnterKey = true;
		this.txtItemName.Size = new System.Drawing.Size(196, 20);
		this.txtItemName.TabIndex = 2;
		this.txtItemName.TabStop = false;
		// 
		// txtKind
		// 
		this.txtKind.Location = new System.Drawing.Point(292, 201);
		this.txtKind.Name = StringTable.GetString2(-1717489470);
		this.txtKind.Properties.Appearance.Options.UseTextOptions = true;
		this.txtKind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtKind.Properties.MaxLength = 46;
		this.txtKind.Properties.ReadOnly = true;
		this.txtKind.Properties.ValidateOnEnterKey = true;
		this.txtKind.Size = new System.Drawing.Size(129, 20);
		this.txtKind.TabIndex = 19;
		this.txtKind.Visible = false;
		// 
		// txtTotalCost
		// 
		this.txtTotalCost.Location = new System.Drawing.Point(292, 253);
		this.txtTotalCost.Name = StringTable.GetString2(-1716697100);
		this.txtTotalCost.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotalCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtTotalCost.Properties.MaxLength = 46;
		this.txtTotalCost.Properties.ValidateOnEnterKey = true;
		this.txtTotalCost.Size = new System.Drawing.Size(129, 20);
		this.txtTotalCost.TabIndex = 21;
		this.txtTotalCost.Visible = false;
		// 
		// txtUnitCost
		// 
		this.txtUnitCost.Location = new System.Drawing.Point(292, 227);
		this.txtUnitCost.Name = StringTable.GetString2(-1717489484);
		this.txtUnitCost.Properties.Appearance.Options.UseTextOptions = true;
		this.txtUnitCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtUnitCost.Properties.MaxLength = 46;
		this.txtUnitCost.Properties.ValidateOnEnterKey = true;
		this.txtUnitCost.Size = new System.Drawing.Size(129, 20);
		this.txtUnitCost.TabIndex = 20;
		this.txtUnitCost.Visible = false;
		// 
		// lblDifference
		// 
		this.lblDifference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDifference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDifference.Location = new System.Drawing.Point(20, 256);
		this.lblDifference.Name = StringTable.GetString2(-1716773635);
		this.lblDifference.Size = new System.Drawing.Size(63, 13);
		this.lblDifference.TabIndex = 12;
		this.lblDifference.Text = StringTable.GetString2(-1717522682);
		// 
		// txtDifference
		// 
		this.txtDifference.Location = new System.Drawing.Point(90, 253);
		this.txtDifference.Name = StringTable.GetString2(-1717489497);
		this.txtDifference.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDifference.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtDifference.Properties.MaxLength = 46;
		this.txtDifference.Properties.ReadOnly = true;
		this.txtDifference.Properties.ValidateOnEnterKey = true;
		this.txtDifference.Size = new System.Drawing.Size(129, 20);
		this.txtDifference.TabIndex = 13;
		this.txtDifference.TabStop = false;
		// 
		// lblUnit
		// 
		this.lblUnit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblUnit.Location = new System.Drawing.Point(20, 166);
		this.lblUnit.Name = StringTable.GetString2(-1716773465);
		this.lblUnit.Size = new System.Drawing.Size(63, 13);
		this.lblUnit.TabIndex = 6;
		this.lblUnit.Text = StringTable.GetString2(-1716706128);
		// 
		// btnGenerate
		// 
		this.btnGenerate.Location = new System.Drawing.Point(90, 356);
		this.btnGenerate.Name = StringTable.GetString2(-1717072824);
		this.btnGenerate.Size = new System.Drawing.Size(129, 24);
		this.btnGenerate.TabIndex = 17;
		this.btnGenerate.TabStop = false;
		this.btnGenerate.Text = StringTable.GetString2(-1716917261);
		this.btnGenerate.Click += new System.EventHandler(this.OnGenerateClick);
		// 
		// txtUnit
		// 
		this.txtUnit.EditValue = "";
		this.txtUnit.Location = new System.Drawing.Point(90, 163);
		this.txtUnit.Name = StringTable.GetString2(-1716699254);
		this.txtUnit.Properties.Appearance.Options.UseTextOptions = true;
		this.txtUnit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.txtUnit.Properties.MaxLength = 46;
		this.txtUnit.Properties.ReadOnly = true;
		this.txtUnit.Properties.ValidateOnEnterKey = true;
		this.txtUnit.Size = new System.Drawing.Size(129, 20);
		this.txtUnit.TabIndex = 7;
		this.txtUnit.TabStop = false;
		// 
		// btnDistribute
		// 
		this.btnDistribute.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716773406))));
		this.btnDistribute.Location = new System.Drawing.Point(90, 315);
		this.btnDistribute.Name = StringTable.GetString2(-1716764821);
		this.btnDistribute.Size = new System.Drawing.Size(129, 24);
		this.btnDistribute.TabIndex = 16;
		this.btnDistribute.Text = StringTable.GetString2(-1717489515);
		this.btnDistribute.Click += new System.EventHandler(this.OnDistributeClick);
		// 
		// lblSystemValue
		// 
		this.lblSystemValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblSystemValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblSystemValue.Location = new System.Drawing.Point(20, 204);
		this.lblSystemValue.Name = StringTable.GetString2(-1716773520);
		this.lblSystemValue.Size = new System.Drawing.Size(63, 13);
		this.lblSystemValue.TabIndex = 8;
		this.lblSystemValue.Text = StringTable.GetString2(-1717489535);
		// 
		// txtSystemValue
		// 
		this.txtSystemValue.Location = new System.Drawing.Point(90, 201);
		this.txtSystemValue.Name = StringTable.GetString2(-1717489548);
		this.txtSystemValue.Properties.Appearance.Options.UseTextOptions = true;
		this.txtSystemValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtSystemValue.Properties.MaxLength = 46;
		this.txtSystemValue.Properties.ReadOnly = true;
		this.txtSystemValue.Properties.ValidateOnEnterKey = true;
		this.txtSystemValue.Size = new System.Drawing.Size(129, 20);
		this.txtSystemValue.TabIndex = 9;
		this.txtSystemValue.TabStop = false;
		this.txtSystemValue.EditValueChanged += new System.EventHandler(this.OnSystemValueChanged);
		// 
		// lblDescription
		// 
		this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblDescription.Location = new System.Drawing.Point(20, 140);
		this.lblDescription.Name = StringTable.GetString2(-1716773791);
		this.lblDescription.Size = new System.Drawing.Size(63, 13);
		this.lblDescription.TabIndex = 4;
		this.lblDescription.Text = StringTable.GetString2(-1716616155);
		// 
		// txtDescription
		// 
		this.txtDescription.Location = new System.Drawing.Point(90, 137);
		this.txtDescription.Name = StringTable.GetString2(-1716725116);
		this.txtDescription.Properties.MaxLength = 46;
		this.txtDescription.Properties.ReadOnly = true;
		this.txtDescription.Properties.ValidateOnEnterKey = true;
		this.txtDescription.Size = new System.Drawing.Size(331, 20);
		this.txtDescription.TabIndex = 5;
		this.txtDescription.TabStop = false;
		// 
		// txtCode
		// 
		this.txtCode.Location = new System.Drawing.Point(90, 111);
		this.txtCode.Name = StringTable.GetString2(-1716725100);
		this.txtCode.Properties.MaxLength = 46;
		this.txtCode.Properties.ValidateOnEnterKey = true;
		this.txtCode.Size = new System.Drawing.Size(129, 20);
		this.txtCode.TabIndex = 1;
		this.txtCode.EditValueChanged += new System.EventHandler(this.OnCodeChanged);
		this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCodeKeyDown);
		this.txtCode.Validated += new System.EventHandler(this.OnCodeValidated);
		// 
		// lblCode
		// 
		this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblCode.Location = new System.Drawing.Point(20, 114);
		this.lblCode.Name = StringTable.GetString2(-1716683879);
		this.lblCode.Size = new System.Drawing.Size(63, 13);
		this.lblCode.TabIndex = 0;
		this.lblCode.Text = StringTable.GetString2(-1716725067);
		// 
		// lblActualValue
		// 
		this.lblActualValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblActualValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblActualValue.Location = new System.Drawing.Point(20, 230);
		this.lblActualValue.Name = StringTable.GetString2(-1716773710);
		this.lblActualValue.Size = new System.Drawing.Size(63, 13);
		this.lblActualValue.TabIndex = 10;
		this.lblActualValue.Text = StringTable.GetString2(-1717489563);
		// 
		// txtActualValue
		// 
		this.txtActualValue.Location = new System.Drawing.Point(90, 227);
		this.txtActualValue.Name = StringTable.GetString2(-1717489577);
		this.txtActualValue.Properties.Appearance.Options.UseTextOptions = true;
		this.txtActualValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.txtActualValue.Properties.MaxLength = 46;
		this.txtActualValue.Properties.ValidateOnEnterKey = true;
		this.txtActualValue.Size = new System.Drawing.Size(129, 20);
		this.txtActualValue.TabIndex = 11;
		this.txtActualValue.EditValueChanged += new System.EventHandler(this.OnActualValueChanged);
		this.txtActualValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnActualValueKeyDown);
		this.txtActualValue.Validated += new System.EventHandler(this.OnActualValueValidated);
		// 
		// btnShow
		// 
		this.btnShow.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString2(-1716739941))));
		this.btnShow.Location = new System.Drawing.Point(427, 109);
		this.btnShow.Name = StringTable.GetString2(-1716739977);
		this.btnShow.Size = new System.Drawing.Size(89, 24);
		this.btnShow.TabIndex = 3;
		this.btnShow.Text = StringTable.GetString2(-1717489593);
		this.btnShow.Click += new System.EventHandler(this.OnShowClick);
		// 
		// lblNote
		// 
		this.lblNote.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblNote.Location = new System.Drawing.Point(12, 282);
		this.lblNote.Name = StringTable.GetString2(-1716754545);
		this.lblNote.Size = new System.Drawing.Size(73, 13);
		this.lblNote.TabIndex = 14;
		this.lblNote.Text = StringTable.GetString2(-1716756906);
		// 
		// txtNote
		// 
		this.txtNote.Location = new System.Drawing.Point(90, 279);
		this.txtNote.Name = StringTable.GetString2(-1716734319);
		this.txtNote.Size = new System.Drawing.Size(331, 20);
		this.txtNote.TabIndex = 15;
		this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnNoteKeyDown);
		// 
		// lblWarning
		// 
		this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Red;
		this.lblWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
		this.lblWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
		this.lblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblWarning.Location = new System.Drawing.Point(538, 109);
		this.lblWarning.Name = StringTable.GetString2(-1717489609);
		this.lblWarning.Size = new System.Drawing.Size(471, 108);
		this.lblWarning.TabIndex = 114;
		this.lblWarning.Text = StringTable.GetString2(-1716780676);
		this.lblWarning.Visible = false;
		// 
		// InvoiceEntryForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1141, 435);
		this.Controls.Add(this.lblWarning);
		this.Controls.Add(this.txtNote);
		this.Controls.Add(this.lblNote);
		this.Controls.Add(this.txtCode);
		this.Controls.Add(this.btnShow);
		this.Controls.Add(this.txtItemType);
		this.Controls.Add(this.txtItemName);
		this.Controls.Add(this.txtKind);
		this.Controls.Add(this.txtTotalCost);
		this.Controls.Add(this.txtUnitCost);
		this.Controls.Add(this.lblDifference);
		this.Controls.Add(this.txtDifference);
		this.Controls.Add(this.lblUnit);
		this.Controls.Add(this.btnGenerate);
		this.Controls.Add(this.txtUnit);
		this.Controls.Add(this.btnDistribute);
		this.Controls.Add(this.lblSystemValue);
		this.Controls.Add(this.txtSystemValue);
		this.Controls.Add(this.lblDescription);
		this.Controls.Add(this.txtDescription);
		this.Controls.Add(this.lblCode);
		this.Controls.Add(this.lblActualValue);
		this.Controls.Add(this.txtActualValue);
		this.Controls.Add(this.panelPhoto);
		this.Controls.Add(this.panelButtons);
		this.Controls.Add(this.panelHeader);
		this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.GetString2(-1716764968))));
		this.KeyPreview = true;
		this.Name = StringTable.GetString2(-1717489627);
		this.Text = StringTable.GetString2(-1717490127);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
		this.Load += new System.EventHandler(this.HandleLoad);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
		((System.ComponentModel.ISupportInitialize) (this.txtScope.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUser.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtTime.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.gridView)).EndInit();
		this.panelHeader.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.cboCurrency.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.dateEntry.Properties.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.dateEntry.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.lookupCustomer.Properties)).EndInit();
		this.panelInfo.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) (this.panelButtons)).EndInit();
		this.panelButtons.ResumeLayout(false);
		this.panelClose.ResumeLayout(false);
		this.panelPhoto.ResumeLayout(false);
		this.panelPhoto.PerformLayout();
		((System.ComponentModel.ISupportInitialize) (this.picPhoto.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtItemType.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtItemName.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtKind.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtTotalCost.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUnitCost.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtDifference.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtUnit.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtSystemValue.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtDescription.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtCode.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtActualValue.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize) (this.txtNote.Properties)).EndInit();
		this.ResumeLayout(false);

	}
	
}

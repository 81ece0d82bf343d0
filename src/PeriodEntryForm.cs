/*
 * Edits one branch's item rows for a single fixed period in a DevExpress grid bound to an
 * in-memory DataTable, and writes them back through a PostgresAccess connection. Picking a branch
 * in txtBranch or a mode in rgMode runs FetchData, which reloads the rows for that branch and
 * periodDate. The grid's cell events then tag each row in the status column (-1716740405) with a
 * marker: the loaded marker, the insert marker or the update marker. SaveData checks per-row
 * limits, deletes stored rows that are gone from the table, runs an update or insert for each
 * tagged row and then reloads. editMode, loadedBranch and loadedModeIndex are shared by FetchData,
 * the grid handlers and FormClosing so that unsaved edits are not lost without a prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// The form is usable only after a branch is chosen; until then SetLocked keeps the grid and the
/// edit buttons disabled.
/// </summary>
public sealed class PeriodEntryForm : XtraForm
{

	/// <summary>
	/// Every query here is built by a Prepare call, followed by AddParameter or AddCondition calls,
	/// then Fill or Execute, on this one shared object, so those steps must stay together in that
	/// order.
	/// </summary>
	private PostgresAccess database;

	private LookupService lookupService;

	private LookupBinder lookupBinder;

	private TransactionRepository transactionRepository;

	private AmountCache amountCache;

	private PriceCalculator2 priceCalculator;

	/// <summary>
	/// Data source of gridItems, replaced by BuildItemTable. Its first column holds each row's code
	/// as loaded, and SaveData matches stored rows against that column.
	/// </summary>
	private DataTable itemTable;

	/// <summary>
	/// Set when InitNewRow first fires for the new-item row. Cleared by ValidateRow, or when
	/// InitNewRow fires for a real row handle.
	/// </summary>
	private bool newRowStarted;

	private DateTime periodDate;

	/// <summary>
	/// Browse after a load or save, Modified after any cell change. FetchData prompts before
	/// reloading when Modified, and FormClosing prompts when Modified or New.
	/// </summary>
	private BeepPlayer.EditMode editMode;

	/// <summary>
	/// Branch value the current rows were loaded for, captured by FetchData and written back by
	/// RestoreLoadedKey.
	/// </summary>
	private object loadedBranch;

	/// <summary>
	/// rgMode index the current rows were loaded for, paired with loadedBranch.
	/// </summary>
	private int loadedModeIndex;

	/// <summary>
	/// True only inside RestoreLoadedKey, so that the change events it raises re-enter FetchData
	/// and return at once instead of prompting again.
	/// </summary>
	private bool restoringKey;

	private System.ComponentModel.IContainer components;

	private DevExpress.XtraEditors.LabelControl lblBranch;

	private DevExpress.XtraEditors.LookUpEdit txtBranch;

	private DevExpress.XtraEditors.SimpleButton btnBranchPicker;

	private System.Windows.Forms.Panel panelTop;

	private DevExpress.XtraGrid.GridControl gridItems;

	private DevExpress.XtraGrid.Views.Grid.GridView gvItems;

	private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;

	private DevExpress.XtraGrid.Columns.GridColumn colCheck;

	private DevExpress.XtraGrid.Columns.GridColumn colDate;

	private DevExpress.XtraGrid.Columns.GridColumn colChargeDate;

	private DevExpress.XtraGrid.Columns.GridColumn colRefNo;

	private DevExpress.XtraGrid.Columns.GridColumn colPrice;

	private DevExpress.XtraGrid.Columns.GridColumn colQty;

	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoQty;

	private System.Windows.Forms.Panel panelBottom;

	private DevExpress.XtraEditors.PanelControl panelButtons;

	private DevExpress.XtraEditors.SimpleButton btnRefresh;

	private System.Windows.Forms.Panel panelClose;

	private DevExpress.XtraEditors.SimpleButton btnClose;

	private DevExpress.XtraEditors.SimpleButton btnSave;

	private DevExpress.XtraGrid.Columns.GridColumn colStockCode;

	private DevExpress.XtraEditors.LabelControl lblPeriod;

	private DevExpress.XtraGrid.Columns.GridColumn colSupplier;

	private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoSupplier;

	private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoPrice;

	private DevExpress.XtraEditors.SimpleButton btnRemove;

	private DevExpress.XtraEditors.LabelControl lblStatus;

	private DevExpress.XtraEditors.SimpleButton btnImport;

	private DevExpress.XtraEditors.SimpleButton btnClear;

	private DevExpress.XtraEditors.RadioGroup rgMode;

	private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repoDate;

	private DevExpress.XtraEditors.SimpleButton btnReplaceSupplier;

	/// <summary>
	/// Swapped between two values by rgMode index in FetchData and SaveData, and passed to Fill, to
	/// the Delete, Update and Insert phases and to CheckExists. The initial value is the one used
	/// for index 0.
	/// </summary>
	private string selectQuery = StringTable.GetString2(-1716715332);

	/// <summary>
	/// Set per mode by SaveData and sent as the value of parameter -1716755260 in every insert and
	/// update.
	/// </summary>
	private string insertQuery = string.Empty;

	/// <summary>
	/// Filled by LoadBranchSupplier on each branch change; while it is empty, btnReplaceSupplier
	/// stops before changing anything.
	/// </summary>
	private string branchSupplier = string.Empty;

	/// <summary>
	/// Set by the caller; written into the audit records and handed to the import form.
	/// </summary>
	public string UserName = string.Empty;

	public PeriodEntryForm()
	{
		// Controls must exist before the services are created and before Load runs InitializeData
		// against them.
		this.InitializeComponent();
		// All six helpers are built on the same SharedState.CurrentSession.
		this.database = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.lookupBinder = new LookupBinder();
		this.transactionRepository = new TransactionRepository();
		this.amountCache = new AmountCache(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
	}

	private void BuildItemTable()
	{
		this.itemTable = null;
		// The table gets ten columns: four untyped (string), two DateTime, two untyped and two
		// decimal. The column names match the FieldName values set on the grid columns in
		// InitializeComponent, so a rename must change both places.
		this.itemTable = new DataTable(StringTable.GetString2(-1716737363));

		this.itemTable.Columns.Add(StringTable.GetString2(-1716732746));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716740405));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716773040));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716755260));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));
		this.itemTable.Columns.Add(StringTable.GetString2(-1717011107), typeof(DateTime));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716722494));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716777607));
		this.itemTable.Columns.Add(StringTable.GetString2(-1716778545), typeof(decimal));
		this.itemTable.Columns.Add(StringTable.GetString2(-1717011160), typeof(decimal));

		// Rebinding here means that every call to BuildItemTable shows an empty grid and drops any
		// unsaved rows.
		this.gridItems.DataSource = this.itemTable;
	}

	private void PeriodEntryForm_Load(object sender, EventArgs e)
	{
		this.InitializeData();
		// Starts locked and in Browse; RefreshLockState unlocks the grid once txtBranch has text.
		this.SetLocked(true);
		this.editMode = BeepPlayer.EditMode.Browse;
		// With the setting off, the ref and price columns are hidden, but they are still filled
		// and saved.
		if (!Settings2.ShowPriceColumns)
		{
			this.colRefNo.Visible = false;
			this.colPrice.Visible = false;
		}
		BeepPlayer.ApplyStyle(this.panelButtons);
		BeepPlayer.ApplyStyle(this.btnSave);
		BeepPlayer.ApplyStyle(this.btnRefresh);
		BeepPlayer.ApplyStyle(this.btnClose);
		BeepPlayer.ApplyStyle(this.btnImport);
	}

	private void InitializeData()
	{
		this.lookupService.LoadLookupByCode(this.txtBranch, StringTable.GetString2(-1716759487));

		// Outlet and Branch modes bind the supplier editor to a fixed list from Settings2; every
		// other mode binds it by kind.
		if (Settings2.Mode == Settings2.AppMode.Outlet || Settings2.Mode == Settings2.AppMode.Branch)
		{
			this.lookupBinder.BindRepositoryLookUpExact(this.repoSupplier, Settings2.SupplierList);
		}
		else
		{
			this.lookupBinder.BindRepositoryLookUpByKind(this.repoSupplier, StringTable.GetString2(-1716777903));
		}
		// Because InitializeData also runs from RefreshLockState when the branch is emptied, each
		// such call also rebuilds the table.
		this.BuildItemTable();
		BeepPlayer.FormatPrice(this.repoPrice);
		BeepPlayer.FormatQuantity(this.repoQty);
		BeepPlayer.FormatPrice(this.colPrice);
		BeepPlayer.FormatQuantity(this.colQty);
		BeepPlayer.FormatDateEdit(this.repoDate);

		// The second argument of this constructor is the month, so OpeningMonth must be 1 to 12; a
		// value of 3 gives the first day of the third month of StartYear. Every query, insert,
		// update and clear on this form is keyed to this one date.
		this.periodDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
		this.lblPeriod.Text = StringTable.GetString2(-1716740690) + this.periodDate.ToString(StringTable.GetString2(-1716740722));

		this.lblStatus.Text = StringTable.GetString2(-1716740841);

		// Fills the cache that GetAmount reads when a supplier cell changes; it is loaded once,
		// for periodDate only.
		this.amountCache.LoadForDate(this.periodDate);

		// Only Standard mode offers both choices. In the other modes the group has one item, so
		// SelectedIndex stays 0 and FetchData and SaveData always take their index-0 queries.
		if (Settings2.Mode == Settings2.AppMode.Standard)
		{
			this.rgMode.Properties.Items.Clear();
			this.rgMode.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716778644), StringTable.GetString2(-1716732919)));
			this.rgMode.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716778920), StringTable.GetString2(-1716950033)));
		}
		else
		{
			this.rgMode.Properties.Items.Clear();
			this.rgMode.Properties.Items.Add(new RadioGroupItem(StringTable.GetString2(-1716778644), StringTable.GetString2(-1716732919)));
		}
		// If the index was not already 0, this can raise SelectedIndexChanged and so run
		// FetchData.
		this.rgMode.SelectedIndex = 0;
	}

	private void SetLocked(bool locked)
	{
		// btnImport, btnClose, btnReplaceSupplier and the branch controls are not touched here, so
		// they stay usable while the form is locked.
		this.gridItems.Enabled = !locked;
		this.btnSave.Enabled = !locked;
		this.btnRefresh.Enabled = !locked;
		this.btnClear.Enabled = !locked;
		this.btnRemove.Enabled = !locked;
	}

	private void MarkModified()
	{
		// New is left as it is, so FormClosing still prompts for a row that has been started but
		// not saved.
		if (this.editMode == BeepPlayer.EditMode.Browse || this.editMode == BeepPlayer.EditMode.Saved)
		{
			this.editMode = BeepPlayer.EditMode.Modified;
		}
	}

	private void RestoreLoadedKey()
	{
		// The flag wraps both writes because each write can raise a change event that calls
		// FetchData.
		this.restoringKey = true;
		this.txtBranch.EditValue = this.loadedBranch;
		this.rgMode.SelectedIndex = this.loadedModeIndex;
		this.restoringKey = false;
	}

	private void FetchData()
	{
		// Set only by RestoreLoadedKey, which puts back the values the rows were already loaded
		// for.
		if (this.restoringKey)
		{
			return;
		}
		// Answering No keeps the edited rows and skips the reload. The branch and mode are set
		// back to the ones the rows were loaded for, unless the branch was emptied.
		if (this.editMode == BeepPlayer.EditMode.Modified && MessageBox.Show(StringTable.GetString2(-1716740097), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			if (!this.txtBranch.Text.Trim().Equals(string.Empty))
			{
				this.RestoreLoadedKey();
			}
			return;
		}
		// Reached on Yes, or when nothing is modified; any unsaved edits are discarded from here
		// on.
		this.editMode = BeepPlayer.EditMode.Browse;
		// The key is captured before the reload so that a later No answer can restore it.
		this.loadedBranch = this.txtBranch.EditValue;
		this.loadedModeIndex = this.rgMode.SelectedIndex;
		this.itemTable.Rows.Clear();
		string query = string.Empty;
		if (this.rgMode.SelectedIndex.Equals(0))
		{
			this.selectQuery = StringTable.GetString2(-1716715332);
			query = StringTable.GetString2(-1717469037);
		}
		else
		{
			this.selectQuery = StringTable.GetString2(-1717025707);
			query = StringTable.GetString2(-1717468225);
		}
		// Parameter -1716738380 takes the branch value and -1716741106 takes periodDate.
		this.database.Prepare(query);
		this.database.AddParameter(StringTable.GetString2(-1716738380), this.txtBranch.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716741106), this.periodDate);
		DataTable result = null;
		// A positive result from Fill ends the method; the rows were already cleared above, so the
		// grid stays empty.
		if (this.database.Fill(this.selectQuery, ref result, true) > 0)
		{
			return;
		}
		foreach (DataRow source in result.Rows)
		{
			DataRow row = this.itemTable.NewRow();
			// The first column receives the code column's value, so a freshly loaded row holds its
			// code twice; SaveData later uses the first copy to find and update the stored row.
			row[StringTable.GetString2(-1716732746)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716773040)]);
			// Every fetched row starts with the loaded marker, which SaveData neither updates nor
			// inserts.
			row[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734090);
			row[StringTable.GetString2(-1716773040)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716773040)]);
			row[StringTable.GetString2(-1716755260)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716755260)]);
			row[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716777468)]);
			row[StringTable.GetString2(-1717011107)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1717011107)]);
			row[StringTable.GetString2(-1716722494)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716722494)]);
			row[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777607)]);
			row[StringTable.GetString2(-1716778545)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716778545)]);
			row[StringTable.GetString2(-1717011160)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1717011160)]);
			this.itemTable.Rows.Add(row);
		}
	}

	private void SaveData()
	{
		string errors            = string.Empty;
		int    errorCount        = 0;
		int    processed         = 0;
		string existingQuery     = string.Empty;

		// An empty branch is refused before any database call.
		if (this.txtBranch.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717468465), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			this.txtBranch.Focus();
			return;
		}
		BeepPlayer.SetProgress(20);
		DataTable gridTable = (DataTable)this.gridItems.DataSource;
		string stockCode = string.Empty;
		decimal limit = default(decimal);
		if (gridTable != null)
		{
			// Each row's total (first mode) or balance (second mode) must not exceed its limit.
			// For example, a limit of 10 with a total of 12 shows the message and stops the save
			// before any write, while a total of exactly 10 passes because the test is strictly
			// greater.
			if (this.rgMode.EditValue.ToString().Equals(StringTable.GetString2(-1716778644)))
			{
				for (int index = 0; index < gridTable.Rows.Count; index++)
				{
					stockCode = BeepPlayer.ToText(gridTable.Rows[index][StringTable.GetString2(-1716777434)]);
					limit = BeepPlayer.ToDecimal(gridTable.Rows[index][StringTable.GetString2(-1716985780)]);
					if (this.transactionRepository.GetTotal(stockCode) > limit)
					{
						MessageBox.Show(StringTable.GetString2(-1717063041), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
			else if (this.rgMode.EditValue.ToString().Equals(StringTable.GetString2(-1716778920)))
			{
				for (int index = 0; index < gridTable.Rows.Count; index++)
				{
					stockCode = BeepPlayer.ToText(gridTable.Rows[index][StringTable.GetString2(-1716777434)]);
					limit = BeepPlayer.ToDecimal(gridTable.Rows[index][StringTable.GetString2(-1716985780)]);
					if (this.transactionRepository.GetBalance(stockCode) > limit)
					{
						MessageBox.Show(StringTable.GetString2(-1717063041), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
		}

		// The mode picks three queries together: the select used for the table, the value sent as
		// -1716755260, and the query that lists what is already stored.
		if (this.rgMode.SelectedIndex.Equals(0))
		{
			this.selectQuery = StringTable.GetString2(-1716715332);
			this.insertQuery = StringTable.GetString2(-1716740956);
			existingQuery = StringTable.GetString2(-1717468504);
		}
		else
		{
			this.selectQuery = StringTable.GetString2(-1717025707);
			this.insertQuery = StringTable.GetString2(-1716722523);
			existingQuery = StringTable.GetString2(-1717465658);
		}

		this.database.Prepare(existingQuery);
		this.database.AddParameter(StringTable.GetString2(-1716738380), this.txtBranch.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716741106), this.periodDate);
		DataTable existing = null;
		// A positive result from Fill ends the save with nothing written.
		if (this.database.Fill(this.selectQuery, ref existing, true) > 0)
		{
			return;
		}
		// Stored rows whose code no longer appears in the table's first column are deleted. This
		// is how Remove and Clear reach the database, because those buttons only change the
		// in-memory table.
		foreach (DataRow existingRow in existing.Rows)
		{
			string existingCode = BeepPlayer.ToText(existingRow[StringTable.GetString2(-1716773040)]);
			if (BeepPlayer.FindRowIndex(this.itemTable, StringTable.GetString2(-1716732746), existingCode) == -1)
			{
				this.database.Prepare(PostgresAccess.ConnectionPhase.Delete, this.selectQuery);
				this.database.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), existingCode, string.Empty);
				try
				{
					this.database.Execute();
				}
				catch (DataException ex)
				{
					errors = errors + ex.Message + StringTable.GetString2(-1716765719);
					errorCount++;
					// The first failed delete stops further deletes, but the update and insert
					// loop below still runs; the error then shows at the end.
					break;
				}
			}
		}
		foreach (DataRow row in this.itemTable.Rows)
		{
			string seqNo = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
			processed++;
			// processed counts every row, including loaded ones that need no write, so progress
			// advances once per row.
			BeepPlayer.ReportProgress((decimal)this.itemTable.Rows.Count, processed, 20, 80);
			// Update-marker rows are matched on the first column, the code as loaded, while the
			// code column supplies the new value.
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716740405)]).Equals(StringTable.GetString2(-1716734730)))
			{
				this.database.Prepare(PostgresAccess.ConnectionPhase.Update, this.selectQuery);
				this.database.AddParameter(StringTable.GetString2(-1716773040), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]));
				this.database.AddParameter(StringTable.GetString2(-1716760423), this.txtBranch.EditValue);
				this.database.AddParameter(StringTable.GetString2(-1716755260), this.insertQuery);
				this.database.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
				this.database.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
				this.database.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
				this.database.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
				this.database.AddParameter(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]));
				this.database.AddParameter(StringTable.GetString2(-1717011160), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717011160)]));
				this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
				this.database.AddParameter(StringTable.GetString2(-1717011176), this.periodDate);
				this.database.AddParameter(StringTable.GetString2(-1716759777), Bootstrapper.LookupKeyA);
				this.database.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), seqNo, string.Empty);
				try
				{
					this.database.Execute();
					// Skips the insert check for a row that was just updated.
					continue;
				}
				catch (DataException ex)
				{
					errors = errors + ex.Message + StringTable.GetString2(-1716765719);
					errorCount++;
					// The first failed write stops the loop, and later rows are not sent.
					break;
				}
			}
			// Insert-marker rows also get Settings2.ActiveScope and carry no condition. Rows with
			// the loaded marker match neither test and are left untouched.
			if (BeepPlayer.ToText(row[StringTable.GetString2(-1716740405)]).Equals(StringTable.GetString2(-1716734726)))
			{
				this.database.Prepare(PostgresAccess.ConnectionPhase.Insert, this.selectQuery);
				this.database.AddParameter(StringTable.GetString2(-1716773040), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]));
				this.database.AddParameter(StringTable.GetString2(-1716760423), this.txtBranch.EditValue);
				this.database.AddParameter(StringTable.GetString2(-1716760337), Settings2.ActiveScope);
				this.database.AddParameter(StringTable.GetString2(-1716755260), this.insertQuery);
				this.database.AddParameter(StringTable.GetString2(-1716777468), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]));
				this.database.AddParameter(StringTable.GetString2(-1717011107), BeepPlayer.ToDateValue(row[StringTable.GetString2(-1717011107)]));
				this.database.AddParameter(StringTable.GetString2(-1716722494), BeepPlayer.ToText(row[StringTable.GetString2(-1716722494)]));
				this.database.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
				this.database.AddParameter(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]));
				this.database.AddParameter(StringTable.GetString2(-1717011160), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717011160)]));
				this.database.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
				this.database.AddParameter(StringTable.GetString2(-1717011176), this.periodDate);
				this.database.AddParameter(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
				try
				{
					this.database.Execute();
				}
				catch (DataException ex)
				{
					errors = errors + ex.Message + StringTable.GetString2(-1716765719);
					errorCount++;
					break;
				}
			}
		}

		if (errorCount == 0)
		{
			EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, this.txtBranch.EditValue.ToString(), StringTable.GetString2(-1717465881), string.Empty, string.Empty, EmptyMarker.AuditSeverity.Normal, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.UserName);
			BeepPlayer.SetProgress(100);
			// Browse is set before FetchData so the reload does not ask about discarding edits.
			this.editMode = BeepPlayer.EditMode.Browse;
			this.FetchData();
			// Runs after the reload, against the same branch and periodDate.
			this.ClearPeriodData();

			MessageBox.Show(StringTable.GetString2(-1716741780), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		// On error the edited rows stay in the grid, but with editMode in Browse a later reload or
		// close does not prompt.
		this.editMode = BeepPlayer.EditMode.Browse;
		ErrorReporter2.ShowError(StringTable.GetString2(-1716741810), errors);
	}

	private void RefreshLockState()
	{
		// Emptying the branch locks the form and runs InitializeData again, which also rebuilds
		// the table.
		if (this.txtBranch.Text.Trim().Equals(string.Empty))
		{
			this.SetLocked(true);
			this.InitializeData();
			return;
		}
		this.SetLocked(false);
	}

	private void ClearPeriodData()
	{
		// Runs two statements keyed on the branch (-1716736315) and periodDate. Exceptions from
		// either one are caught and dropped, so a failure here never reaches the user.
		string query = string.Empty;

		query = StringTable.GetString2(-1716968261);
		this.database.Prepare(query);
		this.database.AddParameter(StringTable.GetString2(-1716736315), this.txtBranch.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716741106), this.periodDate);
		try
		{
			this.database.Execute();
		}
		catch (Exception ex)
		{
			ex.ToString();
		}

		query = StringTable.GetString2(-1717465918);
		this.database.Prepare(query);
		this.database.AddParameter(StringTable.GetString2(-1716736315), this.txtBranch.EditValue);
		this.database.AddParameter(StringTable.GetString2(-1716741106), this.periodDate);

		try
		{
			// The clear audit record is written only when this second Execute returns 0.
			if (this.database.Execute() == 0)
			{
				EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Clear, string.Empty, StringTable.GetString2(-1717465221), string.Empty, string.Empty, EmptyMarker.AuditSeverity.Normal, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, this.UserName);
			}
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void btnBranchPicker_Click(object sender, EventArgs e)
	{
		ItemPickerForm4 picker = new ItemPickerForm4();
		// Only a picker result of 1 changes the branch. The lookup is reloaded first so the picked
		// code is in its list before EditValue is set.
		if (picker.ShowPicker() == 1)
		{
			this.lookupService.LoadLookupByCode(this.txtBranch, StringTable.GetString2(-1716759487));
			this.txtBranch.EditValue = picker.GetResult();
		}
	}

	private void txtBranch_EditValueChanged(object sender, EventArgs e)
	{
		// Order matters: the lock state may rebuild the table, FetchData then loads rows, and the
		// branch's supplier is read last.
		this.RefreshLockState();
		this.FetchData();
		this.LoadBranchSupplier(Convert.ToString(this.txtBranch.EditValue).Trim());
	}

	private void gvItems_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
	{
		// Stops the grid from showing its own message when ValidateRow sets e.Valid to false; the
		// column errors set there stay visible.
		e.ExceptionMode = ExceptionMode.NoAction;
	}

	private void gvItems_CellValueChanging(object sender, CellValueChangedEventArgs e)
	{
		object value = e.Value;
		string description = string.Empty;
		decimal amount = default(decimal);
		// Handles supplier edits on existing rows while they are being typed, filling the ref
		// column with the group name and the price column with the cached amount. The new-item row
		// is left to CellValueChanged.
		if (!this.gvItems.IsNewItemRow(e.RowHandle) && e.Column.FieldName.Equals(StringTable.GetString2(-1716722494)))
		{
			try
			{
				description = this.lookupBinder.LookupGroupName(value.ToString());
				amount = this.amountCache.GetAmount(description);
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), description);
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), amount);
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
		}
	}

	/// <summary>
	/// Moves the row's status marker: empty becomes the insert marker, and any other value except
	/// the insert marker becomes the update marker. For example, a loaded row whose quantity is
	/// edited turns into an update, a new row turns into an insert, and a second edit keeps it as
	/// an insert. An edit to the status column itself changes no marker but still marks the form
	/// modified.
	/// </summary>
	private void gvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
	{
		string check = string.Empty;
		object value = e.Value;
		string description = string.Empty;
		decimal amount = default(decimal);
		try
		{
			check = this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405)).ToString();
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		if (!e.Column.FieldName.Equals(StringTable.GetString2(-1716740405)))
		{
			if (e.Column.FieldName.Equals(StringTable.GetString2(-1716722494)))
			{
				// A supplier change also refills the ref and price columns, the same as in
				// CellValueChanging.
				description = this.lookupBinder.LookupGroupName(value.ToString());
				amount = this.amountCache.GetAmount(description);
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), description);
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), amount);
				if (check.Equals(string.Empty))
				{
					this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734726));
				}
				else if (!check.Equals(StringTable.GetString2(-1716734726)))
				{
					this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
				}
			}
			else if (check.Equals(string.Empty))
			{
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734726));
			}
			else if (!check.Equals(StringTable.GetString2(-1716734726)))
			{
				this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716740405), StringTable.GetString2(-1716734730));
			}
		}
		this.MarkModified();
	}

	private void gvItems_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
	{
		string fieldName = string.Empty;
		int    rowHandle = -1;
		string value     = string.Empty;
		string check     = string.Empty;
		try
		{
			// The row is taken as the first selected row, not from the event. If nothing is
			// selected, the catch leaves check empty, so the duplicate test runs.
			fieldName = this.gvItems.FocusedColumn.FieldName;
			rowHandle = this.gvItems.GetSelectedRows()[0];
			check = this.gvItems.GetRowCellValue(rowHandle, StringTable.GetString2(-1716740405)).ToString();
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		if (fieldName.Equals(StringTable.GetString2(-1716773040)))
		{
			try
			{
				value = e.Value.ToString().Trim();
			}
			catch (Exception ex)
			{
				ex.ToString();
			}
			if (!value.ToString().Trim().Equals(string.Empty))
			{
				// Untouched loaded rows skip the duplicate check; new rows and rows already marked
				// for insert or update are checked against the database.
				if (check.Equals(StringTable.GetString2(-1716734090)))
				{
					return;
				}
				// A CheckExists result of 1 rejects the typed code with StringText13 and keeps the
				// editor open.
				if (this.database.CheckExists(this.selectQuery, StringTable.GetString2(-1716773040), value) == 1)
				{
					e.ErrorText = DataValidationHelpers.StringText13;
					e.Valid = false;
				}
			}
		}
	}

	private void gvItems_InitNewRow(object sender, InitNewRowEventArgs e)
	{
		string fieldName = string.Empty;
		fieldName = this.gvItems.FocusedColumn.FieldName;
		// Negative handles are the new-item row. Only its first InitNewRow sets newRowStarted; a
		// real row handle clears it.
		if (e.RowHandle < 0)
		{
			if (!this.newRowStarted)
			{
				if (fieldName.Equals(StringTable.GetString2(-1716773040)))
				{
					this.SetRowEditing(false);
				}
				this.newRowStarted = true;
				return;
			}
		}
		else
		{
			this.newRowStarted = false;
		}
	}

	private void SetRowEditing(bool editing)
	{
	}

	private void gvItems_ValidateRow(object sender, ValidateRowEventArgs e)
	{
		string stockCode = string.Empty;
		string refNo = string.Empty;
		string supplier = string.Empty;
		object date = null;
		object chargeDate = null;
		GridColumn stockColumn = this.gvItems.Columns[StringTable.GetString2(-1716773040)];
		GridColumn dateColumn = this.gvItems.Columns[StringTable.GetString2(-1716777468)];
		GridColumn supplierColumn = this.gvItems.Columns[StringTable.GetString2(-1716722494)];
		GridColumn chargeDateColumn = this.gvItems.Columns[StringTable.GetString2(-1717011107)];
		try
		{
			refNo = Convert.ToString(this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)));
			stockCode = Convert.ToString(this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716773040)));
			date = this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777468));
			chargeDate = this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717011107));
			supplier = Convert.ToString(this.gvItems.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716722494)));
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		// A ref equal to Settings2.FixedQuoteCode forces the price column to 1 before the
		// required-field checks.
		if (refNo.Equals(Settings2.FixedQuoteCode))
		{
			this.gvItems.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), 1);
		}
		// Code, date, charge date and supplier are all required. Each empty one gets its own
		// column error, so several can show at once.
		if (stockCode.Trim().Equals(string.Empty))
		{
			this.gvItems.SetColumnError(stockColumn, DataValidationHelpers.StringText12);
			e.Valid = false;
		}
		if (date.ToString().Equals(string.Empty))
		{
			this.gvItems.SetColumnError(dateColumn, DataValidationHelpers.StringText14);
			e.Valid = false;
		}
		if (chargeDate.ToString().Equals(string.Empty))
		{
			this.gvItems.SetColumnError(chargeDateColumn, DataValidationHelpers.StringText15);
			e.Valid = false;
		}
		if (supplier.Trim().Equals(string.Empty))
		{
			this.gvItems.SetColumnError(supplierColumn, DataValidationHelpers.StringText16);
			e.Valid = false;
		}
		this.SetRowEditing(true);
		// After a new row is validated, the code column is made editable again for the next
		// new-item row.
		if (e.RowHandle < 0)
		{
			this.colStockCode.OptionsColumn.AllowEdit = true;
		}
		this.newRowStarted = false;
	}

	private void gvItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
	{
		// The code column is editable only on the new-item row, so an existing row keeps the code
		// that its update is matched on.
		if (e.FocusedRowHandle < 0)
		{
			this.colStockCode.OptionsColumn.AllowEdit = true;
			return;
		}
		this.colStockCode.OptionsColumn.AllowEdit = false;
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		// Hides progress both before and after, so a bar left by an earlier save or by an early
		// return does not stay on screen.
		BeepPlayer.HideProgress();
		this.SaveData();
		BeepPlayer.HideProgress();
	}

	private void btnRemove_Click(object sender, EventArgs e)
	{
		int    num = -1;
		string text = string.Empty;
		try
		{
			// Acts on the first selected row even though the grid allows multi-select; with no
			// selection, text stays empty and the method returns.
			num  = this.gvItems.GetSelectedRows()[0];
			text = this.gvItems.GetRowCellValue(num, StringTable.GetString2(-1716773040)).ToString();
		}
		catch (Exception ex)
		{
			ex.ToString();
		}
		if (text.Equals(string.Empty))
		{
			return;
		}
		if (this.rgMode.EditValue.ToString().Equals(StringTable.GetString2(-1716778644)))
		{
			// A result of 2 from either repository dialog cancels the removal.
			if (this.transactionRepository.LoadAndShowByMode(text, true, 0) == 2)
			{
				return;
			}
		}
		else if (this.rgMode.EditValue.ToString().Equals(StringTable.GetString2(-1716778920)) && this.transactionRepository.LoadAndShowSummary(text, true) == 2)
		{
			return;
		}
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1717468740), text), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// Removes the row only from the grid and table; the stored row is deleted at the next
			// SaveData by its delete pass. Removal does not pass through MarkModified.
			this.gvItems.DeleteRow(num);
		}
	}

	private void btnRefresh_Click(object sender, EventArgs e)
	{
		this.FetchData();
	}

	private void PeriodEntryForm_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Only Modified or New prompts; every other mode closes at once.
		if (this.editMode == BeepPlayer.EditMode.Modified || this.editMode == BeepPlayer.EditMode.New)
		{
			DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), string.Empty), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				this.SaveData();
				// After Yes the form saves but stays open, so the user must close it again.
				e.Cancel = true;
				return;
			}
			if (result == DialogResult.Cancel)
			{
				e.Cancel = true;
				return;
			}
			if (result == DialogResult.No)
			{
				// No discards the edits and lets the form close.
				this.editMode = BeepPlayer.EditMode.Browse;
			}
		}
		BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
	}
	
	private void btnImport_Click(object sender, EventArgs e)
	{
		ImportForm6 importForm = new ImportForm6(StringTable.GetString2(-1716759487));
		importForm.userName = this.UserName;
		importForm.ShowDialog();
		// Reloads only when a branch is set; FetchData can still ask about unsaved edits first.
		if (!this.txtBranch.Text.Trim().Equals(string.Empty))
		{
			this.FetchData();
		}
	}

	private void btnClear_Click(object sender, EventArgs e)
	{
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1717465251), this.txtBranch.Text), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
		{
			// Clears only the in-memory rows; the next save deletes their stored copies.
			this.itemTable.Rows.Clear();
		}
	}

	private void gvItems_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Turns off every grid context menu.
		e.Allow = false;
	}

	private void rgMode_SelectedIndexChanged(object sender, EventArgs e)
	{
		// FetchData may ask to keep edits, and on No it puts back the previous mode through
		// RestoreLoadedKey.
		this.FetchData();
	}

	private void txtBranch_Validated(object sender, EventArgs e)
	{
	}

	private void LoadBranchSupplier(string branchCode)
	{
		// Any non-empty first-row text becomes the branch supplier; anything else resets it.
		string text = this.lookupService.GetFirstRowText(branchCode);
		if (text != string.Empty)
		{
			this.branchSupplier = text;
			return;
		}
		this.branchSupplier = string.Empty;
	}

	private void btnReplaceSupplier_Click(object sender, EventArgs e)
	{
		// Five gates must pass in turn: a branch, at least one row, a known branch supplier, an
		// unlock dialog result of 1 and a final Yes.
		if (this.txtBranch.Text.Trim().Equals(string.Empty))
		{
			MessageBox.Show(StringTable.GetString2(-1717465339), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (this.itemTable.Rows.Count <= 0)
		{
			MessageBox.Show(StringTable.GetString2(-1717465368), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		if (this.branchSupplier == string.Empty)
		{
			MessageBox.Show(StringTable.GetString2(-1717465435) + this.txtBranch.Text + StringTable.GetString2(-1717079236), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		UnlockConfirmForm confirmForm = new UnlockConfirmForm(this.txtBranch.Text);
		if (confirmForm.ShowUnlockDialog() != 1)
		{
			return;
		}
		string supplierName = this.lookupBinder.LookupGroupName(this.branchSupplier);
		// The confirmation label is the supplier code, a separator and its group name.
		supplierName = this.branchSupplier + StringTable.GetString2(-1716777226) + supplierName;
		if (MessageBox.Show(string.Format(StringTable.GetString2(-1717465474) + this.txtBranch.Text + StringTable.GetString2(-1717465545) + supplierName + StringTable.GetString2(-1717465597), new object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
		{
			return;
		}
		foreach (DataRow row in this.itemTable.Rows)
		{
			// Rows are changed directly on the DataTable rather than through gvItems, so the
			// status marker is set here by hand: loaded rows become updates, and new rows keep
			// their insert marker.
			row[StringTable.GetString2(-1716722494)] = this.branchSupplier;
			if (row[StringTable.GetString2(-1716740405)].ToString().Equals(StringTable.GetString2(-1716734090)))
			{
				row[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
			}
		}
		MessageBox.Show(StringTable.GetString2(-1717465591), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}

	protected override void Dispose(bool disposing)
	{
		// Only managed components created by the designer are released here.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout and event wiring. rgMode's initial EditValue is the first item's value,
	/// which SaveData and btnRemove compare against; gvItems adds new rows at the bottom and allows
	/// multi-select.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodEntryForm));
		this.lblBranch = new DevExpress.XtraEditors.LabelControl();
		this.txtBranch = new DevExpress.XtraEditors.LookUpEdit();
		this.btnBranchPicker = new DevExpress.XtraEditors.SimpleButton();
		this.panelTop = new System.Windows.Forms.Panel();
		this.rgMode = new DevExpress.XtraEditors.RadioGroup();
		this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
		this.gridItems = new DevExpress.XtraGrid.GridControl();
		this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colStockCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
		this.colChargeDate = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoSupplier = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
		this.colRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
		this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repoQty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
		this.panelBottom = new System.Windows.Forms.Panel();
		this.btnClear = new DevExpress.XtraEditors.SimpleButton();
		this.lblStatus = new DevExpress.XtraEditors.LabelControl();
		this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
		this.panelButtons = new DevExpress.XtraEditors.PanelControl();
		this.btnImport = new DevExpress.XtraEditors.SimpleButton();
		this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
		this.panelClose = new System.Windows.Forms.Panel();
		this.btnClose = new DevExpress.XtraEditors.SimpleButton();
		this.btnSave = new DevExpress.XtraEditors.SimpleButton();
		this.btnReplaceSupplier = new DevExpress.XtraEditors.SimpleButton();
		((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).BeginInit();
		this.panelTop.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.rgMode.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repoDate)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repoDate.VistaTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repoSupplier)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repoPrice)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repoQty)).BeginInit();
		this.panelBottom.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
		this.panelButtons.SuspendLayout();
		this.panelClose.SuspendLayout();
		this.SuspendLayout();
		// 
		// lblBranch
		// 
		this.lblBranch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.lblBranch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblBranch.Location = new System.Drawing.Point(12, 15);
		this.lblBranch.Name = StringTable.GetString2(-1716683970);
		this.lblBranch.Size = new System.Drawing.Size(58, 13);
		this.lblBranch.TabIndex = 0;
		this.lblBranch.Text = StringTable.GetString2(-1716759469);
		// 
		// txtBranch
		// 
		this.txtBranch.Location = new System.Drawing.Point(72, 12);
		this.txtBranch.Name = StringTable.GetString2(-1716758301);
		this.txtBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.txtBranch.Properties.NullText = "";
		this.txtBranch.Size = new System.Drawing.Size(129, 20);
		this.txtBranch.TabIndex = 1;
		this.txtBranch.EditValueChanged += new System.EventHandler(this.txtBranch_EditValueChanged);
		this.txtBranch.Validated += new System.EventHandler(this.txtBranch_Validated);
		// 
		// btnBranchPicker
		// 
		this.btnBranchPicker.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716758315));
		this.btnBranchPicker.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.btnBranchPicker.Location = new System.Drawing.Point(205, 10);
		this.btnBranchPicker.Name = StringTable.GetString2(-1716758321);
		this.btnBranchPicker.Size = new System.Drawing.Size(28, 24);
		this.btnBranchPicker.TabIndex = 2;
		this.btnBranchPicker.TabStop = false;
		this.btnBranchPicker.Click += new System.EventHandler(this.btnBranchPicker_Click);
		// 
		// panelTop
		// 
		this.panelTop.Controls.Add(this.btnReplaceSupplier);
		this.panelTop.Controls.Add(this.rgMode);
		this.panelTop.Controls.Add(this.lblPeriod);
		this.panelTop.Controls.Add(this.txtBranch);
		this.panelTop.Controls.Add(this.lblBranch);
		this.panelTop.Controls.Add(this.btnBranchPicker);
		this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
		this.panelTop.Location = new System.Drawing.Point(0, 0);
		this.panelTop.Name = StringTable.GetString2(-1716754785);
		this.panelTop.Size = new System.Drawing.Size(781, 63);
		this.panelTop.TabIndex = 0;
		// 
		// rgMode
		// 
		this.rgMode.EditValue = StringTable.GetString2(-1716778644);
		this.rgMode.Location = new System.Drawing.Point(72, 36);
		this.rgMode.Name = StringTable.GetString2(-1717059524);
		this.rgMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.rgMode.Properties.Appearance.Options.UseBackColor = true;
		this.rgMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.rgMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716778644), StringTable.GetString2(-1716732919)),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716778920), StringTable.GetString2(-1716950033))});
		this.rgMode.Size = new System.Drawing.Size(312, 21);
		this.rgMode.TabIndex = 7;
		this.rgMode.SelectedIndexChanged += new System.EventHandler(this.rgMode_SelectedIndexChanged);
		// 
		// lblPeriod
		// 
		this.lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblPeriod.Location = new System.Drawing.Point(357, 16);
		this.lblPeriod.Name = StringTable.GetString2(-1716750303);
		this.lblPeriod.Size = new System.Drawing.Size(386, 13);
		this.lblPeriod.TabIndex = 3;
		this.lblPeriod.Text = StringTable.GetString2(-1716780676);
		// 
		// gridItems
		// 
		this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gridItems.Location = new System.Drawing.Point(0, 63);
		this.gridItems.MainView = this.gvItems;
		this.gridItems.Name = StringTable.GetString2(-1716756042);
		this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
		this.repoQty,
		this.repoSupplier,
		this.repoPrice,
		this.repoDate});
		this.gridItems.Size = new System.Drawing.Size(781, 363);
		this.gridItems.TabIndex = 1;
		this.gridItems.TabStop = false;
		this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		this.gvItems});
		// 
		// gvItems
		// 
		this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.colSeqNo,
		this.colCheck,
		this.colStockCode,
		this.colDate,
		this.colChargeDate,
		this.colSupplier,
		this.colRefNo,
		this.colPrice,
		this.colQty});
		this.gvItems.GridControl = this.gridItems;
		this.gvItems.Name = StringTable.GetString2(-1716756039);
		this.gvItems.OptionsSelection.MultiSelect = true;
		this.gvItems.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
		this.gvItems.OptionsView.ShowGroupPanel = false;
		this.gvItems.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvItems_PopupMenuShowing);
		this.gvItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanged);
		this.gvItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvItems_CellValueChanging);
		this.gvItems.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvItems_InvalidRowException);
		this.gvItems.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvItems_ValidateRow);
		this.gvItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvItems_ValidatingEditor);
		this.gvItems.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvItems_InitNewRow);
		this.gvItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvItems_FocusedRowChanged);
		// 
		// colSeqNo
		// 
		this.colSeqNo.Caption = StringTable.GetString2(-1716734353);
		this.colSeqNo.FieldName = StringTable.GetString2(-1716732746);
		this.colSeqNo.Name = StringTable.GetString2(-1716734369);
		this.colSeqNo.Width = 32;
		// 
		// colCheck
		// 
		this.colCheck.Caption = StringTable.GetString2(-1716734387);
		this.colCheck.FieldName = StringTable.GetString2(-1716740405);
		this.colCheck.Name = StringTable.GetString2(-1716734402);
		this.colCheck.Width = 30;
		// 
		// colStockCode
		// 
		this.colStockCode.AppearanceHeader.Options.UseTextOptions = true;
		this.colStockCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colStockCode.Caption = StringTable.GetString2(-1716756053);
		this.colStockCode.FieldName = StringTable.GetString2(-1716773040);
		this.colStockCode.Name = StringTable.GetString2(-1716732790);
		this.colStockCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colStockCode.OptionsFilter.AllowAutoFilter = false;
		this.colStockCode.OptionsFilter.AllowFilter = false;
		this.colStockCode.Visible = true;
		this.colStockCode.VisibleIndex = 0;
		this.colStockCode.Width = 140;
		// 
		// colDate
		// 
		this.colDate.AppearanceCell.Options.UseTextOptions = true;
		this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colDate.AppearanceHeader.Options.UseTextOptions = true;
		this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colDate.Caption = StringTable.GetString2(-1716756087);
		this.colDate.ColumnEdit = this.repoDate;
		this.colDate.FieldName = StringTable.GetString2(-1716777468);
		this.colDate.Name = StringTable.GetString2(-1716732808);
		this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colDate.OptionsFilter.AllowAutoFilter = false;
		this.colDate.OptionsFilter.AllowFilter = false;
		this.colDate.Visible = true;
		this.colDate.VisibleIndex = 1;
		this.colDate.Width = 94;
		// 
		// repoDate
		// 
		this.repoDate.AutoHeight = false;
		this.repoDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.repoDate.Name = StringTable.GetString2(-1717072149);
		this.repoDate.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
		// 
		// colChargeDate
		// 
		this.colChargeDate.AppearanceCell.Options.UseTextOptions = true;
		this.colChargeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colChargeDate.AppearanceHeader.Options.UseTextOptions = true;
		this.colChargeDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colChargeDate.Caption = StringTable.GetString2(-1717045534);
		this.colChargeDate.ColumnEdit = this.repoDate;
		this.colChargeDate.FieldName = StringTable.GetString2(-1717011107);
		this.colChargeDate.Name = StringTable.GetString2(-1717045551);
		this.colChargeDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colChargeDate.OptionsFilter.AllowAutoFilter = false;
		this.colChargeDate.OptionsFilter.AllowFilter = false;
		this.colChargeDate.Visible = true;
		this.colChargeDate.VisibleIndex = 2;
		this.colChargeDate.Width = 98;
		// 
		// colSupplier
		// 
		this.colSupplier.AppearanceHeader.Options.UseTextOptions = true;
		this.colSupplier.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colSupplier.Caption = StringTable.GetString2(-1716777160);
		this.colSupplier.ColumnEdit = this.repoSupplier;
		this.colSupplier.FieldName = StringTable.GetString2(-1716722494);
		this.colSupplier.Name = StringTable.GetString2(-1717468874);
		this.colSupplier.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colSupplier.OptionsFilter.AllowAutoFilter = false;
		this.colSupplier.OptionsFilter.AllowFilter = false;
		this.colSupplier.Visible = true;
		this.colSupplier.VisibleIndex = 3;
		this.colSupplier.Width = 132;
		// 
		// repoSupplier
		// 
		this.repoSupplier.AutoHeight = false;
		this.repoSupplier.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.repoSupplier.Name = StringTable.GetString2(-1717468890);
		this.repoSupplier.NullText = "";
		// 
		// colRefNo
		// 
		this.colRefNo.AppearanceHeader.Options.UseTextOptions = true;
		this.colRefNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colRefNo.Caption = StringTable.GetString2(-1716753098);
		this.colRefNo.FieldName = StringTable.GetString2(-1716777607);
		this.colRefNo.Name = StringTable.GetString2(-1717045553);
		this.colRefNo.OptionsColumn.AllowEdit = false;
		this.colRefNo.OptionsColumn.AllowFocus = false;
		this.colRefNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colRefNo.OptionsFilter.AllowAutoFilter = false;
		this.colRefNo.OptionsFilter.AllowFilter = false;
		this.colRefNo.Visible = true;
		this.colRefNo.VisibleIndex = 4;
		this.colRefNo.Width = 79;
		// 
		// colPrice
		// 
		this.colPrice.AppearanceCell.Options.UseTextOptions = true;
		this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
		this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colPrice.Caption = StringTable.GetString2(-1716760370);
		this.colPrice.ColumnEdit = this.repoPrice;
		this.colPrice.FieldName = StringTable.GetString2(-1716778545);
		this.colPrice.Name = StringTable.GetString2(-1716735709);
		this.colPrice.OptionsColumn.AllowEdit = false;
		this.colPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colPrice.OptionsColumn.ReadOnly = true;
		this.colPrice.OptionsFilter.AllowAutoFilter = false;
		this.colPrice.OptionsFilter.AllowFilter = false;
		this.colPrice.Visible = true;
		this.colPrice.VisibleIndex = 5;
		this.colPrice.Width = 70;
		// 
		// repoPrice
		// 
		this.repoPrice.AutoHeight = false;
		this.repoPrice.Name = StringTable.GetString2(-1716735726);
		// 
		// colQty
		// 
		this.colQty.AppearanceCell.Options.UseTextOptions = true;
		this.colQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
		this.colQty.AppearanceHeader.Options.UseTextOptions = true;
		this.colQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.colQty.Caption = StringTable.GetString2(-1716760397);
		this.colQty.ColumnEdit = this.repoQty;
		this.colQty.FieldName = StringTable.GetString2(-1717011160);
		this.colQty.Name = StringTable.GetString2(-1717468909);
		this.colQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
		this.colQty.OptionsFilter.AllowAutoFilter = false;
		this.colQty.OptionsFilter.AllowFilter = false;
		this.colQty.Visible = true;
		this.colQty.VisibleIndex = 6;
		this.colQty.Width = 147;
		// 
		// repoQty
		// 
		this.repoQty.AutoHeight = false;
		this.repoQty.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.repoQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.repoQty.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.repoQty.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.repoQty.Name = StringTable.GetString2(-1717468915);
		// 
		// panelBottom
		// 
		this.panelBottom.Controls.Add(this.btnClear);
		this.panelBottom.Controls.Add(this.lblStatus);
		this.panelBottom.Controls.Add(this.btnRemove);
		this.panelBottom.Controls.Add(this.panelButtons);
		this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelBottom.Location = new System.Drawing.Point(0, 426);
		this.panelBottom.Name = StringTable.GetString2(-1716754861);
		this.panelBottom.Size = new System.Drawing.Size(781, 70);
		this.panelBottom.TabIndex = 2;
		// 
		// btnClear
		// 
		this.btnClear.Location = new System.Drawing.Point(93, 3);
		this.btnClear.Name = StringTable.GetString2(-1717468934);
		this.btnClear.Size = new System.Drawing.Size(123, 23);
		this.btnClear.TabIndex = 1;
		this.btnClear.TabStop = false;
		this.btnClear.Text = StringTable.GetString2(-1717466689);
		this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
		// 
		// lblStatus
		// 
		this.lblStatus.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblStatus.Appearance.ForeColor = System.Drawing.Color.Firebrick;
		this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.lblStatus.Location = new System.Drawing.Point(222, 9);
		this.lblStatus.Name = StringTable.GetString2(-1716764204);
		this.lblStatus.Size = new System.Drawing.Size(550, 13);
		this.lblStatus.TabIndex = 2;
		this.lblStatus.Text = StringTable.GetString2(-1716780676);
		this.lblStatus.Visible = false;
		// 
		// btnRemove
		// 
		this.btnRemove.Location = new System.Drawing.Point(6, 3);
		this.btnRemove.Name = StringTable.GetString2(-1716734164);
		this.btnRemove.Size = new System.Drawing.Size(81, 23);
		this.btnRemove.TabIndex = 0;
		this.btnRemove.TabStop = false;
		this.btnRemove.Text = StringTable.GetString2(-1716734201);
		this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
		// 
		// panelButtons
		// 
		this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelButtons.Controls.Add(this.btnImport);
		this.panelButtons.Controls.Add(this.btnRefresh);
		this.panelButtons.Controls.Add(this.panelClose);
		this.panelButtons.Controls.Add(this.btnSave);
		this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.panelButtons.Location = new System.Drawing.Point(0, 34);
		this.panelButtons.Name = StringTable.GetString2(-1716756770);
		this.panelButtons.Size = new System.Drawing.Size(781, 36);
		this.panelButtons.TabIndex = 3;
		// 
		// btnImport
		// 
		this.btnImport.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716597700));
		this.btnImport.Location = new System.Drawing.Point(244, 6);
		this.btnImport.Name = StringTable.GetString2(-1716597738);
		this.btnImport.Size = new System.Drawing.Size(102, 24);
		this.btnImport.TabIndex = 2;
		this.btnImport.Text = StringTable.GetString2(-1716597754);
		this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
		// 
		// btnRefresh
		// 
		this.btnRefresh.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716776445));
		this.btnRefresh.Location = new System.Drawing.Point(96, 6);
		this.btnRefresh.Name = StringTable.GetString2(-1716765406);
		this.btnRefresh.Size = new System.Drawing.Size(84, 24);
		this.btnRefresh.TabIndex = 1;
		this.btnRefresh.Text = StringTable.GetString2(-1716773378);
		this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
		// 
		// panelClose
		// 
		this.panelClose.Controls.Add(this.btnClose);
		this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
		this.panelClose.Location = new System.Drawing.Point(679, 0);
		this.panelClose.Name = StringTable.GetString2(-1716756846);
		this.panelClose.Size = new System.Drawing.Size(102, 36);
		this.panelClose.TabIndex = 3;
		// 
		// btnClose
		// 
		this.btnClose.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716754737));
		this.btnClose.Location = new System.Drawing.Point(12, 6);
		this.btnClose.Name = StringTable.GetString2(-1716754758);
		this.btnClose.Size = new System.Drawing.Size(84, 24);
		this.btnClose.TabIndex = 0;
		this.btnClose.Text = StringTable.GetString2(-1716754773);
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// btnSave
		// 
		this.btnSave.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1716773406));
		this.btnSave.Location = new System.Drawing.Point(6, 6);
		this.btnSave.Name = StringTable.GetString2(-1716764821);
		this.btnSave.Size = new System.Drawing.Size(84, 24);
		this.btnSave.TabIndex = 0;
		this.btnSave.Text = StringTable.GetString2(-1716764837);
		this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
		// 
		// btnReplaceSupplier
		// 
		this.btnReplaceSupplier.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString2(-1717466731));
		this.btnReplaceSupplier.Location = new System.Drawing.Point(239, 10);
		this.btnReplaceSupplier.Name = StringTable.GetString2(-1717466738);
		this.btnReplaceSupplier.Size = new System.Drawing.Size(107, 24);
		this.btnReplaceSupplier.TabIndex = 8;
		this.btnReplaceSupplier.Text = StringTable.GetString2(-1717466755);
		this.btnReplaceSupplier.Click += new System.EventHandler(this.btnReplaceSupplier_Click);
		// 
		// PeriodEntryForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(781, 496);
		this.Controls.Add(this.gridItems);
		this.Controls.Add(this.panelBottom);
		this.Controls.Add(this.panelTop);
		this.Name = StringTable.GetString2(-1717466773);
		this.Text = StringTable.GetString2(-1717466792);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PeriodEntryForm_FormClosing);
		this.Load += new System.EventHandler(this.PeriodEntryForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).EndInit();
		this.panelTop.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.rgMode.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repoDate.VistaTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repoDate)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repoSupplier)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repoPrice)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repoQty)).EndInit();
		this.panelBottom.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
		this.panelButtons.ResumeLayout(false);
		this.panelClose.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}

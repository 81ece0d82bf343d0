/*
 * Shows an account's ledger for a chosen month or whole year and branch, with an opening balance,
 * a running balance on each row and period totals, and passes the result to a print preview. On
 * Load, InitializeForm fills the period and branch selectors. Shown may then run LoadLedger once
 * for an account given to the constructor. LoadLedger runs two parameterized queries through
 * PostgresAccess: the first is summed into an opening balance and the second fills ledgerTable,
 * which the grid shows. Editing any criterion sets criteriaChanged, only a completed LoadLedger
 * clears it, and printing is refused while it is set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace welsaLio
{
	/// <summary>
	/// Each instance builds its own database and lookup helpers from SharedState.CurrentSession, so
	/// the form works against whatever session is current when it is created.
	/// </summary>
	public sealed class LedgerReportForm : XtraForm
	{
		private PriceCalculator2 priceCalculator;

		private LookupService lookupService;

		private Bootstrapper bootstrapper;

		private RecordLookup recordLookup;

		private PostgresAccess database;

		/// <summary>
		/// Container handed to QueryResultForm; PrepareReportData empties and refills it on every
		/// print.
		/// </summary>
		private DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

		/// <summary>
		/// Result of the last LoadLedger. It is reset to null at the start of every load and stays
		/// null unless the load gets past the account check and both queries.
		/// </summary>
		private DataTable ledgerTable;

		/// <summary>
		/// Account and branch supplied by a constructor; an empty account means the form opens
		/// without an automatic load.
		/// </summary>
		private string initialAccountCode = string.Empty;

		private string initialBranch = string.Empty;

		/// <summary>
		/// Guards LedgerReportForm_Shown so the automatic first load runs at most once per form.
		/// </summary>
		private bool initialLoadDone;

		/// <summary>
		/// Set by any edit of account, month, year or branch and by a picker selection. Cleared
		/// only at the end of a LoadLedger that reaches the grid.
		/// </summary>
		private bool criteriaChanged;

		/// <summary>
		/// -1 keeps today's month; 13 selects the extra month-list item that LoadLedger treats as
		/// the whole year.
		/// </summary>
		private int initialMonth = -1;

		private IContainer components;

		private TextEdit accountCodeEdit;

		private LabelControl accountCodeLabel;

		private SimpleButton browseAccountButton;

		private TextEdit accountNameEdit;

		private LabelControl periodLabel;

		private SpinEdit yearSpin;

		private ComboBoxEdit monthCombo;

		private PanelControl bottomPanel;

		private SimpleButton closeButton;

		private PanelControl topPanel;

		private GridControl grid;

		private GridView gridView;

		private GridColumn voucherNoColumn;

		private GridColumn dateColumn;

		private GridColumn voucherTypeColumn;

		private GridColumn voucherTypeNameColumn;

		private GridColumn receiptColumn;

		private GridColumn paymentColumn;

		private GridColumn balanceColumn;

		private SimpleButton viewButton;

		private LabelControl branchLabel;

		private ComboBoxEdit branchCombo;

		private GridColumn codeColumn;

		private TextEdit totalReceiptEdit;

		private LabelControl totalReceiptLabel;

		private TextEdit totalPaymentEdit;

		private LabelControl totalPaymentLabel;

		private TextEdit closingBalanceEdit;

		private LabelControl closingBalanceLabel;

		private TextEdit openingBalanceEdit;

		private LabelControl openingBalanceLabel;

		private SimpleButton exportButton;

		private SimpleButton printButton;

		private GridColumn noteColumn;

		private SimpleButton openVoucherButton;

		private GridColumn statusColumn;

		private GridColumn remarkColumn;

		/// <summary>
		/// Opens empty: the user enters the account and period, then presses View.
		/// </summary>
		public LedgerReportForm()
		{
			this.InitializeComponent();
			this.database = new PostgresAccess(SharedState.CurrentSession);
			this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
			this.lookupService = new LookupService(SharedState.CurrentSession);
			this.recordLookup = new RecordLookup(SharedState.CurrentSession);
			this.bootstrapper = new Bootstrapper();
			this.initialLoadDone = false;
		}

		/// <summary>
		/// Preselects account and branch; LedgerReportForm_Shown then loads the ledger for today's
		/// month, which InitializeForm selects.
		/// </summary>
		public LedgerReportForm(string accountCode, string branch)
		{
			this.InitializeComponent();
			this.database = new PostgresAccess(SharedState.CurrentSession);
			this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
			this.lookupService = new LookupService(SharedState.CurrentSession);
			this.recordLookup = new RecordLookup(SharedState.CurrentSession);
			this.bootstrapper = new Bootstrapper();
			this.initialAccountCode = accountCode;
			this.initialBranch = branch;
			this.initialLoadDone = false;
		}

		/// <summary>
		/// Like the two-argument overload, but also preselects the month: 13 picks the whole-year
		/// item and values above 13 are ignored.
		/// </summary>
		public LedgerReportForm(string accountCode, string branch, int month)
		{
			this.InitializeComponent();
			this.database = new PostgresAccess(SharedState.CurrentSession);
			this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
			this.lookupService = new LookupService(SharedState.CurrentSession);
			this.recordLookup = new RecordLookup(SharedState.CurrentSession);
			this.bootstrapper = new Bootstrapper();
			this.initialAccountCode = accountCode;
			this.initialBranch = branch;
			this.initialMonth = month;
			this.initialLoadDone = false;
		}

		/// <summary>
		/// Runs on Load, after the constructor fields are set and before Shown. The item appended
		/// after BeepPlayer.FillMonths is the text LoadLedger compares against to switch to
		/// whole-year mode, so both places must use the same string.
		/// </summary>
		private void InitializeForm()
		{
			BeepPlayer.FillMonths(this.monthCombo);
			this.monthCombo.EditValue = BeepPlayer.GetMonthName(DateTime.Today.Month);
			this.monthCombo.Properties.Items.Add(StringTable.GetString2(-1716732049));
			this.monthCombo.Properties.DropDownRows = 13;
			// -1 leaves today's month; 13 selects the appended item; 0 through 12 are passed to
			// BeepPlayer.GetMonthName; any value above 13 fails both tests and also leaves today's
			// month.
			if (this.initialMonth >= 0)
			{
				if (this.initialMonth == 13)
				{
					this.monthCombo.EditValue = StringTable.GetString2(-1716732049);
				}
				else if (this.initialMonth <= 13)
				{
					this.monthCombo.EditValue = BeepPlayer.GetMonthName(this.initialMonth);
				}
			}
			this.yearSpin.Value = DateTime.Today.Year;
			// The item appended after the branch list is the one every GetBranchFilter method
			// tests for. While it is shown, the branch-dependent fragments are left out of the SQL
			// text, but the branch value is still bound as a parameter.
			this.lookupService.FillComboWithEnable(this.branchCombo, true);
			this.branchCombo.Properties.Items.Add(StringTable.GetString2(-1716737851));
			BeepPlayer.FormatAmount(this.receiptColumn);
			BeepPlayer.FormatAmount(this.paymentColumn);
			BeepPlayer.FormatAmount(this.balanceColumn);
			BeepPlayer.FormatAmount(this.closingBalanceEdit, true);
			BeepPlayer.FormatAmount(this.openingBalanceEdit, true);
			BeepPlayer.FormatAmount(this.totalPaymentEdit, true);
			BeepPlayer.FormatAmount(this.totalReceiptEdit, true);
			BeepPlayer.ApplyStyle(this.gridView);
			// A blank or whitespace-only branch leaves branchCombo as FillComboWithEnable left it.
			if (!this.initialBranch.Trim().Equals(string.Empty))
			{
				this.branchCombo.EditValue = this.initialBranch;
			}
			// Either condition alone disables export, and nothing in this form enables it again.
			if (!Settings2.ShowFooter)
			{
				this.exportButton.Enabled = false;
			}
			if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Limited)
			{
				this.exportButton.Enabled = false;
			}
		}

		/// <summary>
		/// The typed code is passed in as starting search text. Only a ShowPicker result of 1
		/// copies the chosen id and description; any other result leaves both boxes unchanged.
		/// </summary>
		private void BrowseAccountButton_Click(object sender, EventArgs e)
		{
			LookupForm picker = new LookupForm(true, true, true, true, false, false, BeepPlayer.SearchMode.All, string.Empty);
			picker.SetPrefillText(this.accountCodeEdit.Text);
			if (picker.ShowPicker() == 1)
			{
				this.accountCodeEdit.Text = picker.GetSelectedId();
				this.accountNameEdit.Text = picker.GetSelectedDescription();
				this.criteriaChanged = true;
			}
		}

		/// <summary>
		/// Resolves the typed code through RecordLookup.LoadLookupRow, which fills its ref
		/// arguments. Results 0 and 1 both count as found: the box is rewritten with the returned
		/// code and the name is shown. Any other result clears the name but keeps the typed code,
		/// so LoadLedger would still run with it.
		/// </summary>
		private void LoadAccountName()
		{
			decimal num = default(decimal);
			string code = string.Empty;
			string shortName = string.Empty;
			string name = string.Empty;
			string group = string.Empty;
			string extra1 = string.Empty;
			string extra2 = string.Empty;
			string searchText = this.accountCodeEdit.Text;
			string text = string.Empty;
			int result = this.recordLookup.LoadLookupRow(searchText, ref code, ref shortName, ref name, ref group, ref num, ref extra1, ref extra2, ref text);
			if (result == 0 || result == 1)
			{
				this.accountCodeEdit.Text = code;
				this.accountNameEdit.Text = name;
			}
			else
			{
				this.accountNameEdit.Text = string.Empty;
			}
		}

		/// <summary>
		/// GetBranchFilter1 through GetBranchFilter8 share one rule. Each returns a fixed SQL
		/// fragment when branchCombo's text differs from the item appended in InitializeForm, and
		/// an empty string otherwise.
		/// </summary>
		private string GetBranchFilter1()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573744);
			}
			return result;
		}

		private string GetBranchFilter2()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573790);
			}
			return result;
		}

		private string GetBranchFilter3()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573834);
			}
			return result;
		}

		private string GetBranchFilter4()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573864);
			}
			return result;
		}

		private string GetBranchFilter5()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573911);
			}
			return result;
		}

		private string GetBranchFilter6()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716573956);
			}
			return result;
		}

		private string GetBranchFilter7()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716574006);
			}
			return result;
		}

		private string GetBranchFilter8()
		{
			string result = string.Empty;
			if (!this.branchCombo.Text.Equals(StringTable.GetString2(-1716737851)))
			{
				result = result + StringTable.GetString2(-1716574053);
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the ledger in three stages: work out the period and the opening-balance cutoff,
		/// sum the first query into the opening balance, then fill ledgerTable from the second
		/// query and walk it for running balances and totals. An early return leaves the totals
		/// boxes and the grid's previous data source in place.
		/// </summary>
		private void LoadLedger()
		{
			int selectedYear = 0;
			int selectedMonth = 0;
			int previousMonth = 0;
			int previousYear = 0;
			decimal balance = default(decimal);
			DateTime periodStart;
			DateTime periodEnd;
			DateTime dateTime2;
			// Whole-year mode ends on 31 December at 23:59:59.999 of the chosen year. The start
			// moves to a configured month when the year is the last or first configured year, and
			// EndYear is tested first if both match. Example: 2023, outside both, gives 2023-01-01
			// to 2023-12-31 23:59:59.999.
			if (this.monthCombo.Text.Equals(StringTable.GetString2(-1716732049)))
			{
				this.ledgerTable = null;
				selectedMonth = 1;
				selectedYear = Convert.ToInt32(this.yearSpin.Value);
				previousYear = selectedYear - 1;
				previousMonth = 12;
				if (selectedYear == Settings2.EndYear)
				{
					periodStart = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
				}
				else if (selectedYear == Settings2.StartYear)
				{
					periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
				}
				else
				{
					periodStart = new DateTime(selectedYear, selectedMonth, 1);
				}
				periodEnd = new DateTime(selectedYear, 12, 1);
				dateTime2 = periodEnd.AddMonths(1);
				periodEnd = dateTime2.AddMilliseconds(-1.0);
			}
			else
			{
				selectedMonth = BeepPlayer.GetMonthNumber(this.monthCombo.Text);
				selectedYear = Convert.ToInt32(this.yearSpin.Value);
				this.ledgerTable = null;
				// January rolls back to December of the year before, so 1/2024 gives 12/2023. The
				// pair is used only as query parameters.
				if (selectedMonth == 1)
				{
					previousYear = selectedYear - 1;
					previousMonth = 12;
				}
				else
				{
					previousYear = selectedYear;
					previousMonth = selectedMonth - 1;
				}
				// Month mode covers the whole month. Adding one month and stepping back 1 ms lands
				// on the last instant whatever the month's length: March 2024 gives 2024-03-01
				// 00:00 to 2024-03-31 23:59:59.999.
				periodStart = new DateTime(selectedYear, selectedMonth, 1);
				periodEnd = new DateTime(selectedYear, selectedMonth, 1);
				dateTime2 = periodEnd.AddMonths(1);
				periodEnd = dateTime2.AddMilliseconds(-1.0);
			}
			// dateTo is the last second of the day before the period starts: a period from
			// 2024-03-01 gives 2024-02-29 23:59:59. It is bound next to openingDate in the
			// opening-balance query.
			DateTime openingDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
			dateTime2 = periodStart.AddDays(-1.0);
			int year = dateTime2.Year;
			dateTime2 = periodStart.AddDays(-1.0);
			int month = dateTime2.Month;
			dateTime2 = periodStart.AddDays(-1.0);
			DateTime dateTo = new DateTime(year, month, dateTime2.Day, 23, 59, 59);
			// In the first configured year, whole-year mode or the opening month sets dateTo to
			// openingDate, so the cutoff is never earlier than openingDate. In whole-year mode
			// selectedMonth is 1, so the second test also matches when the opening month is
			// January.
			if (selectedYear == Settings2.StartYear)
			{
				if (this.monthCombo.Text.Equals(StringTable.GetString2(-1716732049)))
				{
					dateTo = openingDate;
				}
				if (selectedMonth == Settings2.OpeningMonth)
				{
					dateTo = openingDate;
				}
			}
			// This check runs after ledgerTable was cleared, so a blank account leaves it null
			// until the next successful load.
			if (this.accountCodeEdit.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show(StringTable.GetString2(-1716574111), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.accountCodeEdit.Focus();
				return;
			}
			// The opening-balance query text is built from StringTable fragments,
			// LocaleAliasTable.BuildAliasEntry alias entries and the branch filters.
			// GetBranchFilter3 and GetBranchFilter6 each appear twice.
			string text = StringTable.GetString2(-1716574131) + this.GetBranchFilter7() + StringTable.GetString2(-1716573491) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter1() + StringTable.GetString2(-1716570842) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716570218) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716570622) + this.GetBranchFilter3() + StringTable.GetString2(-1716571671) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716572065) + this.GetBranchFilter3() + StringTable.GetString2(-1716572122) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716571475) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter1() + StringTable.GetString2(-1716568791) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716568215) + this.GetBranchFilter4() + StringTable.GetString2(-1716568576) + this.GetBranchFilter5() + StringTable.GetString2(-1716569924) + this.GetBranchFilter6() + StringTable.GetString2(-1716569247) + this.GetBranchFilter6() + StringTable.GetString2(-1716736254);
			this.database.Prepare(text);
			// Six values are bound: branch, account code, openingDate, dateTo, previous month and
			// previous year.
			this.database.AddParameter(StringTable.GetString2(-1716780076), this.branchCombo.EditValue);
			this.database.AddParameter(StringTable.GetString2(-1716724850), this.accountCodeEdit.EditValue);
			this.database.AddParameter(StringTable.GetString2(-1716755217), openingDate);
			this.database.AddParameter(StringTable.GetString2(-1716774203), dateTo);
			this.database.AddParameter(StringTable.GetString2(-1716736332), previousMonth);
			this.database.AddParameter(StringTable.GetString2(-1716736327), previousYear);
			DataTable openingTable = null;
			// A nonzero result from Fill means the load failed. The method then returns with
			// ledgerTable still null, so printing reports that there is no data.
			if (this.database.Fill(StringTable.GetString2(-1716569573), ref openingTable, true) > 0)
			{
				return;
			}
			// The opening balance is one column summed over every returned row; no rows leaves it
			// at zero.
			foreach (DataRow dataRow in openingTable.Rows)
			{
				balance += BeepPlayer.ToDecimal(dataRow[StringTable.GetString2(-1716778572)]);
			}
			decimal openingBalance = balance;
			// The period query reuses the same alias entries and filter helpers with different
			// fragments, and binds only account, period start, period end and branch.
			text = StringTable.GetString2(-1716569591) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter1() + StringTable.GetString2(-1716583412) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716582832) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716570622) + this.GetBranchFilter3() + StringTable.GetString2(-1716584288) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1716583696) + this.GetBranchFilter3() + StringTable.GetString2(-1716583738) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716581080) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter1() + StringTable.GetString2(-1716580485) + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1716570831) + this.GetBranchFilter2() + StringTable.GetString2(-1716581988) + this.GetBranchFilter4() + StringTable.GetString2(-1716581385) + this.GetBranchFilter5() + StringTable.GetString2(-1716581786) + this.GetBranchFilter6() + StringTable.GetString2(-1716579061) + this.GetBranchFilter6() + StringTable.GetString2(-1716737756);
			this.database.Prepare(text);
			this.database.AddParameter(StringTable.GetString2(-1716724850), this.accountCodeEdit.EditValue);
			this.database.AddParameter(StringTable.GetString2(-1716755217), periodStart);
			this.database.AddParameter(StringTable.GetString2(-1716774203), periodEnd);
			this.database.AddParameter(StringTable.GetString2(-1716780076), this.branchCombo.EditValue);
			this.ledgerTable = null;
			if (this.database.Fill(StringTable.GetString2(-1716578428), ref this.ledgerTable, true) > 0)
			{
				return;
			}
			// The running-balance column is added on the client, under the field name that
			// balanceColumn binds to.
			this.ledgerTable.Columns.Add(StringTable.GetString2(-1716775270), typeof(decimal));
			// An extra first row holds the opening balance, with an empty voucher number and a
			// fixed type string, so the grid and the report start from it.
			DataRow dataRow2 = this.ledgerTable.NewRow();
			dataRow2[StringTable.GetString2(-1716773040)] = string.Empty;
			dataRow2[StringTable.GetString2(-1716755260)] = StringTable.GetString2(-1716737817);
			dataRow2[StringTable.GetString2(-1716775270)] = balance;
			this.ledgerTable.Rows.InsertAt(dataRow2, 0);
			decimal totalReceipts = default(decimal);
			decimal totalPayments = default(decimal);
			// Walks every row, the inserted one included, carrying the balance forward. A positive
			// receipt is added and that row's payment is not subtracted; otherwise the payment is
			// subtracted. Example: opening 100, a receipt of 50 gives 150, then a payment of 30
			// gives 120. The totals add every receipt and payment either way.
			foreach (DataRow dataRow3 in this.ledgerTable.Rows)
			{
				string voucherType = BeepPlayer.ToText(dataRow3[StringTable.GetString2(-1716755260)]);
				decimal receipt = BeepPlayer.ToDecimal(dataRow3[StringTable.GetString2(-1716737810)]);
				decimal payment = BeepPlayer.ToDecimal(dataRow3[StringTable.GetString2(-1716737838)]);
				balance = ((!(receipt > decimal.Zero)) ? (balance - payment) : (balance + receipt));
				totalReceipts += receipt;
				totalPayments += payment;
				// Fills the column voucherTypeNameColumn binds to and rewrites the remark column's
				// value through BeepPlayer.ToText.
				dataRow3[StringTable.GetString2(-1716778506)] = DataValidationHelpers.MapLongCodeToText(voucherType);
				dataRow3[StringTable.GetString2(-1716775270)] = balance;
				dataRow3[StringTable.GetString2(-1716578444)] = BeepPlayer.ToText(dataRow3[StringTable.GetString2(-1716578444)]);
			}
			this.totalPaymentEdit.EditValue = totalPayments;
			this.totalReceiptEdit.EditValue = totalReceipts;
			this.closingBalanceEdit.EditValue = balance;
			this.openingBalanceEdit.EditValue = openingBalance;
			// The grid is bound only after the loop, so it never shows a partly computed table.
			// The flag is cleared last, so only a complete load allows printing.
			this.grid.DataSource = this.ledgerTable;
			this.criteriaChanged = false;
		}

		/// <summary>
		/// Tables.Clear must come first. The same ledgerTable object is added again on each print,
		/// and DataTableCollection.Add throws if the table already belongs to the set. On a null
		/// ledgerTable it warns and leaves reportData empty.
		/// </summary>
		private void PrepareReportData()
		{
			this.reportData.Tables.Clear();
			if (this.ledgerTable == null)
			{
				MessageBox.Show(StringTable.GetString2(-1716733876), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.reportData.Tables.Add(this.ledgerTable);
			// Built from the displayed month and year text; the criteriaChanged check in
			// PrintButton_Click keeps this in step with the loaded data.
			string period = StringTable.GetString2(-1716755285) + this.monthCombo.Text + StringTable.GetString2(-1716771662) + this.yearSpin.Text;
			DataTable headerData = null;
			ReportRowTable header = new ReportRowTable();
			// ReportRowTable collects key and value pairs, and GetTable turns them into the header
			// table added next to the ledger.
			if (Settings2.IsHighlighted)
			{
				header.SetValue(StringTable.GetString2(-1716755302), Settings2.HeaderTitle);
			}
			else
			{
				header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
			}
			// The custom branch sets three header lines; the settings branch sets four, including
			// one key the custom branch leaves unset.
			if (Settings2.UseCustomHeader)
			{
				header.SetValue(StringTable.GetString2(-1716755354), Settings2.HeaderLine1);
				header.SetValue(StringTable.GetString2(-1716755352), Settings2.HeaderLine2);
				header.SetValue(StringTable.GetString2(-1716755366), Settings2.HeaderLine3);
			}
			else
			{
				header.SetValue(StringTable.GetString2(-1716755354), SettingsStore.GetSetting(StringTable.GetString2(-1716755392)));
				header.SetValue(StringTable.GetString2(-1716755394), SettingsStore.GetSetting(StringTable.GetString2(-1716755424)));
				header.SetValue(StringTable.GetString2(-1716755352), SettingsStore.GetSetting(StringTable.GetString2(-1716755426)));
				header.SetValue(StringTable.GetString2(-1716755366), SettingsStore.GetSetting(StringTable.GetString2(-1716755441)));
			}
			header.SetValue(StringTable.GetString2(-1716754447), SettingsStore.GetSetting(StringTable.GetString2(-1716754458)));
			header.SetValue(StringTable.GetString2(-1716754473), SettingsStore.GetSetting(StringTable.GetString2(-1716754467)));
			header.SetValue(StringTable.GetString2(-1716754485), period);
			header.SetValue(StringTable.GetString2(-1716733936), this.accountCodeEdit.Text);
			header.SetValue(StringTable.GetString2(-1716733938), this.accountNameEdit.Text);
			headerData = header.GetTable();
			this.reportData.Tables.Add(headerData);
		}

		/// <summary>
		/// The combos are filled here rather than in the constructor, so they are ready before
		/// Shown applies an initial account.
		/// </summary>
		private void LedgerReportForm_Load(object sender, EventArgs e)
		{
			this.InitializeForm();
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The only user-driven path to LoadLedger.
		/// </summary>
		private void ViewButton_Click(object sender, EventArgs e)
		{
			this.LoadLedger();
		}

		/// <summary>
		/// Enter on a non-blank code resolves the name only; it does not load the ledger.
		/// </summary>
		private void AccountCodeEdit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && !this.accountCodeEdit.Text.Trim().Equals(string.Empty))
			{
				this.LoadAccountName();
			}
		}

		/// <summary>
		/// Checks run in order: stale criteria, then a blank account, then data. Print therefore
		/// needs View again after any criterion change.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			if (this.criteriaChanged)
			{
				MessageBox.Show(StringTable.GetString2(-1716732932), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.viewButton.Focus();
			}
			else if (this.accountCodeEdit.Text.Trim().Equals(string.Empty))
			{
				MessageBox.Show(StringTable.GetString2(-1716574111), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.accountCodeEdit.Focus();
			}
			else
			{
				this.PrepareReportData();
				// PrepareReportData only warns on a null table, so the preview is opened only when
				// data exists.
				if (this.ledgerTable != null)
				{
					QueryResultForm resultForm = new QueryResultForm(StringTable.GetString2(-1716578449));
					resultForm.SetResultSet(this.reportData);
					resultForm.SetOutputName(StringTable.GetString2(-1716578478));
					resultForm.ShowDialog();
				}
			}
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs after Load, so the combos already hold the constructor's branch and month. With an
		/// initial account it sets the code, resolves the name and loads the ledger; the flag is
		/// set either way, so later Shown events do nothing.
		/// </summary>
		private void LedgerReportForm_Shown(object sender, EventArgs e)
		{
			if (!this.initialLoadDone)
			{
				if (!this.initialAccountCode.Equals(string.Empty))
				{
					this.accountCodeEdit.EditValue = this.initialAccountCode;
					this.LoadAccountName();
					this.LoadLedger();
				}
				this.initialLoadDone = true;
			}
		}

		/// <summary>
		/// The four EditValueChanged handlers only mark the criteria stale; none of them reloads
		/// data.
		/// </summary>
		private void AccountCodeEdit_EditValueChanged(object sender, EventArgs e)
		{
			this.criteriaChanged = true;
		}

		private void MonthCombo_EditValueChanged(object sender, EventArgs e)
		{
			this.criteriaChanged = true;
		}

		private void YearSpin_EditValueChanged(object sender, EventArgs e)
		{
			this.criteriaChanged = true;
		}

		private void BranchCombo_EditValueChanged(object sender, EventArgs e)
		{
			this.criteriaChanged = true;
		}

		/// <summary>
		/// Setting Allow to false suppresses every context menu the grid view would show.
		/// </summary>
		private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			e.Allow = false;
		}

		/// <summary>
		/// View access is checked through Bootstrapper.HasAccess before the row is read. Any
		/// failure reading the selection, such as no selected row or a null cell value, shows a
		/// message and stops. The opening-balance row's empty voucher number is passed on like any
		/// other.
		/// </summary>
		private void OpenVoucherButton_Click(object sender, EventArgs e)
		{
			int rowHandle = -1;
			string voucherNo = string.Empty;
			string voucherType = string.Empty;
			if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1716578486), Bootstrapper.AccessLevel.View, true))
			{
				return;
			}
			try
			{
				rowHandle = this.gridView.GetSelectedRows()[0];
				voucherNo = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716773040)).ToString();
				voucherType = this.gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716755260)).ToString();
			}
			catch (Exception)
			{
				MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			FormLauncher2.OpenForm(voucherNo, voucherType);
		}

		/// <summary>
		/// Disposes the designer components before the base form.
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
		/// Designer layout: criteria in the top panel, totals and buttons in the bottom panel, and
		/// the grid filling the rest. Each grid column's FieldName must match a ledgerTable column,
		/// including the balance and type-name columns that LoadLedger adds or fills. yearSpin is
		/// limited to 2000 through 2100, and InitializeForm sets the current year. remarkColumn is
		/// the only grid column whose Visible flag is not set here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerReportForm));
			this.accountCodeEdit = new TextEdit();
			this.accountCodeLabel = new LabelControl();
			this.browseAccountButton = new SimpleButton();
			this.accountNameEdit = new TextEdit();
			this.periodLabel = new LabelControl();
			this.yearSpin = new SpinEdit();
			this.monthCombo = new ComboBoxEdit();
			this.bottomPanel = new PanelControl();
			this.openVoucherButton = new SimpleButton();
			this.closeButton = new SimpleButton();
			this.exportButton = new SimpleButton();
			this.printButton = new SimpleButton();
			this.openingBalanceEdit = new TextEdit();
			this.openingBalanceLabel = new LabelControl();
			this.closingBalanceEdit = new TextEdit();
			this.closingBalanceLabel = new LabelControl();
			this.totalPaymentEdit = new TextEdit();
			this.totalPaymentLabel = new LabelControl();
			this.totalReceiptEdit = new TextEdit();
			this.totalReceiptLabel = new LabelControl();
			this.topPanel = new PanelControl();
			this.branchLabel = new LabelControl();
			this.branchCombo = new ComboBoxEdit();
			this.viewButton = new SimpleButton();
			this.grid = new GridControl();
			this.gridView = new GridView();
			this.voucherNoColumn = new GridColumn();
			this.codeColumn = new GridColumn();
			this.dateColumn = new GridColumn();
			this.voucherTypeColumn = new GridColumn();
			this.statusColumn = new GridColumn();
			this.voucherTypeNameColumn = new GridColumn();
			this.receiptColumn = new GridColumn();
			this.paymentColumn = new GridColumn();
			this.balanceColumn = new GridColumn();
			this.noteColumn = new GridColumn();
			this.remarkColumn = new GridColumn();
			((ISupportInitialize)this.accountCodeEdit.Properties).BeginInit();
			((ISupportInitialize)this.accountNameEdit.Properties).BeginInit();
			((ISupportInitialize)this.yearSpin.Properties).BeginInit();
			((ISupportInitialize)this.monthCombo.Properties).BeginInit();
			((ISupportInitialize)this.bottomPanel).BeginInit();
			this.bottomPanel.SuspendLayout();
			((ISupportInitialize)this.openingBalanceEdit.Properties).BeginInit();
			((ISupportInitialize)this.closingBalanceEdit.Properties).BeginInit();
			((ISupportInitialize)this.totalPaymentEdit.Properties).BeginInit();
			((ISupportInitialize)this.totalReceiptEdit.Properties).BeginInit();
			((ISupportInitialize)this.topPanel).BeginInit();
			this.topPanel.SuspendLayout();
			((ISupportInitialize)this.branchCombo.Properties).BeginInit();
			((ISupportInitialize)this.grid).BeginInit();
			((ISupportInitialize)this.gridView).BeginInit();
			base.SuspendLayout();
			this.accountCodeEdit.Location = new Point(104, 12);
			this.accountCodeEdit.Name = StringTable.GetString2(-1716725100);
			this.accountCodeEdit.Properties.MaxLength = 100;
			this.accountCodeEdit.Size = new Size(123, 20);
			this.accountCodeEdit.TabIndex = 0;
			this.accountCodeEdit.EditValueChanged += this.AccountCodeEdit_EditValueChanged;
			this.accountCodeEdit.KeyDown += this.AccountCodeEdit_KeyDown;
			this.accountCodeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.accountCodeLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.accountCodeLabel.Location = new Point(17, 15);
			this.accountCodeLabel.Name = StringTable.GetString2(-1716773755);
			this.accountCodeLabel.Size = new Size(81, 13);
			this.accountCodeLabel.TabIndex = 22;
			this.accountCodeLabel.Text = StringTable.GetString2(-1716725067);
			this.browseAccountButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716705406));
			this.browseAccountButton.ImageLocation = ImageLocation.MiddleCenter;
			this.browseAccountButton.Location = new Point(233, 10);
			this.browseAccountButton.Name = StringTable.GetString2(-1716705410);
			this.browseAccountButton.Size = new Size(29, 24);
			this.browseAccountButton.TabIndex = 1;
			this.browseAccountButton.Click += this.BrowseAccountButton_Click;
			this.accountNameEdit.Location = new Point(268, 12);
			this.accountNameEdit.Name = StringTable.GetString2(-1716725116);
			this.accountNameEdit.Properties.MaxLength = 100;
			this.accountNameEdit.Properties.ReadOnly = true;
			this.accountNameEdit.Size = new Size(379, 20);
			this.accountNameEdit.TabIndex = 24;
			this.periodLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.periodLabel.Location = new Point(23, 41);
			this.periodLabel.Name = StringTable.GetString2(-1716764885);
			this.periodLabel.Size = new Size(75, 13);
			this.periodLabel.TabIndex = 75;
			this.periodLabel.Text = StringTable.GetString2(-1716754566);
			this.yearSpin.EditValue = new decimal(new int[]
			{
				2000,
				0,
				0,
				0
			});
			this.yearSpin.Location = new Point(233, 38);
			this.yearSpin.Name = StringTable.GetString2(-1716733153);
			this.yearSpin.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.yearSpin.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
			this.yearSpin.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
			this.yearSpin.Properties.MaxLength = 4;
			this.yearSpin.Properties.MaxValue = new decimal(new int[]
			{
				2100,
				0,
				0,
				0
			});
			this.yearSpin.Properties.MinValue = new decimal(new int[]
			{
				2000,
				0,
				0,
				0
			});
			this.yearSpin.Size = new Size(57, 20);
			this.yearSpin.TabIndex = 3;
			this.yearSpin.EditValueChanged += this.YearSpin_EditValueChanged;
			this.monthCombo.Location = new Point(104, 38);
			this.monthCombo.Name = StringTable.GetString2(-1716733175);
			this.monthCombo.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.monthCombo.Properties.DropDownRows = 13;
			this.monthCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.monthCombo.Properties.ValidateOnEnterKey = true;
			this.monthCombo.Size = new Size(123, 20);
			this.monthCombo.TabIndex = 2;
			this.monthCombo.EditValueChanged += this.MonthCombo_EditValueChanged;
			this.bottomPanel.BorderStyle = BorderStyles.NoBorder;
			this.bottomPanel.Controls.Add(this.openVoucherButton);
			this.bottomPanel.Controls.Add(this.closeButton);
			this.bottomPanel.Controls.Add(this.exportButton);
			this.bottomPanel.Controls.Add(this.printButton);
			this.bottomPanel.Controls.Add(this.openingBalanceEdit);
			this.bottomPanel.Controls.Add(this.openingBalanceLabel);
			this.bottomPanel.Controls.Add(this.closingBalanceEdit);
			this.bottomPanel.Controls.Add(this.closingBalanceLabel);
			this.bottomPanel.Controls.Add(this.totalPaymentEdit);
			this.bottomPanel.Controls.Add(this.totalPaymentLabel);
			this.bottomPanel.Controls.Add(this.totalReceiptEdit);
			this.bottomPanel.Controls.Add(this.totalReceiptLabel);
			this.bottomPanel.Dock = DockStyle.Bottom;
			this.bottomPanel.Location = new Point(0, 321);
			this.bottomPanel.Name = StringTable.GetString2(-1716733059);
			this.bottomPanel.Size = new Size(761, 65);
			this.bottomPanel.TabIndex = 2;
			this.openVoucherButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716578526));
			this.openVoucherButton.Location = new Point(379, 26);
			this.openVoucherButton.Name = StringTable.GetString2(-1716578534);
			this.openVoucherButton.Size = new Size(101, 30);
			this.openVoucherButton.TabIndex = 33;
			this.openVoucherButton.Text = StringTable.GetString2(-1716578552);
			this.openVoucherButton.Click += this.OpenVoucherButton_Click;
			this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
			this.closeButton.Location = new Point(665, 26);
			this.closeButton.Name = StringTable.GetString2(-1716754758);
			this.closeButton.Size = new Size(84, 30);
			this.closeButton.TabIndex = 0;
			this.closeButton.Text = StringTable.GetString2(-1716754773);
			this.closeButton.Click += this.CloseButton_Click;
			this.exportButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754683));
			this.exportButton.Location = new Point(576, 26);
			this.exportButton.Name = StringTable.GetString2(-1716765361);
			this.exportButton.Size = new Size(84, 30);
			this.exportButton.TabIndex = 32;
			this.exportButton.Text = StringTable.GetString2(-1716765377);
			this.exportButton.Visible = false;
			this.exportButton.Click += this.ExportButton_Click;
			this.printButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
			this.printButton.Location = new Point(486, 26);
			this.printButton.Name = StringTable.GetString2(-1716754710);
			this.printButton.Size = new Size(84, 30);
			this.printButton.TabIndex = 31;
			this.printButton.Text = StringTable.GetString2(-1716754725);
			this.printButton.Click += this.PrintButton_Click;
			this.openingBalanceEdit.Location = new Point(281, 9);
			this.openingBalanceEdit.Name = StringTable.GetString2(-1716754854);
			this.openingBalanceEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.openingBalanceEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.openingBalanceEdit.Properties.MaxLength = 100;
			this.openingBalanceEdit.Properties.ReadOnly = true;
			this.openingBalanceEdit.Size = new Size(87, 20);
			this.openingBalanceEdit.TabIndex = 29;
			this.openingBalanceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.openingBalanceLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.openingBalanceLabel.Location = new Point(200, 11);
			this.openingBalanceLabel.Name = StringTable.GetString2(-1716773520);
			this.openingBalanceLabel.Size = new Size(75, 13);
			this.openingBalanceLabel.TabIndex = 30;
			this.openingBalanceLabel.Text = StringTable.GetString2(-1716754871);
			this.closingBalanceEdit.Location = new Point(281, 35);
			this.closingBalanceEdit.Name = StringTable.GetString2(-1716754906);
			this.closingBalanceEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.closingBalanceEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.closingBalanceEdit.Properties.MaxLength = 100;
			this.closingBalanceEdit.Properties.ReadOnly = true;
			this.closingBalanceEdit.Size = new Size(87, 20);
			this.closingBalanceEdit.TabIndex = 2;
			this.closingBalanceLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.closingBalanceLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.closingBalanceLabel.Location = new Point(200, 37);
			this.closingBalanceLabel.Name = StringTable.GetString2(-1716773710);
			this.closingBalanceLabel.Size = new Size(75, 13);
			this.closingBalanceLabel.TabIndex = 28;
			this.closingBalanceLabel.Text = StringTable.GetString2(-1716754924);
			this.totalPaymentEdit.Location = new Point(104, 34);
			this.totalPaymentEdit.Name = StringTable.GetString2(-1716733079);
			this.totalPaymentEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.totalPaymentEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.totalPaymentEdit.Properties.MaxLength = 100;
			this.totalPaymentEdit.Properties.ReadOnly = true;
			this.totalPaymentEdit.Size = new Size(87, 20);
			this.totalPaymentEdit.TabIndex = 1;
			this.totalPaymentLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.totalPaymentLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.totalPaymentLabel.Location = new Point(17, 36);
			this.totalPaymentLabel.Name = StringTable.GetString2(-1716773791);
			this.totalPaymentLabel.Size = new Size(81, 13);
			this.totalPaymentLabel.TabIndex = 26;
			this.totalPaymentLabel.Text = StringTable.GetString2(-1716733096);
			this.totalReceiptEdit.Location = new Point(104, 9);
			this.totalReceiptEdit.Name = StringTable.GetString2(-1716733133);
			this.totalReceiptEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.totalReceiptEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.totalReceiptEdit.Properties.MaxLength = 100;
			this.totalReceiptEdit.Properties.ReadOnly = true;
			this.totalReceiptEdit.Size = new Size(87, 20);
			this.totalReceiptEdit.TabIndex = 0;
			this.totalReceiptLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.totalReceiptLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.totalReceiptLabel.Location = new Point(17, 11);
			this.totalReceiptLabel.Name = StringTable.GetString2(-1716764941);
			this.totalReceiptLabel.Size = new Size(81, 13);
			this.totalReceiptLabel.TabIndex = 23;
			this.totalReceiptLabel.Text = StringTable.GetString2(-1716733149);
			this.topPanel.BorderStyle = BorderStyles.NoBorder;
			this.topPanel.Controls.Add(this.branchLabel);
			this.topPanel.Controls.Add(this.branchCombo);
			this.topPanel.Controls.Add(this.viewButton);
			this.topPanel.Controls.Add(this.accountCodeEdit);
			this.topPanel.Controls.Add(this.accountCodeLabel);
			this.topPanel.Controls.Add(this.periodLabel);
			this.topPanel.Controls.Add(this.browseAccountButton);
			this.topPanel.Controls.Add(this.yearSpin);
			this.topPanel.Controls.Add(this.accountNameEdit);
			this.topPanel.Controls.Add(this.monthCombo);
			this.topPanel.Dock = DockStyle.Top;
			this.topPanel.Location = new Point(0, 0);
			this.topPanel.Name = StringTable.GetString2(-1716773412);
			this.topPanel.Size = new Size(761, 72);
			this.topPanel.TabIndex = 0;
			this.branchLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.branchLabel.AutoSizeMode = LabelAutoSizeMode.None;
			this.branchLabel.Location = new Point(297, 41);
			this.branchLabel.Name = StringTable.GetString2(-1716754545);
			this.branchLabel.Size = new Size(67, 13);
			this.branchLabel.TabIndex = 77;
			this.branchLabel.Text = StringTable.GetString2(-1716733188);
			this.branchCombo.Location = new Point(370, 38);
			this.branchCombo.Name = StringTable.GetString2(-1716733203);
			this.branchCombo.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.branchCombo.Size = new Size(123, 20);
			this.branchCombo.TabIndex = 4;
			this.branchCombo.EditValueChanged += this.BranchCombo_EditValueChanged;
			this.viewButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716727840));
			this.viewButton.ImageLocation = ImageLocation.MiddleLeft;
			this.viewButton.Location = new Point(499, 36);
			this.viewButton.Name = StringTable.GetString2(-1716733253);
			this.viewButton.Size = new Size(83, 24);
			this.viewButton.TabIndex = 5;
			this.viewButton.Text = StringTable.GetString2(-1716754848);
			this.viewButton.Click += this.ViewButton_Click;
			this.grid.Dock = DockStyle.Fill;
			this.grid.Location = new Point(0, 72);
			this.grid.MainView = this.gridView;
			this.grid.Name = StringTable.GetString2(-1716756042);
			this.grid.Size = new Size(761, 249);
			this.grid.TabIndex = 1;
			this.grid.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView
			});
			this.gridView.Columns.AddRange(new GridColumn[]
			{
				this.voucherNoColumn,
				this.codeColumn,
				this.dateColumn,
				this.voucherTypeColumn,
				this.statusColumn,
				this.voucherTypeNameColumn,
				this.receiptColumn,
				this.paymentColumn,
				this.balanceColumn,
				this.noteColumn,
				this.remarkColumn
			});
			this.gridView.GridControl = this.grid;
			this.gridView.Name = StringTable.GetString2(-1716756039);
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.PopupMenuShowing += this.GridView_PopupMenuShowing;
			this.voucherNoColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.voucherNoColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.voucherNoColumn.Caption = StringTable.GetString2(-1716756053);
			this.voucherNoColumn.FieldName = StringTable.GetString2(-1716773040);
			this.voucherNoColumn.Name = StringTable.GetString2(-1716756072);
			this.voucherNoColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.voucherNoColumn.OptionsColumn.ReadOnly = true;
			this.voucherNoColumn.OptionsFilter.AllowAutoFilter = false;
			this.voucherNoColumn.OptionsFilter.AllowFilter = false;
			this.voucherNoColumn.Visible = true;
			this.voucherNoColumn.VisibleIndex = 0;
			this.voucherNoColumn.Width = 90;
			this.codeColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.codeColumn.Caption = StringTable.GetString2(-1716733269);
			this.codeColumn.FieldName = StringTable.GetString2(-1716778585);
			this.codeColumn.Name = StringTable.GetString2(-1716733282);
			this.codeColumn.OptionsColumn.AllowEdit = false;
			this.codeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.codeColumn.OptionsColumn.ReadOnly = true;
			this.codeColumn.OptionsFilter.AllowAutoFilter = false;
			this.codeColumn.OptionsFilter.AllowFilter = false;
			this.codeColumn.Visible = true;
			this.codeColumn.VisibleIndex = 1;
			this.codeColumn.Width = 43;
			this.dateColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.dateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.dateColumn.Caption = StringTable.GetString2(-1716756087);
			this.dateColumn.DisplayFormat.FormatString = StringTable.GetString2(-1716767683);
			this.dateColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateColumn.FieldName = StringTable.GetString2(-1716777468);
			this.dateColumn.Name = StringTable.GetString2(-1716756101);
			this.dateColumn.OptionsColumn.AllowEdit = false;
			this.dateColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.dateColumn.OptionsColumn.ReadOnly = true;
			this.dateColumn.OptionsFilter.AllowAutoFilter = false;
			this.dateColumn.OptionsFilter.AllowFilter = false;
			this.dateColumn.Visible = true;
			this.dateColumn.VisibleIndex = 2;
			this.dateColumn.Width = 108;
			this.voucherTypeColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.voucherTypeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.voucherTypeColumn.Caption = StringTable.GetString2(-1716776633);
			this.voucherTypeColumn.FieldName = StringTable.GetString2(-1716755260);
			this.voucherTypeColumn.Name = StringTable.GetString2(-1716733299);
			this.voucherTypeColumn.OptionsColumn.AllowEdit = false;
			this.voucherTypeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.voucherTypeColumn.OptionsColumn.ReadOnly = true;
			this.voucherTypeColumn.OptionsFilter.AllowAutoFilter = false;
			this.voucherTypeColumn.OptionsFilter.AllowFilter = false;
			this.voucherTypeColumn.Visible = true;
			this.voucherTypeColumn.VisibleIndex = 3;
			this.voucherTypeColumn.Width = 34;
			this.statusColumn.AppearanceCell.Options.UseTextOptions = true;
			this.statusColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			this.statusColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.statusColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.statusColumn.Caption = StringTable.GetString2(-1716732760);
			this.statusColumn.FieldName = StringTable.GetString2(-1716705036);
			this.statusColumn.Name = StringTable.GetString2(-1716578589);
			this.statusColumn.OptionsColumn.AllowEdit = false;
			this.statusColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.statusColumn.OptionsFilter.AllowAutoFilter = false;
			this.statusColumn.OptionsFilter.AllowFilter = false;
			this.statusColumn.Visible = true;
			this.statusColumn.VisibleIndex = 4;
			this.statusColumn.Width = 30;
			this.voucherTypeNameColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.voucherTypeNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.voucherTypeNameColumn.Caption = StringTable.GetString2(-1716756119);
			this.voucherTypeNameColumn.FieldName = StringTable.GetString2(-1716778506);
			this.voucherTypeNameColumn.Name = StringTable.GetString2(-1716756136);
			this.voucherTypeNameColumn.OptionsColumn.AllowEdit = false;
			this.voucherTypeNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.voucherTypeNameColumn.OptionsColumn.ReadOnly = true;
			this.voucherTypeNameColumn.OptionsFilter.AllowAutoFilter = false;
			this.voucherTypeNameColumn.OptionsFilter.AllowFilter = false;
			this.voucherTypeNameColumn.Visible = true;
			this.voucherTypeNameColumn.VisibleIndex = 5;
			this.voucherTypeNameColumn.Width = 153;
			this.receiptColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.receiptColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.receiptColumn.Caption = StringTable.GetString2(-1716733332);
			this.receiptColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.receiptColumn.FieldName = StringTable.GetString2(-1716737810);
			this.receiptColumn.Name = StringTable.GetString2(-1716733360);
			this.receiptColumn.OptionsColumn.AllowEdit = false;
			this.receiptColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.receiptColumn.OptionsColumn.ReadOnly = true;
			this.receiptColumn.OptionsFilter.AllowAutoFilter = false;
			this.receiptColumn.OptionsFilter.AllowFilter = false;
			this.receiptColumn.Visible = true;
			this.receiptColumn.VisibleIndex = 6;
			this.receiptColumn.Width = 60;
			this.paymentColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.paymentColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.paymentColumn.Caption = StringTable.GetString2(-1716733376);
			this.paymentColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.paymentColumn.FieldName = StringTable.GetString2(-1716737838);
			this.paymentColumn.Name = StringTable.GetString2(-1716733389);
			this.paymentColumn.OptionsColumn.AllowEdit = false;
			this.paymentColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.paymentColumn.OptionsColumn.ReadOnly = true;
			this.paymentColumn.OptionsFilter.AllowAutoFilter = false;
			this.paymentColumn.OptionsFilter.AllowFilter = false;
			this.paymentColumn.Visible = true;
			this.paymentColumn.VisibleIndex = 7;
			this.paymentColumn.Width = 60;
			this.balanceColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.balanceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.balanceColumn.Caption = StringTable.GetString2(-1716756224);
			this.balanceColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.balanceColumn.FieldName = StringTable.GetString2(-1716775270);
			this.balanceColumn.Name = StringTable.GetString2(-1716756236);
			this.balanceColumn.OptionsColumn.AllowEdit = false;
			this.balanceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.balanceColumn.OptionsColumn.ReadOnly = true;
			this.balanceColumn.OptionsFilter.AllowAutoFilter = false;
			this.balanceColumn.OptionsFilter.AllowFilter = false;
			this.balanceColumn.Visible = true;
			this.balanceColumn.VisibleIndex = 8;
			this.balanceColumn.Width = 82;
			this.noteColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.noteColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.noteColumn.Caption = StringTable.GetString2(-1716733406);
			this.noteColumn.FieldName = StringTable.GetString2(-1716733415);
			this.noteColumn.Name = StringTable.GetString2(-1716733426);
			this.noteColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.noteColumn.OptionsColumn.ReadOnly = true;
			this.noteColumn.OptionsFilter.AllowAutoFilter = false;
			this.noteColumn.OptionsFilter.AllowFilter = false;
			this.noteColumn.Visible = true;
			this.noteColumn.VisibleIndex = 9;
			this.noteColumn.Width = 88;
			this.remarkColumn.Caption = StringTable.GetString2(-1716578604);
			this.remarkColumn.FieldName = StringTable.GetString2(-1716578444);
			this.remarkColumn.Name = StringTable.GetString2(-1716578615);
			this.remarkColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.remarkColumn.OptionsFilter.AllowAutoFilter = false;
			this.remarkColumn.OptionsFilter.AllowFilter = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(761, 386);
			base.Controls.Add(this.grid);
			base.Controls.Add(this.topPanel);
			base.Controls.Add(this.bottomPanel);
			base.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
			this.MinimumSize = new Size(777, 281);
			base.Name = StringTable.GetString2(-1716578651);
			this.Text = StringTable.GetString2(-1716578658);
			base.Load += this.LedgerReportForm_Load;
			base.Shown += this.LedgerReportForm_Shown;
			((ISupportInitialize)this.accountCodeEdit.Properties).EndInit();
			((ISupportInitialize)this.accountNameEdit.Properties).EndInit();
			((ISupportInitialize)this.yearSpin.Properties).EndInit();
			((ISupportInitialize)this.monthCombo.Properties).EndInit();
			((ISupportInitialize)this.bottomPanel).EndInit();
			this.bottomPanel.ResumeLayout(false);
			((ISupportInitialize)this.openingBalanceEdit.Properties).EndInit();
			((ISupportInitialize)this.closingBalanceEdit.Properties).EndInit();
			((ISupportInitialize)this.totalPaymentEdit.Properties).EndInit();
			((ISupportInitialize)this.totalReceiptEdit.Properties).EndInit();
			((ISupportInitialize)this.topPanel).EndInit();
			this.topPanel.ResumeLayout(false);
			((ISupportInitialize)this.branchCombo.Properties).EndInit();
			((ISupportInitialize)this.grid).EndInit();
			((ISupportInitialize)this.gridView).EndInit();
			base.ResumeLayout(false);
		}
	}
}

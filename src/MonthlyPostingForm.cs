/*
 * Builds, shows and saves one month's debit and credit posting lines in two grids side by side. On
 * load, setData builds the two DataTables, formats the editors and derives an account filter from
 * three looked-up codes. loadData then fills both grids from account queries and takes each row's
 * amount from the stored balances for dtAccDate. After that, calAmount replaces the amounts of
 * matching rows with ledger figures and the totals are recomputed. Grid edits recompute both
 * totals and set viewStatus to Modified, so reloading, changing the month or closing asks first.
 * Saving needs equal totals and replaces the month's stored rows in one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

public sealed class MonthlyPostingForm : XtraForm {
    // Variable
    string strPrefix = StringTable.GetString2(-1716740663);
    /// <summary>
    /// The four liability and fixed-asset dictionaries map an account code to a ledger amount for
    /// dtAccDate. calAmount rebuilds them, and getDebitValue and getCreditValue read them. Debit
    /// grid rows are filled from the Crd pair and credit grid rows from the Dbt pair.
    /// </summary>
    Dictionary<string, decimal> dicLiabilitiesDbt = new Dictionary<string, decimal>();
    Dictionary<string, decimal> dicLiabilitiesCrd = new Dictionary<string, decimal>();
    Dictionary<string, decimal> dicFixedAssestDbt = new Dictionary<string, decimal>();
    Dictionary<string, decimal> dicFixedAssestCrd = new Dictionary<string, decimal>();
    /// <summary>
    /// Account code to amount from the first calAmount query. Only debit grid rows add it, through
    /// getBankValue.
    /// </summary>
    Dictionary<string, decimal> dicBanknOnBooksDbt = new Dictionary<string, decimal>();
    /// <summary>
    /// The three codes come from LookupNameAlias in setData and reloadForDate. They exist only to
    /// build strAccCodeFilter.
    /// </summary>
    string strTotalSaleCode = string.Empty;
    string strTotalCogsCode = string.Empty;
    string strTotalDiscountCode = string.Empty;
    /// <summary>
    /// Text formatted from the three codes and concatenated into both account queries in loadData.
    /// It must be set before loadData runs, which is why setData and reloadForDate build it first.
    /// </summary>
    string strAccCodeFilter = string.Empty;

    //Class
    PostgresAccess _dbAc = null;
    LookupBinder _lookup = null;
    LookupService _function;
    AmountCache _amountCache;
    PriceCalculator2 _priceCalc;
    /// <summary>
    /// Both tables share one schema because _dtCredit is a copy of _dtDebit. They are the grids'
    /// data sources, so clearing or filling them changes what the grids show.
    /// </summary>
    System.Data.DataTable _dtDebit;
    System.Data.DataTable _dtCredit;
    /// <summary>
    /// Stored rows for dtAccDate, filled by loadBalanceTable. loadData searches it by account code
    /// to give each new row its starting amount.
    /// </summary>
    System.Data.DataTable _dtAcc;

    /// <summary>
    /// The posting month, always the first day of a month. It is the date parameter for every
    /// query, delete and insert, and it changes only in setData and through the date picker.
    /// </summary>
    DateTime dtAccDate;
    /// <summary>
    /// Tracks whether the grids hold unsaved edits. setModified sets Modified, and loading and
    /// saving set Saved. loadData, the month picker and FormClosing read it to decide whether to
    /// ask before discarding.
    /// </summary>
    BeepPlayer.EditMode viewStatus;
    /// <summary>
    /// Public so a caller can set it before saving. It is passed through only as the last argument
    /// of the audit entry in saveData.
    /// </summary>
    public string OperatorNote = string.Empty;

    //Controls
    private System.ComponentModel.IContainer components = null;
    private LabelControl lblDebit;
    private LabelControl lblCredit;
    private Panel pnlBottom;
    private PanelControl pnlButtons;
    private SimpleButton btnClearJournal;
    private Panel pnlRight;
    private SimpleButton btnCancel;
    private SimpleButton btnSave;
    private TextEdit txtTotalCreditAmt;
    private LabelControl lblTotalCreditAmt;
    private TextEdit txtTotalDebitAmt;
    private LabelControl lblTotalDebitAmt;
    private GridControl grdDebit;
    private GridView gvDebit;
    private GridColumn gvcNoDebit;
    private GridColumn gvcFlagDebit;
    private GridColumn gvcCodeDebit;
    private GridColumn gvcCurrencyDebit;
    private GridColumn gvcQtyDebit;
    private RepositoryItemTextEdit repQtyDebit;
    private GridColumn gvcTotalDebit;
    private RepositoryItemTextEdit repAmtDebit;
    private GridControl grdCredit;
    private GridView gvCredit;
    private GridColumn gvcNoCrd;
    private GridColumn gvcFlagCrd;
    private GridColumn gvcCodeCrd;
    private GridColumn gvcCurrencyCrd;
    private GridColumn gvcQtyCrd;
    private GridColumn gvcTotalCrd;
    private RepositoryItemLookUpEdit repLookUp;
    private RepositoryItemTextEdit repQtyCrd;
    private RepositoryItemTextEdit repAmtCrd;
    private GridColumn gvcNameDebit;
    private GridColumn gvcNameCrd;
    private LabelControl lblDateTime;
    private SimpleButton btnCalculate;
    private LabelControl lblmsg;
    private SplitContainerControl splitMain;
    private Panel pnlDebitTop;
    private Panel pnlCreditTop;
    private Panel pnlDebitBottom;
    private Panel pnlDebitTotal;
    private Panel pnlCreditBottom;
    private Panel pnlCreditTotal;
    private SimpleButton btnShowDialog;

    #region Constrictor and setUpData

    /// <summary>
    /// Every data helper is created on SharedState.CurrentSession. Data is not loaded here; that
    /// waits for the Load event.
    /// </summary>
    public MonthlyPostingForm() {
        InitializeComponent();
        _dbAc = new PostgresAccess(SharedState.CurrentSession);
        _lookup = new LookupBinder();
        _function = new LookupService(SharedState.CurrentSession);
        _amountCache = new AmountCache(SharedState.CurrentSession);
        _priceCalc = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Build the debit and credit tables and bind them to the grids
    /// </summary>
    private void setUpDataTable() {
        // The debit table holds seven columns, of which only the last two are typed as decimal.
        // The others take the DataTable default type.
        _dtDebit = null;
        _dtDebit = new System.Data.DataTable(StringTable.GetString2(-1716737363));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716732746));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716737392));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716777794));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716747563));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716777607));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716778545), typeof(decimal));
        _dtDebit.Columns.Add(StringTable.GetString2(-1716778572), typeof(decimal));
        grdDebit.DataSource = _dtDebit;

        // Copy also duplicates rows, but the new table has none yet, so _dtCredit starts empty. It
        // is a separate instance, so edits in one grid never touch the other table.
        _dtCredit = _dtDebit.Copy();
        grdCredit.DataSource = _dtCredit;
    }

    /// <summary>
    /// Prepare editors, captions and account codes
    /// </summary>
    private void setData() {

        // This must run first: later steps and loadData write into the tables this creates.
        setUpDataTable();
        BeepPlayer.FormatQuantity(repQtyDebit);
        BeepPlayer.FormatAmount(repAmtDebit);
        BeepPlayer.FormatQuantity(repQtyCrd);
        BeepPlayer.FormatAmount(repAmtCrd);
        BeepPlayer.FormatQuantity(gvcQtyDebit);
        BeepPlayer.FormatAmount(gvcTotalDebit);
        BeepPlayer.FormatQuantity(gvcQtyCrd);
        BeepPlayer.FormatAmount(gvcTotalCrd);
        BeepPlayer.FormatAmount(txtTotalDebitAmt, true);
        BeepPlayer.FormatAmount(txtTotalCreditAmt, true);

        lblTotalDebitAmt.Text = StringTable.GetString2(-1716748069) + Settings2.BaseCurrency + StringTable.GetString2(-1716740680);
        lblTotalCreditAmt.Text = StringTable.GetString2(-1716748069) + Settings2.BaseCurrency + StringTable.GetString2(-1716740680);

        // The initial month is the first day built from Settings2.EndYear and Settings2.EndMonth,
        // with EndMonth used as the month argument. A value outside 1 to 12 throws here.
        dtAccDate = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
        lblDateTime.Text = StringTable.GetString2(-1716740690) + dtAccDate.ToString(StringTable.GetString2(-1716740722)) + StringTable.GetString2(-1716740737);
        lblmsg.Text = StringTable.GetString2(-1716740841);

        // The total labels and boxes are shown only when the base currency equals one configured
        // value. calTotalDebitCreditAmt still fills the boxes either way, and saveData compares
        // them even while they are hidden.
        if (Settings2.BaseCurrency.Equals(StringTable.GetString2(-1716778105))) {
            lblTotalDebitAmt.Visible = true;
            lblTotalCreditAmt.Visible = true;
            txtTotalDebitAmt.Visible = true;
            txtTotalCreditAmt.Visible = true;
        } else {
            lblTotalDebitAmt.Visible = false;
            lblTotalCreditAmt.Visible = false;
            txtTotalDebitAmt.Visible = false;
            txtTotalCreditAmt.Visible = false;
        }

        // Loads the amount cache for the initial month before the account codes are looked up.
        // reloadForDate repeats this for each newly picked month.
        _amountCache.LoadForDate(dtAccDate);
        strTotalSaleCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750726));
        strTotalCogsCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750690));
        strTotalDiscountCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750762));
        strAccCodeFilter = string.Format(StringTable.GetString2(-1716740904), strTotalSaleCode, strTotalCogsCode, strTotalDiscountCode);

        // Quantity columns are only ever hidden here, never shown again. Once hidden, they stay
        // hidden for the life of the form.
        if (!Settings2.ShowQuantity) {
            gvcQtyDebit.Visible = false;
            gvcQtyCrd.Visible = false;
        }
    }

    /// <summary>
    /// Refresh captions and account codes for the selected month and reload
    /// </summary>
    private void reloadForDate() {
        // Repeats setData's captions, visibility and filter steps for the new dtAccDate. It skips
        // table creation and editor formatting, which are needed only once.
        lblDateTime.Text = StringTable.GetString2(-1716740690) + dtAccDate.ToString(StringTable.GetString2(-1716740722)) + StringTable.GetString2(-1716740737);
        lblmsg.Text = StringTable.GetString2(-1716740841);

        if (Settings2.BaseCurrency.Equals(StringTable.GetString2(-1716778105))) {
            lblTotalDebitAmt.Visible = true;
            lblTotalCreditAmt.Visible = true;
            txtTotalDebitAmt.Visible = true;
            txtTotalCreditAmt.Visible = true;
        } else {
            lblTotalDebitAmt.Visible = false;
            lblTotalCreditAmt.Visible = false;
            txtTotalDebitAmt.Visible = false;
            txtTotalCreditAmt.Visible = false;
        }

        _amountCache.LoadForDate(dtAccDate);
        strTotalSaleCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750726));
        strTotalCogsCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750690));
        strTotalDiscountCode = _lookup.LookupNameAlias(StringTable.GetString2(-1716750762));
        strAccCodeFilter = string.Format(StringTable.GetString2(-1716740904), strTotalSaleCode, strTotalCogsCode, strTotalDiscountCode);

        if (!Settings2.ShowQuantity) {
            gvcQtyDebit.Visible = false;
            gvcQtyCrd.Visible = false;
        }
        // The discard question is asked by the caller before the month changes, so loadData
        // reloads here without asking again.
        loadData();
    }
    #endregion

    #region loadData
    private void buttonAct(bool blnEnabled) {
    }

    /// <summary>
    /// Sets blnFound only on a hit and returns 0 on a miss. Callers can therefore tell a stored 0
    /// from an absent code. A strType that does not match the liabilities key falls through to the
    /// fixed-asset debit dictionary.
    /// </summary>
    private decimal getDebitValue(string strCode, string strType, ref bool blnFound) {
        decimal decValue = default(decimal);
        decimal decResult = default(decimal);
        blnFound = false;
        // Example: calAmount passes the liabilities key with code "X". If dicLiabilitiesDbt holds
        // X→250, the result is 250 with blnFound true. If X is absent, the result is 0 with
        // blnFound false, and the fixed-asset dictionary is not checked.
        if (strType.Equals(StringTable.GetString2(-1716740930))) {
            if (dicLiabilitiesDbt.TryGetValue(strCode, out decValue)) {
                decResult = decValue;
                blnFound = true;
            }
        } else if (dicFixedAssestDbt.TryGetValue(strCode, out decValue)) {
            decResult = decValue;
            blnFound = true;
        }
        return decResult;
    }

    /// <summary>
    /// The same lookup as getDebitValue, but against the credit dictionaries. A strType other than
    /// the liabilities-credit key reads dicFixedAssestCrd.
    /// </summary>
    private decimal getCreditValue(string strCode, string strType, ref bool blnFound) {
        decimal decValue = default(decimal);
        decimal decResult = default(decimal);
        blnFound = false;
        if (strType.Equals(StringTable.GetString2(-1716740956))) {
            if (dicLiabilitiesCrd.TryGetValue(strCode, out decValue)) {
                decResult = decValue;
                blnFound = true;
            }
        } else if (dicFixedAssestCrd.TryGetValue(strCode, out decValue)) {
            decResult = decValue;
            blnFound = true;
        }
        return decResult;
    }

    /// <summary>
    /// Reads only dicBanknOnBooksDbt. A miss returns 0 with blnFound false.
    /// </summary>
    private decimal getBankValue(string strCode, ref bool blnFound) {
        decimal decValue = default(decimal);
        decimal decResult = default(decimal);
        blnFound = false;
        if (dicBanknOnBooksDbt.TryGetValue(strCode, out decValue)) {
            decResult = decValue;
            blnFound = true;
        }
        return decResult;
    }

    private void loadBalanceTable() {
        _dbAc.Prepare(StringTable.GetString2(-1716740950));
        _dbAc.AddParameter(StringTable.GetString2(-1716741106), dtAccDate);
        // Setting _dtAcc to null first lets Fill create a new table, so rows from an earlier month
        // are not mixed in.
        _dtAcc = null;
        _dbAc.Fill(StringTable.GetString2(-1716737228), ref _dtAcc, true);
    }

    /// <summary>
    /// Load debit and credit accounts with their stored amounts
    /// </summary>
    private void loadData() {
        DataRow drDebit, drCredit;
        string strSql = string.Empty;
        // With unsaved edits, answering No leaves the grids and viewStatus as they are. Any other
        // path marks the view Saved and rebuilds both tables from the database.
        if (viewStatus == BeepPlayer.EditMode.Modified && MessageBox.Show(StringTable.GetString2(-1716740097), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
            return;
        }
        viewStatus = BeepPlayer.EditMode.Saved;
        loadBalanceTable();
        // Both tables are cleared before the queries run. If a query below returns early, the
        // grids stay empty, or keep only debit rows, and the totals are not recomputed.
        _dtDebit.Rows.Clear();
        _dtCredit.Rows.Clear();

        strSql = StringTable.GetString2(-1716740178) + strAccCodeFilter + StringTable.GetString2(-1716740380);
        _dbAc.Prepare(strSql);
        System.Data.DataTable dtDebitAcc = null;
        // A Fill result above zero ends the load here, before any row is built.
        if (_dbAc.Fill(StringTable.GetString2(-1716737228), ref dtDebitAcc, true) > 0) {
            return;
        }
        foreach (DataRow dr in dtDebitAcc.Rows) {
            string strCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]);
            string strCurrency = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]);
            // Matches on the account code column. A code with no stored row gets amount 0 below.
            DataRow drBalance = BeepPlayer.FindRow(_dtAcc, StringTable.GetString2(-1716777794), strCode);
            drDebit = _dtDebit.NewRow();
            drDebit[StringTable.GetString2(-1716732746)] = strCode;
            drDebit[StringTable.GetString2(-1716777794)] = strCode;
            drDebit[StringTable.GetString2(-1716747563)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1716747563)]);
            drDebit[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
            drDebit[StringTable.GetString2(-1716777607)] = strCurrency;
            // Every loaded row gets quantity 1. In calTotalDebitCreditAmt, a line amount therefore
            // equals the row amount under either operator.
            drDebit[StringTable.GetString2(-1716778545)] = 1;
            if (drBalance == null) {
                drDebit[StringTable.GetString2(-1716778572)] = 0m;
            } else {
                drDebit[StringTable.GetString2(-1716778572)] = BeepPlayer.ToDecimal(drBalance[StringTable.GetString2(-1716778572)]);
            }
            _dtDebit.Rows.Add(drDebit);
        }

        strSql = StringTable.GetString2(-1716740418) + strAccCodeFilter + StringTable.GetString2(-1716740380);
        _dbAc.Prepare(strSql);
        System.Data.DataTable dtCreditAcc = null;
        // A result above zero here returns after the debit rows are already in place. The credit
        // grid stays empty and calAmount is skipped.
        if (_dbAc.Fill(StringTable.GetString2(-1716737228), ref dtCreditAcc, true) > 0) {
            return;
        }
        foreach (DataRow dr in dtCreditAcc.Rows) {
            string strCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]);
            string strCurrency = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]);
            DataRow drBalance = BeepPlayer.FindRow(_dtAcc, StringTable.GetString2(-1716777794), strCode);
            drCredit = _dtCredit.NewRow();
            drCredit[StringTable.GetString2(-1716732746)] = strCode;
            drCredit[StringTable.GetString2(-1716777794)] = strCode;
            drCredit[StringTable.GetString2(-1716747563)] = BeepPlayer.ToText(dr[StringTable.GetString2(-1716747563)]);
            drCredit[StringTable.GetString2(-1716740405)] = StringTable.GetString2(-1716734730);
            drCredit[StringTable.GetString2(-1716777607)] = strCurrency;
            drCredit[StringTable.GetString2(-1716778545)] = 1;
            if (drBalance == null) {
                drCredit[StringTable.GetString2(-1716778572)] = 0m;
            } else {
                drCredit[StringTable.GetString2(-1716778572)] = BeepPlayer.ToDecimal(drBalance[StringTable.GetString2(-1716778572)]);
            }
            _dtCredit.Rows.Add(drCredit);
        }
        // calAmount runs after the stored amounts are placed. Any code found in the ledger
        // dictionaries ends up with the ledger figure, not the stored one.
        calAmount();
        calTotalDebitCreditAmt();
    }
    #endregion

    //Save data to DB
    #region SaveData To DB
    private void saveData() {
        int intRow;
        string strMsg = string.Empty;
        int intError = 0;
        intRow = 0;
        // Both totals are read back from the text boxes, not recomputed. They hold whatever
        // calTotalDebitCreditAmt last wrote, already rounded to Settings2.DecimalPlaces.
        decimal decTotalDebitAmt = Convert.ToDecimal(txtTotalDebitAmt.EditValue);
        decimal decTotalCreditAmt = Convert.ToDecimal(txtTotalCreditAmt.EditValue);
        // The comparison is exact. For example, a debit total of 100.00 against a credit total of
        // 99.99 shows the warning and nothing is written.
        if (decTotalDebitAmt != decTotalCreditAmt) {
            MessageBox.Show(StringTable.GetString2(-1716741647), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            gvDebit.Focus();
            return;
        }
        // The stored rows for dtAccDate are removed before any insert, so a save replaces the
        // month instead of adding to it. The delete and the inserts run in one transaction, so a
        // failure part way rolls the month back to the rows it held before the save.
        _dbAc.BeginTransaction();
        _dbAc.Prepare(StringTable.GetString2(-1716741710));
        _dbAc.AddParameter(StringTable.GetString2(-1716741106), dtAccDate);
        try {
            _dbAc.Execute();
        } catch {
            _dbAc.Rollback();
            throw;
        }

        //Save Debit
        BeepPlayer.SetProgress(30);
        // Every debit row is inserted, whatever its amount, including rows left at 0.
        foreach (DataRow dr in _dtDebit.Rows) {
            intRow++;
            BeepPlayer.ReportProgress(_dtDebit.Rows.Count, intRow, 1, 50);
            // The insert is prepared again for every row. Seven parameters are then added in the
            // same order as in the credit loop: code, month, currency, quantity, amount, user and
            // time.
            _dbAc.Prepare(PostgresAccess.ConnectionPhase.Insert, strPrefix);
            _dbAc.AddParameter(StringTable.GetString2(-1716777794), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716756087), dtAccDate);
            _dbAc.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778545)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716778572), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716757889), Bootstrapper.CurrentUser);
            _dbAc.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
            try {
                _dbAc.Execute();
            } catch (DataException ex) {
                strMsg = strMsg + ex.Message + StringTable.GetString2(-1716765719);
                intError++;
                // The first failed insert stops the debit loop. Rows after it are not written; the
                // credit loop still runs, but the failed transaction refuses its inserts too.
                break;
            }
        }
        //Save Credit
        intRow = 0;
        foreach (DataRow dr in _dtCredit.Rows) {
            intRow++;
            BeepPlayer.ReportProgress(_dtCredit.Rows.Count, intRow, 50, 50);
            _dbAc.Prepare(PostgresAccess.ConnectionPhase.Insert, strPrefix);
            _dbAc.AddParameter(StringTable.GetString2(-1716777794), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716756087), dtAccDate);
            _dbAc.AddParameter(StringTable.GetString2(-1716777607), BeepPlayer.ToText(dr[StringTable.GetString2(-1716777607)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778545)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716778572), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            _dbAc.AddParameter(StringTable.GetString2(-1716757889), Bootstrapper.CurrentUser);
            _dbAc.AddParameter(StringTable.GetString2(-1716776118), DateTime.Now);
            try {
                _dbAc.Execute();
            } catch (DataException ex) {
                strMsg = strMsg + ex.Message + StringTable.GetString2(-1716765719);
                intError++;
                break;
            }
        }

        // The audit entry, the reload and the success message happen only when no insert threw
        // and the transaction is committed. Otherwise it is rolled back and the collected messages
        // are shown instead.
        if (intError == 0 && _dbAc.Commit() == 0) {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Save, string.Empty, StringTable.GetString2(-1716741748), string.Empty, string.Empty, string.Empty, EmptyMarker.AuditSeverity.MainForm, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, OperatorNote);
            BeepPlayer.SetProgress(100);

            viewStatus = BeepPlayer.EditMode.Saved;
            // viewStatus is set to Saved just before this reload, so loadData does not ask to
            // discard edits that were just stored.
            loadData();
            MessageBox.Show(StringTable.GetString2(-1716741780), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // Reached when an insert failed or Commit returned nonzero. strMsg holds the message of
        // each failed insert, at most one per side because each loop breaks on its first failure.
        _dbAc.Rollback();
        viewStatus = BeepPlayer.EditMode.Saved;
        ErrorReporter2.ShowError(StringTable.GetString2(-1716741810), strMsg);
    }
    #endregion
    //End Save data

    #region calAmount
    /// <summary>
    /// Fill account amounts from the ledger into the debit and credit rows
    /// </summary>
    private void calAmount() {
        string strSql;
        decimal decAmount;
        System.Data.DataTable dtResult = null;
        strSql = string.Empty;
        dtResult = null;
        // Settings2.UseAlternateQuery picks which of two queries fills the bank dictionary. Both
        // take the same date parameter.
        if (Settings2.UseAlternateQuery) {
            strSql = StringTable.GetString2(-1716741853);
        } else {
            strSql = StringTable.GetString2(-1716742126);
        }
        _dbAc.Prepare(strSql);
        _dbAc.AddParameter(StringTable.GetString2(-1716741313), dtAccDate);
        // A result above zero returns before the dictionaries are cleared. They keep the previous
        // contents, and no row or total changes.
        if (_dbAc.Fill(StringTable.GetString2(-1716737228), ref dtResult, true) > 0) {
            return;
        }
        dicBanknOnBooksDbt.Clear();
        // Dictionary.Add throws on a repeated key. The query must therefore return each account
        // code at most once.
        foreach (DataRow dr in dtResult.Rows) {
            dicBanknOnBooksDbt.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716741342)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716741347)]));
        }

        dtResult = null;
        strSql = StringTable.GetString2(-1716741373);
        strSql += StringTable.GetString2(-1716775712);
        strSql += StringTable.GetString2(-1716722179);
        _dbAc.Prepare(strSql);
        _dbAc.AddParameter(StringTable.GetString2(-1716741313), dtAccDate);
        if (_dbAc.Fill(StringTable.GetString2(-1716737228), ref dtResult, true) > 0) {
            return;
        }
        // All four dictionaries are cleared together and then refilled from one result set, split
        // by the value in its type column.
        dicLiabilitiesDbt.Clear();
        dicLiabilitiesCrd.Clear();
        dicFixedAssestDbt.Clear();
        dicFixedAssestCrd.Clear();
        foreach (DataRow dr in dtResult.Rows) {
            string strType = BeepPlayer.ToText(dr[StringTable.GetString2(-1716755260)]);
            // A row whose type matches none of the four keys is skipped. Its amount reaches no
            // dictionary.
            if (strType.Equals(StringTable.GetString2(-1716740930))) {
                dicLiabilitiesDbt.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            } else if (strType.Equals(StringTable.GetString2(-1716740956))) {
                dicLiabilitiesCrd.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            } else if (strType.Equals(StringTable.GetString2(-1716722511))) {
                dicFixedAssestDbt.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            } else if (strType.Equals(StringTable.GetString2(-1716722523))) {
                dicFixedAssestCrd.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716722494)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]));
            }
        }

        // Debit grid rows sum the liabilities-credit, fixed-asset-credit and bank amounts for
        // their code. Rows with no match in any of the three keep their current amount and flag.
        foreach (DataRow dr in _dtDebit.Rows) {
            bool blnLiabilities = false;
            bool blnAsset = false;
            bool blnBank = false;
            string strCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]);
            // Example: code X has 100 in dicLiabilitiesCrd, nothing in dicFixedAssestCrd and 50 in
            // the bank dictionary. decAmount becomes 150, quantity is reset to 1, and the flag
            // column is set.
            decimal decLiabilities = getCreditValue(strCode, StringTable.GetString2(-1716740956), ref blnLiabilities);
            decimal decAsset = getCreditValue(strCode, StringTable.GetString2(-1716722523), ref blnAsset);
            decimal decBank = getBankValue(strCode, ref blnBank);
            // Non-short-circuit `|` is used, but all three lookups have already run above, so the
            // result is the same as with `||`.
            if (blnLiabilities | blnAsset | blnBank) {
                decAmount = default(decimal);
                if (blnLiabilities) {
                    decAmount += decLiabilities;
                }
                if (blnAsset) {
                    decAmount += decAsset;
                }
                if (blnBank) {
                    decAmount += decBank;
                }
                dr[StringTable.GetString2(-1716778545)] = 1;
                dr[StringTable.GetString2(-1716778572)] = decAmount;
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }

        // Credit grid rows take only the two debit dictionaries, with no bank amount. Example: 80
        // liabilities plus 20 fixed assets gives 100.
        foreach (DataRow dr in _dtCredit.Rows) {
            bool blnLiabilities = false;
            bool blnAsset = false;
            string strCode = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777794)]);
            decimal decLiabilities = getDebitValue(strCode, StringTable.GetString2(-1716740930), ref blnLiabilities);
            decimal decAsset = getDebitValue(strCode, StringTable.GetString2(-1716722511), ref blnAsset);
            if (blnLiabilities | blnAsset) {
                decAmount = default(decimal);
                if (blnLiabilities) {
                    decAmount += decLiabilities;
                }
                if (blnAsset) {
                    decAmount += decAsset;
                }
                dr[StringTable.GetString2(-1716778545)] = 1;
                dr[StringTable.GetString2(-1716778572)] = decAmount;
                dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
        // Totals are refreshed here, so a calculation started from the button updates both boxes
        // without a reload.
        calTotalDebitCreditAmt();
    }

    /// <summary>
    /// Changes only from Saved or Viewed. Repeated edits while already Modified, or while in any
    /// other state, leave viewStatus as it is.
    /// </summary>
    private void setModified() {
        if (viewStatus == BeepPlayer.EditMode.Saved || viewStatus == BeepPlayer.EditMode.Viewed) {
            viewStatus = BeepPlayer.EditMode.Modified;
            buttonAct(false);
        }
    }

    /// <summary>
    /// calculate total amount for Debit and Credit
    /// </summary>
    private void calTotalDebitCreditAmt() {
        string strOperator;
        decimal decQty = default(decimal);
        decimal decAmt = default(decimal);
        decimal decLineAmt = default(decimal);
        decimal decTotal = default(decimal);
        // The currency symbol of the base currency decides how each line amount is formed from
        // amount and quantity.
        strOperator = _function.GetCurrencySymbol(Settings2.BaseCurrency);
        foreach (DataRow dr in _dtDebit.Rows) {
            decLineAmt = default(decimal);
            decQty = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778545)]);
            decAmt = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]);
            // One symbol value, or an empty symbol, multiplies amount by quantity, and another
            // divides. Any other symbol leaves every line at 0, so both totals are 0. Division by
            // a quantity of 0 would throw DivideByZeroException, but loaded and calculated rows
            // always carry quantity 1.
            if (strOperator.Equals(StringTable.GetString2(-1716776378)) || strOperator.Equals(string.Empty)) {
                decLineAmt = decAmt * decQty;
            } else if (strOperator.Equals(StringTable.GetString2(-1716755293))) {
                decLineAmt = decAmt / decQty;
            }
            // Each line is rounded to Settings2.RetryLimit1 places before summing, and the sum is
            // rounded again to Settings2.DecimalPlaces. Math.Round rounds a midpoint to even. For
            // example, with 2 places, 10.555 becomes 10.56 and 10.545 becomes 10.54.
            decTotal += Math.Round(decLineAmt, Settings2.RetryLimit1);
        }
        txtTotalDebitAmt.EditValue = Math.Round(decTotal, Settings2.DecimalPlaces);

        decTotal = default(decimal);
        foreach (DataRow dr in _dtCredit.Rows) {
            decLineAmt = default(decimal);
            decQty = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778545)]);
            decAmt = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716778572)]);
            if (strOperator.Equals(StringTable.GetString2(-1716776378)) || strOperator.Equals(string.Empty)) {
                decLineAmt = decAmt * decQty;
            } else if (strOperator.Equals(StringTable.GetString2(-1716755293))) {
                decLineAmt = decAmt / decQty;
            }
            decTotal += Math.Round(decLineAmt, Settings2.RetryLimit1);
        }
        txtTotalCreditAmt.EditValue = Math.Round(decTotal, Settings2.DecimalPlaces);
    }
    #endregion

    #region Form and GridView Event
    /// <summary>
    /// Keeps the splitter at half the split container's width using integer division: a width of
    /// 822 gives position 411. Any exception from setting the position is ignored.
    /// </summary>
    private void MonthlyPostingForm_Resize(object sender, EventArgs e) {
        try {
            splitMain.SplitterPosition = Convert.ToInt32(splitMain.Width / 2);
        } catch (Exception) {
        }
    }

    private void MonthlyPostingForm_Load(object sender, EventArgs e) {
        setData();
        loadData();
        // Marks the view Saved after the first load. Row building during loading does not leave
        // the form asking to discard on close.
        viewStatus = BeepPlayer.EditMode.Saved;
        BeepPlayer.ApplyStyle(pnlButtons);
        BeepPlayer.ApplyStyle(btnSave);
        BeepPlayer.ApplyStyle(btnClearJournal);
        BeepPlayer.ApplyStyle(btnCalculate);
        BeepPlayer.ApplyStyle(btnCancel);
        BeepPlayer.ApplyStyle(btnShowDialog);
    }

    private void MonthlyPostingForm_FormClosing(object sender, FormClosingEventArgs e) {
        // Asks when there are unsaved edits or when the status is None. Yes and Cancel both keep
        // the form open. No marks the view Saved and lets it close.
        if (viewStatus == BeepPlayer.EditMode.Modified || viewStatus == BeepPlayer.EditMode.None) {
            DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716722519), string.Empty), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes) {
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.Cancel) {
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.No) {
                viewStatus = BeepPlayer.EditMode.Saved;
            }
        }
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// When the row's currency equals the base currency, quantity is forced back to 1 as the row is
    /// committed. If reading the cell throws, the currency stays empty and the row is left
    /// unchanged.
    /// </summary>
    private void gvDebit_ValidateRow(object sender, ValidateRowEventArgs e) {
        string strCurrency = string.Empty;
        try {
            strCurrency = Convert.ToString(gvDebit.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)));
        } catch (Exception) {
        }
        if (strCurrency.Equals(Settings2.BaseCurrency)) {
            gvDebit.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), 1);
        }
    }

    /// <summary>
    /// Any cell change in the debit grid recomputes both totals, not just the debit one, and then
    /// marks the view Modified.
    /// </summary>
    private void gvDebit_CellValueChanged(object sender, CellValueChangedEventArgs e) {
        calTotalDebitCreditAmt();
        setModified();
    }

    private void gvCredit_ValidateRow(object sender, ValidateRowEventArgs e) {
        string strCurrency = string.Empty;
        try {
            strCurrency = Convert.ToString(gvCredit.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607)));
        } catch (Exception) {
        }
        if (strCurrency.Equals(Settings2.BaseCurrency)) {
            gvCredit.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), 1);
        }
    }

    private void gvCredit_CellValueChanged(object sender, CellValueChangedEventArgs e) {
        calTotalDebitCreditAmt();
        setModified();
    }

    /// <summary>
    /// Both grids suppress every popup menu by setting e.Allow to false.
    /// </summary>
    private void gvDebit_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }

    private void gvCredit_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
        e.Allow = false;
    }
    #endregion

    #region buttonClick
    private void btnCancel_Click(object sender, EventArgs e) {
        this.Close();
    }

    private void btnSave_Click(object sender, EventArgs e) {
        // Progress is hidden before the save and again after it. A save that returns early or
        // fails still leaves no progress display behind.
        BeepPlayer.HideProgress();
        saveData();
        BeepPlayer.HideProgress();
    }

    private void btnClearJournal_Click(object sender, EventArgs e) {
        // Acts as a discard-and-reload: it asks first if there are edits, then rebuilds both grids
        // from stored and ledger amounts.
        loadData();
    }

    private void btnCalculate_Click(object sender, EventArgs e) {
        // Recalculates amounts from the ledger without asking and without going through
        // setModified. Unsaved edits on matching rows are replaced.
        calAmount();
    }

    private void btnshowDialog_Click(object sender, EventArgs e) {
        // The picker starts from the first day built from the start settings, with OpeningMonth used
        // as the month argument.
        DateTime dtStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        // ShowPicker returning 0 is the only path that changes the month. Any other result leaves
        // dtAccDate and the grids untouched.
        DatePickerDialog _cal = new DatePickerDialog();
        _cal.SetStartDate(dtStart);
        if (_cal.ShowPicker() == 0) {
            if (viewStatus == BeepPlayer.EditMode.Modified && MessageBox.Show(StringTable.GetString2(-1716740097), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                return;
            }
            // Setting Saved here stops reloadForDate's call to loadData from asking a second time,
            // after the user has already agreed to discard.
            viewStatus = BeepPlayer.EditMode.Saved;
            dtAccDate = _cal.GetSelectedDate();
            reloadForDate();
        }
    }
    #endregion

    /// <summary>
    /// Disposes the designer components container when disposing, then lets XtraForm release the
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer
    /// <summary>
    /// Builds the layout. The debit grid sits in the left split panel and the credit grid in the
    /// right, each with a caption above and its total box below, plus a bottom bar of labels and
    /// buttons. Name, currency, quantity and amount columns get a VisibleIndex and show; number,
    /// flag and code columns are bound but have none. Only the amount columns are left editable,
    /// and the total boxes are disabled. This method wires the grid, button and form events.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyPostingForm));
        this.repLookUp = new RepositoryItemLookUpEdit();
        this.repQtyCrd = new RepositoryItemTextEdit();
        this.repAmtCrd = new RepositoryItemTextEdit();
        this.lblDebit = new LabelControl();
        this.lblCredit = new LabelControl();
        this.pnlBottom = new Panel();
        this.lblmsg = new LabelControl();
        this.lblDateTime = new LabelControl();
        this.pnlButtons = new PanelControl();
        this.btnShowDialog = new SimpleButton();
        this.btnCalculate = new SimpleButton();
        this.btnClearJournal = new SimpleButton();
        this.pnlRight = new Panel();
        this.btnCancel = new SimpleButton();
        this.btnSave = new SimpleButton();
        this.txtTotalCreditAmt = new TextEdit();
        this.lblTotalCreditAmt = new LabelControl();
        this.txtTotalDebitAmt = new TextEdit();
        this.lblTotalDebitAmt = new LabelControl();
        this.grdDebit = new GridControl();
        this.gvDebit = new GridView();
        this.gvcNoDebit = new GridColumn();
        this.gvcFlagDebit = new GridColumn();
        this.gvcNameDebit = new GridColumn();
        this.gvcCodeDebit = new GridColumn();
        this.gvcCurrencyDebit = new GridColumn();
        this.gvcQtyDebit = new GridColumn();
        this.repQtyDebit = new RepositoryItemTextEdit();
        this.gvcTotalDebit = new GridColumn();
        this.repAmtDebit = new RepositoryItemTextEdit();
        this.grdCredit = new GridControl();
        this.gvCredit = new GridView();
        this.gvcNoCrd = new GridColumn();
        this.gvcFlagCrd = new GridColumn();
        this.gvcNameCrd = new GridColumn();
        this.gvcCodeCrd = new GridColumn();
        this.gvcCurrencyCrd = new GridColumn();
        this.gvcQtyCrd = new GridColumn();
        this.gvcTotalCrd = new GridColumn();
        this.splitMain = new SplitContainerControl();
        this.pnlDebitBottom = new Panel();
        this.pnlDebitTotal = new Panel();
        this.pnlDebitTop = new Panel();
        this.pnlCreditBottom = new Panel();
        this.pnlCreditTotal = new Panel();
        this.pnlCreditTop = new Panel();
        ((System.ComponentModel.ISupportInitialize)(this.repLookUp)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repQtyCrd)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAmtCrd)).BeginInit();
        this.pnlBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
        this.pnlButtons.SuspendLayout();
        this.pnlRight.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCreditAmt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalDebitAmt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdDebit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDebit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repQtyDebit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAmtDebit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdCredit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvCredit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
        this.splitMain.SuspendLayout();
        this.pnlDebitBottom.SuspendLayout();
        this.pnlDebitTotal.SuspendLayout();
        this.pnlDebitTop.SuspendLayout();
        this.pnlCreditBottom.SuspendLayout();
        this.pnlCreditTotal.SuspendLayout();
        this.pnlCreditTop.SuspendLayout();
        this.SuspendLayout();
        // 
        // repLookUp
        // 
        this.repLookUp.AutoHeight = false;
        this.repLookUp.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        this.repLookUp.Name = StringTable.GetString2(-1716722621);
        this.repLookUp.NullText = string.Empty;
        // 
        // repQtyCrd
        // 
        this.repQtyCrd.AutoHeight = false;
        this.repQtyCrd.Name = StringTable.GetString2(-1716722653);
        // 
        // repAmtCrd
        // 
        this.repAmtCrd.AutoHeight = false;
        this.repAmtCrd.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repAmtCrd.DisplayFormat.FormatType = FormatType.Numeric;
        this.repAmtCrd.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repAmtCrd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repAmtCrd.Name = StringTable.GetString2(-1716722668);
        // 
        // lblDebit
        // 
        this.lblDebit.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblDebit.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.lblDebit.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDebit.Location = new Point(12, 6);
        this.lblDebit.Name = StringTable.GetString2(-1716773465);
        this.lblDebit.Size = new Size(104, 18);
        this.lblDebit.TabIndex = 84;
        this.lblDebit.Text = StringTable.GetString2(-1716722682);
        // 
        // lblCredit
        // 
        this.lblCredit.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblCredit.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.lblCredit.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblCredit.Location = new Point(13, 6);
        this.lblCredit.Name = StringTable.GetString2(-1716764885);
        this.lblCredit.Size = new Size(156, 18);
        this.lblCredit.TabIndex = 85;
        this.lblCredit.Text = StringTable.GetString2(-1716721673);
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.lblmsg);
        this.pnlBottom.Controls.Add(this.lblDateTime);
        this.pnlBottom.Controls.Add(this.pnlButtons);
        this.pnlBottom.Dock = DockStyle.Bottom;
        this.pnlBottom.Location = new Point(0, 518);
        this.pnlBottom.Name = StringTable.GetString2(-1716754861);
        this.pnlBottom.Size = new Size(822, 79);
        this.pnlBottom.TabIndex = 86;
        // 
        // lblmsg
        // 
        this.lblmsg.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblmsg.Appearance.ForeColor = Color.Firebrick;
        this.lblmsg.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblmsg.Location = new Point(6, 25);
        this.lblmsg.Name = StringTable.GetString2(-1716764204);
        this.lblmsg.Size = new Size(759, 13);
        this.lblmsg.TabIndex = 35;
        this.lblmsg.Text = StringTable.GetString2(-1716780676);
        this.lblmsg.Visible = false;
        // 
        // lblDateTime
        // 
        this.lblDateTime.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDateTime.Location = new Point(6, 6);
        this.lblDateTime.Name = StringTable.GetString2(-1716750303);
        this.lblDateTime.Size = new Size(759, 13);
        this.lblDateTime.TabIndex = 34;
        this.lblDateTime.Text = StringTable.GetString2(-1716780676);
        // 
        // pnlButtons
        // 
        this.pnlButtons.BorderStyle = BorderStyles.NoBorder;
        this.pnlButtons.Controls.Add(this.btnShowDialog);
        this.pnlButtons.Controls.Add(this.btnCalculate);
        this.pnlButtons.Controls.Add(this.btnClearJournal);
        this.pnlButtons.Controls.Add(this.pnlRight);
        this.pnlButtons.Controls.Add(this.btnSave);
        this.pnlButtons.Dock = DockStyle.Bottom;
        this.pnlButtons.Location = new Point(0, 43);
        this.pnlButtons.Name = StringTable.GetString2(-1716756770);
        this.pnlButtons.Size = new Size(822, 36);
        this.pnlButtons.TabIndex = 5;
        // 
        // btnShowDialog
        // 
        this.btnShowDialog.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716721684))));
        this.btnShowDialog.Location = new Point(349, 6);
        this.btnShowDialog.Name = StringTable.GetString2(-1716721713);
        this.btnShowDialog.Size = new Size(191, 24);
        this.btnShowDialog.TabIndex = 7;
        this.btnShowDialog.Text = StringTable.GetString2(-1716721736);
        this.btnShowDialog.Click += new EventHandler(this.btnshowDialog_Click);
        // 
        // btnCalculate
        // 
        this.btnCalculate.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716721768))));
        this.btnCalculate.Location = new Point(217, 6);
        this.btnCalculate.Name = StringTable.GetString2(-1716721805);
        this.btnCalculate.Size = new Size(109, 24);
        this.btnCalculate.TabIndex = 6;
        this.btnCalculate.Text = StringTable.GetString2(-1716721820);
        this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
        // 
        // btnClearJournal
        // 
        this.btnClearJournal.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        this.btnClearJournal.Location = new Point(96, 6);
        this.btnClearJournal.Name = StringTable.GetString2(-1716765406);
        this.btnClearJournal.Size = new Size(84, 24);
        this.btnClearJournal.TabIndex = 2;
        this.btnClearJournal.Text = StringTable.GetString2(-1716773378);
        this.btnClearJournal.Click += new EventHandler(this.btnClearJournal_Click);
        // 
        // pnlRight
        // 
        this.pnlRight.Controls.Add(this.btnCancel);
        this.pnlRight.Dock = DockStyle.Right;
        this.pnlRight.Location = new Point(720, 0);
        this.pnlRight.Name = StringTable.GetString2(-1716756846);
        this.pnlRight.Size = new Size(102, 36);
        this.pnlRight.TabIndex = 5;
        // 
        // btnCancel
        // 
        this.btnCancel.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancel.Location = new Point(12, 6);
        this.btnCancel.Name = StringTable.GetString2(-1716754758);
        this.btnCancel.Size = new Size(84, 24);
        this.btnCancel.TabIndex = 0;
        this.btnCancel.Text = StringTable.GetString2(-1716754773);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnSave
        // 
        this.btnSave.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.btnSave.Location = new Point(6, 6);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new Size(84, 24);
        this.btnSave.TabIndex = 1;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        // 
        // txtTotalCreditAmt
        // 
        this.txtTotalCreditAmt.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtTotalCreditAmt.Enabled = false;
        this.txtTotalCreditAmt.Location = new Point(143, 6);
        this.txtTotalCreditAmt.Name = StringTable.GetString2(-1716721825);
        this.txtTotalCreditAmt.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txtTotalCreditAmt.Properties.Appearance.ForeColor = Color.Black;
        this.txtTotalCreditAmt.Properties.Appearance.Options.UseFont = true;
        this.txtTotalCreditAmt.Properties.Appearance.Options.UseForeColor = true;
        this.txtTotalCreditAmt.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalCreditAmt.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotalCreditAmt.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotalCreditAmt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotalCreditAmt.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtTotalCreditAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotalCreditAmt.Size = new Size(165, 20);
        this.txtTotalCreditAmt.TabIndex = 32;
        // 
        // lblTotalCreditAmt
        // 
        this.lblTotalCreditAmt.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalCreditAmt.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTotalCreditAmt.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTotalCreditAmt.Location = new Point(24, 9);
        this.lblTotalCreditAmt.Name = StringTable.GetString2(-1716721842);
        this.lblTotalCreditAmt.Size = new Size(112, 13);
        this.lblTotalCreditAmt.TabIndex = 33;
        this.lblTotalCreditAmt.Text = StringTable.GetString2(-1716721872);
        // 
        // txtTotalDebitAmt
        // 
        this.txtTotalDebitAmt.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtTotalDebitAmt.Enabled = false;
        this.txtTotalDebitAmt.Location = new Point(170, 6);
        this.txtTotalDebitAmt.Name = StringTable.GetString2(-1716721886);
        this.txtTotalDebitAmt.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txtTotalDebitAmt.Properties.Appearance.ForeColor = Color.Black;
        this.txtTotalDebitAmt.Properties.Appearance.Options.UseFont = true;
        this.txtTotalDebitAmt.Properties.Appearance.Options.UseForeColor = true;
        this.txtTotalDebitAmt.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalDebitAmt.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotalDebitAmt.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.txtTotalDebitAmt.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotalDebitAmt.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.txtTotalDebitAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtTotalDebitAmt.Size = new Size(165, 20);
        this.txtTotalDebitAmt.TabIndex = 30;
        // 
        // lblTotalDebitAmt
        // 
        this.lblTotalDebitAmt.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblTotalDebitAmt.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTotalDebitAmt.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTotalDebitAmt.Location = new Point(34, 9);
        this.lblTotalDebitAmt.Name = StringTable.GetString2(-1716721903);
        this.lblTotalDebitAmt.Size = new Size(130, 13);
        this.lblTotalDebitAmt.TabIndex = 31;
        this.lblTotalDebitAmt.Text = StringTable.GetString2(-1716721872);
        // 
        // grdDebit
        // 
        this.grdDebit.Dock = DockStyle.Fill;
        this.grdDebit.Location = new Point(0, 32);
        this.grdDebit.MainView = this.gvDebit;
        this.grdDebit.Name = StringTable.GetString2(-1716721917);
        this.grdDebit.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repAmtDebit,
            this.repQtyDebit});
        this.grdDebit.Size = new Size(419, 454);
        this.grdDebit.TabIndex = 87;
        this.grdDebit.TabStop = false;
        this.grdDebit.ViewCollection.AddRange(new BaseView[] {
            this.gvDebit});
        // 
        // gvDebit
        // 
        this.gvDebit.Columns.AddRange(new GridColumn[] {
            this.gvcNoDebit,
            this.gvcFlagDebit,
            this.gvcNameDebit,
            this.gvcCodeDebit,
            this.gvcCurrencyDebit,
            this.gvcQtyDebit,
            this.gvcTotalDebit});
        this.gvDebit.GridControl = this.grdDebit;
        this.gvDebit.Name = StringTable.GetString2(-1716721931);
        this.gvDebit.OptionsSelection.MultiSelect = true;
        this.gvDebit.OptionsView.ShowGroupPanel = false;
        this.gvDebit.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvDebit_PopupMenuShowing);
        this.gvDebit.CellValueChanged += new CellValueChangedEventHandler(this.gvDebit_CellValueChanged);
        this.gvDebit.ValidateRow += new ValidateRowEventHandler(this.gvDebit_ValidateRow);
        // 
        // gvcNoDebit
        // 
        this.gvcNoDebit.Caption = StringTable.GetString2(-1716734353);
        this.gvcNoDebit.FieldName = StringTable.GetString2(-1716732746);
        this.gvcNoDebit.Name = StringTable.GetString2(-1716734369);
        this.gvcNoDebit.Width = 32;
        // 
        // gvcFlagDebit
        // 
        this.gvcFlagDebit.Caption = StringTable.GetString2(-1716734387);
        this.gvcFlagDebit.FieldName = StringTable.GetString2(-1716737392);
        this.gvcFlagDebit.Name = StringTable.GetString2(-1716734402);
        this.gvcFlagDebit.Width = 30;
        // 
        // gvcNameDebit
        // 
        this.gvcNameDebit.Caption = StringTable.GetString2(-1716721946);
        this.gvcNameDebit.FieldName = StringTable.GetString2(-1716747563);
        this.gvcNameDebit.Name = StringTable.GetString2(-1716721962);
        this.gvcNameDebit.OptionsColumn.AllowEdit = false;
        this.gvcNameDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcNameDebit.OptionsColumn.ReadOnly = true;
        this.gvcNameDebit.OptionsFilter.AllowAutoFilter = false;
        this.gvcNameDebit.OptionsFilter.AllowFilter = false;
        this.gvcNameDebit.Visible = true;
        this.gvcNameDebit.VisibleIndex = 0;
        this.gvcNameDebit.Width = 140;
        // 
        // gvcCodeDebit
        // 
        this.gvcCodeDebit.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcCodeDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcCodeDebit.Caption = StringTable.GetString2(-1716777160);
        this.gvcCodeDebit.FieldName = StringTable.GetString2(-1716777794);
        this.gvcCodeDebit.Name = StringTable.GetString2(-1716721981);
        this.gvcCodeDebit.OptionsColumn.AllowEdit = false;
        this.gvcCodeDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcCodeDebit.OptionsFilter.AllowAutoFilter = false;
        this.gvcCodeDebit.OptionsFilter.AllowFilter = false;
        this.gvcCodeDebit.Width = 113;
        // 
        // gvcCurrencyDebit
        // 
        this.gvcCurrencyDebit.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcCurrencyDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcCurrencyDebit.Caption = StringTable.GetString2(-1716753098);
        this.gvcCurrencyDebit.FieldName = StringTable.GetString2(-1716777607);
        this.gvcCurrencyDebit.Name = StringTable.GetString2(-1716721998);
        this.gvcCurrencyDebit.OptionsColumn.AllowEdit = false;
        this.gvcCurrencyDebit.OptionsColumn.AllowFocus = false;
        this.gvcCurrencyDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcCurrencyDebit.OptionsFilter.AllowAutoFilter = false;
        this.gvcCurrencyDebit.OptionsFilter.AllowFilter = false;
        this.gvcCurrencyDebit.Visible = true;
        this.gvcCurrencyDebit.VisibleIndex = 1;
        this.gvcCurrencyDebit.Width = 60;
        // 
        // gvcQtyDebit
        // 
        this.gvcQtyDebit.AppearanceCell.Options.UseTextOptions = true;
        this.gvcQtyDebit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        this.gvcQtyDebit.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcQtyDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcQtyDebit.Caption = StringTable.GetString2(-1716760370);
        this.gvcQtyDebit.ColumnEdit = this.repQtyDebit;
        this.gvcQtyDebit.FieldName = StringTable.GetString2(-1716778545);
        this.gvcQtyDebit.Name = StringTable.GetString2(-1716722014);
        this.gvcQtyDebit.OptionsColumn.AllowEdit = false;
        this.gvcQtyDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcQtyDebit.OptionsColumn.ReadOnly = true;
        this.gvcQtyDebit.OptionsFilter.AllowAutoFilter = false;
        this.gvcQtyDebit.OptionsFilter.AllowFilter = false;
        this.gvcQtyDebit.Visible = true;
        this.gvcQtyDebit.VisibleIndex = 2;
        this.gvcQtyDebit.Width = 71;
        // 
        // repQtyDebit
        // 
        this.repQtyDebit.AutoHeight = false;
        this.repQtyDebit.Name = StringTable.GetString2(-1716722032);
        // 
        // gvcTotalDebit
        // 
        this.gvcTotalDebit.AppearanceCell.Options.UseTextOptions = true;
        this.gvcTotalDebit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        this.gvcTotalDebit.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcTotalDebit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcTotalDebit.Caption = StringTable.GetString2(-1716760397);
        this.gvcTotalDebit.ColumnEdit = this.repAmtDebit;
        this.gvcTotalDebit.FieldName = StringTable.GetString2(-1716778572);
        this.gvcTotalDebit.Name = StringTable.GetString2(-1716722047);
        this.gvcTotalDebit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcTotalDebit.OptionsFilter.AllowAutoFilter = false;
        this.gvcTotalDebit.OptionsFilter.AllowFilter = false;
        this.gvcTotalDebit.Visible = true;
        this.gvcTotalDebit.VisibleIndex = 3;
        this.gvcTotalDebit.Width = 88;
        // 
        // repAmtDebit
        // 
        this.repAmtDebit.AutoHeight = false;
        this.repAmtDebit.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        this.repAmtDebit.DisplayFormat.FormatType = FormatType.Numeric;
        this.repAmtDebit.Mask.EditMask = StringTable.GetString2(-1716767579);
        this.repAmtDebit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.repAmtDebit.Name = StringTable.GetString2(-1716722064);
        // 
        // grdCredit
        // 
        this.grdCredit.Dock = DockStyle.Fill;
        this.grdCredit.Location = new Point(0, 32);
        this.grdCredit.MainView = this.gvCredit;
        this.grdCredit.Name = StringTable.GetString2(-1716722078);
        this.grdCredit.Size = new Size(391, 454);
        this.grdCredit.TabIndex = 88;
        this.grdCredit.TabStop = false;
        this.grdCredit.ViewCollection.AddRange(new BaseView[] {
            this.gvCredit});
        // 
        // gvCredit
        // 
        this.gvCredit.Columns.AddRange(new GridColumn[] {
            this.gvcNoCrd,
            this.gvcFlagCrd,
            this.gvcNameCrd,
            this.gvcCodeCrd,
            this.gvcCurrencyCrd,
            this.gvcQtyCrd,
            this.gvcTotalCrd});
        this.gvCredit.GridControl = this.grdCredit;
        this.gvCredit.Name = StringTable.GetString2(-1716722092);
        this.gvCredit.OptionsSelection.MultiSelect = true;
        this.gvCredit.OptionsView.ShowGroupPanel = false;
        this.gvCredit.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gvCredit_PopupMenuShowing);
        this.gvCredit.CellValueChanged += new CellValueChangedEventHandler(this.gvCredit_CellValueChanged);
        this.gvCredit.ValidateRow += new ValidateRowEventHandler(this.gvCredit_ValidateRow);
        // 
        // gvcNoCrd
        // 
        this.gvcNoCrd.Caption = StringTable.GetString2(-1716734353);
        this.gvcNoCrd.FieldName = StringTable.GetString2(-1716732746);
        this.gvcNoCrd.Name = StringTable.GetString2(-1716722107);
        this.gvcNoCrd.Width = 32;
        // 
        // gvcFlagCrd
        // 
        this.gvcFlagCrd.Caption = StringTable.GetString2(-1716734387);
        this.gvcFlagCrd.FieldName = StringTable.GetString2(-1716737392);
        this.gvcFlagCrd.Name = StringTable.GetString2(-1716722126);
        this.gvcFlagCrd.Width = 30;
        // 
        // gvcNameCrd
        // 
        this.gvcNameCrd.Caption = StringTable.GetString2(-1716721946);
        this.gvcNameCrd.FieldName = StringTable.GetString2(-1716747563);
        this.gvcNameCrd.Name = StringTable.GetString2(-1716722143);
        this.gvcNameCrd.OptionsColumn.AllowEdit = false;
        this.gvcNameCrd.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcNameCrd.OptionsColumn.ReadOnly = true;
        this.gvcNameCrd.OptionsFilter.AllowAutoFilter = false;
        this.gvcNameCrd.OptionsFilter.AllowFilter = false;
        this.gvcNameCrd.Visible = true;
        this.gvcNameCrd.VisibleIndex = 0;
        this.gvcNameCrd.Width = 139;
        // 
        // gvcCodeCrd
        // 
        this.gvcCodeCrd.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcCodeCrd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcCodeCrd.Caption = StringTable.GetString2(-1716777160);
        this.gvcCodeCrd.FieldName = StringTable.GetString2(-1716777794);
        this.gvcCodeCrd.Name = StringTable.GetString2(-1716722146);
        this.gvcCodeCrd.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcCodeCrd.OptionsFilter.AllowAutoFilter = false;
        this.gvcCodeCrd.OptionsFilter.AllowFilter = false;
        this.gvcCodeCrd.Width = 113;
        // 
        // gvcCurrencyCrd
        // 
        this.gvcCurrencyCrd.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcCurrencyCrd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcCurrencyCrd.Caption = StringTable.GetString2(-1716753098);
        this.gvcCurrencyCrd.FieldName = StringTable.GetString2(-1716777607);
        this.gvcCurrencyCrd.Name = StringTable.GetString2(-1716722163);
        this.gvcCurrencyCrd.OptionsColumn.AllowEdit = false;
        this.gvcCurrencyCrd.OptionsColumn.AllowFocus = false;
        this.gvcCurrencyCrd.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcCurrencyCrd.OptionsFilter.AllowAutoFilter = false;
        this.gvcCurrencyCrd.OptionsFilter.AllowFilter = false;
        this.gvcCurrencyCrd.Visible = true;
        this.gvcCurrencyCrd.VisibleIndex = 1;
        this.gvcCurrencyCrd.Width = 62;
        // 
        // gvcQtyCrd
        // 
        this.gvcQtyCrd.AppearanceCell.Options.UseTextOptions = true;
        this.gvcQtyCrd.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        this.gvcQtyCrd.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcQtyCrd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcQtyCrd.Caption = StringTable.GetString2(-1716760370);
        this.gvcQtyCrd.ColumnEdit = this.repQtyCrd;
        this.gvcQtyCrd.FieldName = StringTable.GetString2(-1716778545);
        this.gvcQtyCrd.Name = StringTable.GetString2(-1716723203);
        this.gvcQtyCrd.OptionsColumn.AllowEdit = false;
        this.gvcQtyCrd.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcQtyCrd.OptionsColumn.ReadOnly = true;
        this.gvcQtyCrd.OptionsFilter.AllowAutoFilter = false;
        this.gvcQtyCrd.OptionsFilter.AllowFilter = false;
        this.gvcQtyCrd.Visible = true;
        this.gvcQtyCrd.VisibleIndex = 2;
        this.gvcQtyCrd.Width = 69;
        // 
        // gvcTotalCrd
        // 
        this.gvcTotalCrd.AppearanceCell.Options.UseTextOptions = true;
        this.gvcTotalCrd.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
        this.gvcTotalCrd.AppearanceHeader.Options.UseTextOptions = true;
        this.gvcTotalCrd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.gvcTotalCrd.Caption = StringTable.GetString2(-1716760397);
        this.gvcTotalCrd.ColumnEdit = this.repAmtCrd;
        this.gvcTotalCrd.FieldName = StringTable.GetString2(-1716778572);
        this.gvcTotalCrd.Name = StringTable.GetString2(-1716723221);
        this.gvcTotalCrd.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.gvcTotalCrd.OptionsFilter.AllowAutoFilter = false;
        this.gvcTotalCrd.OptionsFilter.AllowFilter = false;
        this.gvcTotalCrd.Visible = true;
        this.gvcTotalCrd.VisibleIndex = 3;
        this.gvcTotalCrd.Width = 89;
        // 
        // splitMain
        // 
        this.splitMain.Dock = DockStyle.Fill;
        this.splitMain.Location = new Point(0, 0);
        this.splitMain.Name = StringTable.GetString2(-1716723238);
        this.splitMain.Panel1.Controls.Add(this.grdDebit);
        this.splitMain.Panel1.Controls.Add(this.pnlDebitBottom);
        this.splitMain.Panel1.Controls.Add(this.pnlDebitTop);
        this.splitMain.Panel1.Text = StringTable.GetString2(-1716723254);
        this.splitMain.Panel2.Controls.Add(this.grdCredit);
        this.splitMain.Panel2.Controls.Add(this.pnlCreditBottom);
        this.splitMain.Panel2.Controls.Add(this.pnlCreditTop);
        this.splitMain.Panel2.Text = StringTable.GetString2(-1716723267);
        this.splitMain.Size = new Size(822, 518);
        this.splitMain.SplitterPosition = 419;
        this.splitMain.TabIndex = 89;
        // 
        // pnlDebitBottom
        // 
        this.pnlDebitBottom.Controls.Add(this.pnlDebitTotal);
        this.pnlDebitBottom.Dock = DockStyle.Bottom;
        this.pnlDebitBottom.Location = new Point(0, 486);
        this.pnlDebitBottom.Name = StringTable.GetString2(-1716762359);
        this.pnlDebitBottom.Size = new Size(419, 32);
        this.pnlDebitBottom.TabIndex = 88;
        // 
        // pnlDebitTotal
        // 
        this.pnlDebitTotal.Controls.Add(this.txtTotalDebitAmt);
        this.pnlDebitTotal.Controls.Add(this.lblTotalDebitAmt);
        this.pnlDebitTotal.Dock = DockStyle.Right;
        this.pnlDebitTotal.Location = new Point(76, 0);
        this.pnlDebitTotal.Name = StringTable.GetString2(-1716723296);
        this.pnlDebitTotal.Size = new Size(343, 32);
        this.pnlDebitTotal.TabIndex = 89;
        // 
        // pnlDebitTop
        // 
        this.pnlDebitTop.Controls.Add(this.lblDebit);
        this.pnlDebitTop.Dock = DockStyle.Top;
        this.pnlDebitTop.Location = new Point(0, 0);
        this.pnlDebitTop.Name = StringTable.GetString2(-1716762223);
        this.pnlDebitTop.Size = new Size(419, 32);
        this.pnlDebitTop.TabIndex = 0;
        // 
        // pnlCreditBottom
        // 
        this.pnlCreditBottom.Controls.Add(this.pnlCreditTotal);
        this.pnlCreditBottom.Dock = DockStyle.Bottom;
        this.pnlCreditBottom.Location = new Point(0, 486);
        this.pnlCreditBottom.Name = StringTable.GetString2(-1716723309);
        this.pnlCreditBottom.Size = new Size(391, 32);
        this.pnlCreditBottom.TabIndex = 89;
        // 
        // pnlCreditTotal
        // 
        this.pnlCreditTotal.Controls.Add(this.txtTotalCreditAmt);
        this.pnlCreditTotal.Controls.Add(this.lblTotalCreditAmt);
        this.pnlCreditTotal.Dock = DockStyle.Right;
        this.pnlCreditTotal.Location = new Point(76, 0);
        this.pnlCreditTotal.Name = StringTable.GetString2(-1716723322);
        this.pnlCreditTotal.Size = new Size(315, 32);
        this.pnlCreditTotal.TabIndex = 90;
        // 
        // pnlCreditTop
        // 
        this.pnlCreditTop.Controls.Add(this.lblCredit);
        this.pnlCreditTop.Dock = DockStyle.Top;
        this.pnlCreditTop.Location = new Point(0, 0);
        this.pnlCreditTop.Name = StringTable.GetString2(-1716762362);
        this.pnlCreditTop.Size = new Size(391, 32);
        this.pnlCreditTop.TabIndex = 1;
        // 
        // MonthlyPostingForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(822, 597);
        this.Controls.Add(this.splitMain);
        this.Controls.Add(this.pnlBottom);
        this.Icon = ((Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.Name = StringTable.GetString2(-1716723319);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716723334);
        this.FormClosing += new FormClosingEventHandler(this.MonthlyPostingForm_FormClosing);
        this.Load += new EventHandler(this.MonthlyPostingForm_Load);
        this.Resize += new EventHandler(this.MonthlyPostingForm_Resize);
        ((System.ComponentModel.ISupportInitialize)(this.repLookUp)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repQtyCrd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAmtCrd)).EndInit();
        this.pnlBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
        this.pnlButtons.ResumeLayout(false);
        this.pnlRight.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCreditAmt.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalDebitAmt.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdDebit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDebit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repQtyDebit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repAmtDebit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdCredit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvCredit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
        this.splitMain.ResumeLayout(false);
        this.pnlDebitBottom.ResumeLayout(false);
        this.pnlDebitTotal.ResumeLayout(false);
        this.pnlDebitTop.ResumeLayout(false);
        this.pnlCreditBottom.ResumeLayout(false);
        this.pnlCreditTotal.ResumeLayout(false);
        this.pnlCreditTop.ResumeLayout(false);
        this.ResumeLayout(false);
    }
    #endregion
}

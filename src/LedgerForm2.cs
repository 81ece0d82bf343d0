/*
 * Lets a user build a list of item rows for one store and date, compare each row's system quantity
 * with a counted quantity, and write the rows that differ as one batch. When an item code is typed
 * into the grid's new-item row, ValidatingEditor resolves it into mItemData, and CellValueChanged
 * then reads that data to fill the row. Tracked rows keep their debit or credit entries in side
 * tables keyed by the row's FieldKey, and the sign of the difference picks the side.
 * CheckArticleMove compares those entry counts with the row quantities before a save and before
 * closing. PageState, through ShowButtons and MarkModified, sets which buttons are enabled and
 * whether closing asks to save. The open-session toggle swaps the editable list for saved rows
 * from a date range and disables Save while it is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

/// <summary>
/// Owns four DataTables that share one key scheme. dt_Main is the grid source, and dt_Debits,
/// dt_Credits and dt_SControl hold entry and store rows. Every event handler below reads or
/// rewrites them through the grid view GridView1.
/// </summary>
public sealed class LedgerForm2 : DevExpress.XtraEditors.XtraForm
{
    #region All Forms Variable Declaration
    /// <summary>
    /// Column names are read once from StringTable when the type is initialized. The same constant
    /// serves as the DataTable column name and as the grid column's FieldName, so GetRowCellValue
    /// and SetRowCellValue calls that use these constants reach the bound column.
    /// </summary>
    private static readonly string FieldKey = StringTable.GetString2(-1716777419);
    private static readonly string FieldState = StringTable.GetString2(-1716737392);
    private static readonly string FieldKind = StringTable.GetString2(-1716606064);
    private static readonly string FieldDescription = StringTable.GetString2(-1716755260);
    private static readonly string FieldItemCode = StringTable.GetString2(-1716729436);
    private static readonly string FieldItemName = StringTable.GetString2(-1716748054);
    private static readonly string FieldStore = StringTable.GetString2(-1716708561);
    private static readonly string FieldUnit = StringTable.GetString2(-1716729196);
    private static readonly string FieldValue1 = StringTable.GetString2(-1717532139);
    private static readonly string FieldValue2 = StringTable.GetString2(-1717219705);
    private static readonly string FieldValue3 = StringTable.GetString2(-1717219689);
    private static readonly string FieldSystemQty = StringTable.GetString2(-1716988077);
    private static readonly string FieldCountedQty = StringTable.GetString2(-1716988094);
    private static readonly string FieldDifference = StringTable.GetString2(-1716988109);
    private static readonly string FieldSavedDifference = StringTable.GetString2(-1717529097);
    private static readonly string FieldUnitCost = StringTable.GetString2(-1716729315);
    private static readonly string FieldDiffCost = StringTable.GetString2(-1716713094);
    private static readonly string FieldDate = StringTable.GetString2(-1716777468);
    private static readonly string FieldEntryCode = StringTable.GetString2(-1717147871);
    private static readonly string FieldEntryRef = StringTable.GetString2(-1717118314);
    private static readonly string FieldEntryExtra = StringTable.GetString2(-1717070241);
    private static readonly string FieldPrice = StringTable.GetString2(-1716729579);
    /// <summary>
    /// Row state markers. New is set on rows entered in this form, Saved on rows loaded from
    /// storage, and Changed on non-New rows whose counted quantity is edited. Save_Invoice writes
    /// only New rows, and CustomDrawCell colours only Saved rows.
    /// </summary>
    private static readonly string StateNew = StringTable.GetString2(-1716734726);
    private static readonly string StateSaved = StringTable.GetString2(-1716734090);
    private static readonly string StateChanged = StringTable.GetString2(-1716734730);
    /// <summary>
    /// Item kinds as returned by the item lookup. Only tracked rows take part in entry counting and
    /// entry loading. EditCodes_Click refuses excluded rows with a message.
    /// </summary>
    private static readonly string KindTracked = StringTable.GetString2(-1716767659);
    private static readonly string KindExcluded = StringTable.GetString2(-1716767579);
    /// <summary>
    /// Side selectors passed to LoadEntryDetails and AddEntryStatements. Callers pick debit for a
    /// positive difference and credit for a negative one, and do nothing for zero.
    /// </summary>
    private static readonly string EntryDebit = StringTable.GetString2(-1716736956);
    private static readonly string EntryCredit = StringTable.GetString2(-1716736228);
    /// <summary>
    /// Separator and KeySeparator join the parts of a new row key in CellValueChanged. TabKey is
    /// sent through SendKeys to move focus away from a rejected cell.
    /// </summary>
    private static readonly string Separator = StringTable.GetString2(-1716780676);
    private static readonly string KeySeparator = StringTable.GetString2(-1716771655);
    private static readonly string TabKey = StringTable.GetString2(-1716734152);

    PostgresAccess me;
    LookupService mej;
    LookupBinder mad;
    /// <summary>
    /// mqh supplies unit conversion, unit prices, code-usage checks and the statements that add or
    /// remove debit and credit entries in this form.
    /// </summary>
    PriceCalculator2 mqh;
    Bootstrapper mek;
    ProfileStore makl;
    RecordLookup mbo;
    /// <summary>
    /// dt_Main holds one row per item. InitializeMain replaces the instance, so the grid shows it
    /// only after grdMain.DataSource is assigned again.
    /// </summary>
    DataTable dt_Main = null;
    /// <summary>
    /// Filled from the store selected in cboStoreCode by LoadStoreDetails. It is passed to
    /// ItemEditorForm for negative differences.
    /// </summary>
    DataTable dt_SControl = null;
    /// <summary>
    /// Each entry row carries the FieldKey of its main row. CountDebitEntries and
    /// CountCreditEntries count by that key, and deleting a main row removes its entries by that
    /// key.
    /// </summary>
    DataTable dt_Debits = null;
    DataTable dt_Credits = null;
    /// <summary>
    /// Reset to 0 by InitializeMain and incremented once per item code entered in CellValueChanged.
    /// </summary>
    int InvoiceTransactionNumber = 0;
    /// <summary>
    /// Date range for LoadSavedEntries. LoadPrepare sets it to the current month, and the
    /// DateRangeDialog replaces it when the session toggle is turned on.
    /// </summary>
    DateTime mBeginSessionDate;
    DateTime mEndSessionDate;
    /// <summary>
    /// Set by InitNewRow when the new-item row starts and cleared by ValidateRow. ValidatingEditor
    /// rejects an item code while it is false, so codes can be typed only into a fresh new row.
    /// </summary>
    bool mbAdd = false;
    /// <summary>
    /// Read by ShowButtons, MarkModified, NewDocument and FormClosing. The closing prompt appears
    /// only in Editing or New.
    /// </summary>
    BeepPlayer.EditMode PageState;
    /// <summary>
    /// Carries the item found in ValidatingEditor to the item-code branch of CellValueChanged,
    /// which reads it and then resets it. The two events must run in that order for a row to get
    /// its item data.
    /// </summary>
    RecordData mItemData = new RecordData();
    /// <summary>
    /// Used as the fill table name for the balance and saved-row queries, and as the insert and
    /// delete target in Save_Invoice and Remove_InvoiceItems.
    /// </summary>
    string msTableName = StringTable.GetString2(-1717532095);
    /// <summary>
    /// Passed with every entry query and statement, and to ProfileStore.
    /// </summary>
    string msLedgerCode = StringTable.GetString2(-1717167489);
    string msBaseCurrencyName = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private PanelControl PanelControl1;
    private Panel panelClose;
    private SimpleButton btnAdd_Invoice;
    private SimpleButton btnClose;
    private SimpleButton btnSave;
    private GridControl grdMain;
    private GridView GridView1;
    private GridView GridView2;
    private TextEdit txtSysTime;
    private TextEdit txtUser;
    private GridColumn colItemCode;
    private GridColumn colItemName;
    private GridColumn colUnit;
    private SimpleButton btnPrint;
    private SimpleButton btnDeleteRow;
    private GridColumn colKey;
    private GridColumn colState;
    private System.Windows.Forms.Timer timerRefreshTime;
    private TextEdit txtCurrency;
    private SimpleButton btnEditCodes;
    private GridColumn colKind;
    private Panel panelBottom;
    private Panel panelBottomRight;
    private Panel panelTop;
    private Panel panelInfo;
    private LabelControl lblUser;
    private LabelControl lblTime;
    private RepositoryItemTextEdit repositoryItemCode;
    private GridColumn colSystemQty;
    private GridColumn colCountedQty;
    private GridColumn colDifference;
    private GridColumn colUnitCost;
    private GridColumn colDiffCost;
    private RepositoryItemTextEdit repositoryItemCount;
    private LabelControl lblWarning;
    private DateEdit dateDocument;
    private LabelControl lblDate;
    private GridColumn colValue1;
    private GridColumn colValue2;
    private GridColumn colValue3;
    private LabelControl lblStore;
    private ComboBoxEdit cboStoreCode;
    private GridColumn colStore;
    private GridColumn colSavedDifference;
    private GridColumn colDate;
    private GridColumn colDescription;
    private CheckButton CheckButton_OpenSession;
    #endregion

    /// <summary>
    /// Builds the helpers on the shared current session, then sets Saved before ShowButtons so
    /// print and edit codes start disabled.
    /// </summary>
    public LedgerForm2()
    {
        InitializeComponent();

        me = new PostgresAccess(SharedState.CurrentSession);
        mqh = new PriceCalculator2(SharedState.CurrentSession);
        mej = new LookupService(SharedState.CurrentSession);
        mad = new LookupBinder();
        mek = new Bootstrapper();
        makl = new ProfileStore(msLedgerCode);
        mbo = new RecordLookup(SharedState.CurrentSession);
        PageState = BeepPlayer.EditMode.Saved;
        // Runs after InitializeComponent because it sets properties on buttons that only exist
        // from then on.
        ShowButtons();
    }

    /// <summary>
    /// LoadPrepare runs first so the tables and grid binding exist before styles are applied.
    /// PageState is set to New without calling ShowButtons, so the buttons keep the Saved layout
    /// from the constructor until the next ShowButtons call.
    /// </summary>
    private void Form_NoticeLoad(object sender, EventArgs e)
    {
        LoadPrepare();

        PageState = BeepPlayer.EditMode.New;

        BeepPlayer.ApplyStyle(PanelControl1);
        BeepPlayer.ApplyStyle(btnAdd_Invoice);
        BeepPlayer.ApplyStyle(btnSave);
        BeepPlayer.ApplyStyle(btnAdd_Invoice);
        BeepPlayer.ApplyStyle(btnPrint);
        BeepPlayer.ApplyStyle(btnClose);

        BeepPlayer.ApplyStyle(GridView1);

        BeepPlayer.ApplyStyle(colItemCode);
        BeepPlayer.ApplyStyle(colItemName);
        BeepPlayer.ApplyStyle(colUnit);
        BeepPlayer.ApplyStyle(colStore);
        BeepPlayer.ApplyStyle(colDate);
        BeepPlayer.ApplyStyle(colSystemQty);
        BeepPlayer.ApplyStyle(colCountedQty);
        BeepPlayer.ApplyStyle(colDifference);
    }

    private string GetDocumentNumber()
    {
        return GetInvoiceNumber();
    }

    /// <summary>
    /// The number is a fixed prefix followed by the document date in a fixed format. Every row
    /// saved under one date therefore shares one document number, and two saves on the same date
    /// produce the same number.
    /// </summary>
    private string GetInvoiceNumber()
    {
        return StringTable.GetString2(-1717532122) + dateDocument.DateTime.ToString(StringTable.GetString2(-1716988898));
    }

    #region Form Function
    /// <summary>
    /// Builds a fresh, empty main table. Columns added without a type hold strings, and the
    /// quantity and cost columns are decimal so the Convert.ToDecimal reads in the grid handlers
    /// get numbers.
    /// </summary>
    private void InitializeMain()
    {
        dt_Main = null;
        dt_Main = new DataTable(StringTable.GetString2(-1716737363));
        {
            dt_Main.Columns.Add(FieldKey);
            dt_Main.Columns.Add(FieldState);
            dt_Main.Columns.Add(FieldKind);
            dt_Main.Columns.Add(FieldDescription);
            dt_Main.Columns.Add(StringTable.GetString2(-1716760493));
            dt_Main.Columns.Add(FieldItemCode);
            dt_Main.Columns.Add(StringTable.GetString2(-1717517472));
            dt_Main.Columns.Add(FieldItemName);
            dt_Main.Columns.Add(FieldStore);
            dt_Main.Columns.Add(FieldUnit);
            dt_Main.Columns.Add(FieldValue1, typeof(decimal));
            dt_Main.Columns.Add(FieldValue2, typeof(decimal));
            dt_Main.Columns.Add(FieldValue3, typeof(decimal));
            dt_Main.Columns.Add(FieldSystemQty, typeof(decimal));
            dt_Main.Columns.Add(FieldCountedQty, typeof(decimal));
            dt_Main.Columns.Add(FieldDifference, typeof(decimal));
            dt_Main.Columns.Add(FieldSavedDifference, typeof(decimal));
            dt_Main.Columns.Add(FieldUnitCost, typeof(decimal));
            dt_Main.Columns.Add(FieldDiffCost, typeof(decimal));
            dt_Main.Columns.Add(FieldDate, typeof(DateTime));
        }

        InvoiceTransactionNumber = 0;
    }

    /// <summary>
    /// Gives dt_SControl a fresh, empty instance. Rows loaded before are dropped.
    /// </summary>
    private void InitializeService()
    {
        dt_SControl = null;
        dt_SControl = new DataTable(StringTable.GetString2(-1716596438));
        {
            dt_SControl.Columns.Add(FieldKey);
            dt_SControl.Columns.Add(FieldEntryRef);
            dt_SControl.Columns.Add(FieldState);
            dt_SControl.Columns.Add(FieldItemCode);
            dt_SControl.Columns.Add(FieldEntryCode);
            dt_SControl.Columns.Add(FieldPrice);
        }
    }

    /// <summary>
    /// Replaces both side tables with empty ones, so any entry rows not yet written are lost. The
    /// credit table has one extra column that only LoadEntryDetails fills.
    /// </summary>
    private void InitializeDebit()
    {
        dt_Debits = null;
        dt_Debits = new DataTable(StringTable.GetString2(-1716596438));
        {
            dt_Debits.Columns.Add(FieldKey);
            dt_Debits.Columns.Add(FieldEntryRef);
            dt_Debits.Columns.Add(FieldState);
            dt_Debits.Columns.Add(FieldItemCode);
            dt_Debits.Columns.Add(FieldEntryCode);
            dt_Debits.Columns.Add(FieldPrice);
        }

        dt_Credits = null;
        dt_Credits = new DataTable(StringTable.GetString2(-1717529117));
        {
            dt_Credits.Columns.Add(FieldKey);
            dt_Credits.Columns.Add(FieldEntryRef);
            dt_Credits.Columns.Add(FieldState);
            dt_Credits.Columns.Add(FieldItemCode);
            dt_Credits.Columns.Add(FieldEntryCode);
            dt_Credits.Columns.Add(FieldEntryExtra);
            dt_Credits.Columns.Add(FieldPrice);
        }
    }

    /// <summary>
    /// New and Saved disable print and edit codes. Editing and Viewing enable print and leave edit
    /// codes as SelectionChanged last set it. Only New resets the add button's caption, and only
    /// Saved writes a status text.
    /// </summary>
    private void ShowButtons()
    {
        switch (PageState)
        {
            case BeepPlayer.EditMode.New:
                btnPrint.Enabled = false;
                btnEditCodes.Enabled = false;
                btnAdd_Invoice.Image = iResLib.Properties.Resources.refresh_16;
                btnAdd_Invoice.Text = StringTable.GetString2(-1716773378);
                ADButton(false);
                break;
            case BeepPlayer.EditMode.Editing:
            case BeepPlayer.EditMode.Viewing:
                btnPrint.Enabled = true;
                btnAdd_Invoice.Image = iResLib.Properties.Resources.refresh_16;
                break;
            case BeepPlayer.EditMode.Saved:
                btnPrint.Enabled = false;
                btnEditCodes.Enabled = false;
                btnAdd_Invoice.Image = iResLib.Properties.Resources.refresh_16;
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Resets the form to an empty document for the current month and today's date. The session
    /// range begins on day 1 at midnight and ends one second before the first of the next month, so
    /// a 30-day month ends on day 30 at 23:59:59.
    /// </summary>
    private void LoadPrepare()
    {
        mad = new LookupBinder();

        System.DateTime beginDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        System.DateTime endDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddSeconds(-1);
        mBeginSessionDate = beginDate;
        mEndSessionDate = endDate;

        // If the toggle was on, this raises CheckedChanged. Its off branch runs LoadPrepare once
        // more before this call goes on, and that inner call finds the toggle already off.
        CheckButton_OpenSession.Checked = false;
        txtCurrency.EditValue = Settings2.ActiveScope;
        msBaseCurrencyName = mad.LookupNameAlias(StringTable.GetString2(-1716754124));
        // The grid is detached while the tables are rebuilt, and it is bound to the new dt_Main at
        // the end of this method.
        grdMain.DataSource = null;
        txtUser.EditValue = Bootstrapper.CurrentUser;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // The store list is refilled before LoadStoreDetails so that the store query reads the
        // combo's current text.
        mej.FillSelectableCombo(cboStoreCode, true);

        // Main, debit and service tables are rebuilt in that order, and all previous rows and
        // entries are dropped.
        InitializeMain();
        InitializeDebit();
        InitializeService();
        LoadStoreDetails(null);
        // Setting the date raises EditValueChanged. That handler loads saved rows only when the
        // toggle is on, and it was turned off above.
        dateDocument.DateTime = DateTime.Today;

        BeepPlayer.FormatQuantity(repositoryItemCount);
        BeepPlayer.FormatQuantity(colValue1);
        BeepPlayer.FormatQuantity(colValue2);
        BeepPlayer.FormatQuantity(colValue3);
        BeepPlayer.FormatQuantity(colSystemQty);
        BeepPlayer.FormatQuantity(colCountedQty);
        BeepPlayer.FormatQuantity(colSystemQty);
        BeepPlayer.FormatQuantity(colDifference);

        grdMain.DataSource = dt_Main;
        lblWarning.Visible = false;
    }

    private void ADButton(bool OnOff)
    {
    }

    private void CheckRealTimeBarCode(bool isValidating)
    {
    }

    /// <summary>
    /// Only Saved and Viewing move to Editing. New stays New, so the closing prompt still treats
    /// the document as unsaved, and Editing is left as is.
    /// </summary>
    private void MarkModified()
    {
        if (PageState == BeepPlayer.EditMode.Saved || PageState == BeepPlayer.EditMode.Viewing)
        {
            PageState = BeepPlayer.EditMode.Editing;
            ShowButtons();
        }
    }

    /// <summary>
    /// Disables the store combo while dt_Main has any row, because rows carry the store value and
    /// their keys are built from the store text. It also calls MarkModified, so every caller can
    /// move a Saved or Viewing page to Editing.
    /// </summary>
    private void UpdateStoreComboState()
    {
        DataTable dtMain = (DataTable)grdMain.DataSource;
        if (dtMain == null)
            return;

        if (dtMain.Rows.Count > 0)
            cboStoreCode.Enabled = false;
        else
            cboStoreCode.Enabled = true;

        MarkModified();
    }

    /// <summary>
    /// Both outputs start at zero, so every early return, including an empty store, reports 0 and
    /// 0. The query is bound to the item code, the store's EditValue and a start date on day 1 of
    /// the configured opening month of the configured start year.
    /// </summary>
    private void GetStockBalance(string itemCode, out decimal debit, out decimal credit)
    {
        credit = 0;
        debit = 0;
        if (cboStoreCode.Text.ToString().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            cboStoreCode.Focus();
            return;
        }

        DateTime startDate = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        me.Prepare(StringTable.GetString2(-1717517488));
        me.AddParameter(StringTable.GetString2(-1716724850), itemCode);
        me.AddParameter(StringTable.GetString2(-1717024364), cboStoreCode.EditValue);
        me.AddParameter(StringTable.GetString2(-1716755217), startDate);
        DataTable dtBalance = null;
        // Fill returns a nonzero count on failure. The outputs then keep their zero
        // values.
        if (me.Fill(msTableName, ref dtBalance, true) > 0)
            return;

        if (dtBalance != null)
        {
            // Each row overwrites the outputs, so with several rows the last one wins and with
            // none both stay zero.
            foreach (DataRow row in dtBalance.Rows)
            {
                debit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717517798)]);
                credit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]);
            }
        }
    }

    /// <summary>
    /// Returns 1 to block the caller and 0 to let it go on. For each tracked row, the required
    /// count is the absolute difference times the item's unit factor, and it is compared with the
    /// number of entries under the row key on the side given by the sign. With isAsking the user
    /// can answer Yes to go on despite mismatches. A null dt_Main, or no mismatches, returns 0.
    /// </summary>
    private int CheckArticleMove(bool isAsking)
    {
        int iResult = 0;
        int iMismatch = 0;
        int iEntered = 0;
        if (dt_Main == null)
            return (0);

        string sMessage = StringTable.GetString2(-1717061197);
        foreach (DataRow row in dt_Main.Rows)
        {
            int iQty = 0;
            if (BeepPlayer.ToText(row[FieldKind]).Equals(KindTracked))
            {
                iQty = BeepPlayer.ToInt(row[FieldDifference]);
                string sItemCode = BeepPlayer.ToText(row[FieldItemCode]);
                string sUnit = BeepPlayer.ToText(row[FieldUnit]);
                // A zero difference needs no entries, since the required count is 0 and iEntered
                // is set to 0.
                if (iQty > 0)
                    iEntered = CountDebitEntries(BeepPlayer.ToText(row[FieldKey]));
                else if (iQty < 0)
                    iEntered = CountCreditEntries(BeepPlayer.ToText(row[FieldKey]));
                else
                    iEntered = 0;

                iQty = Math.Abs(iQty);
                // The factor is the base-unit amount for one unit, and Convert.ToInt32 rounds it
                // to the nearest whole number. For example, a difference of -3 in a unit with
                // factor 12 needs 36 credit entries under the row's key.
                decimal dFactor = mqh.ConvertToBaseUnits(sItemCode, sUnit, decimal.One);
                iQty *= Convert.ToInt32(dFactor);
                if (iQty != iEntered)
                {
                    sMessage = sMessage + StringTable.GetString2(-1716988913) + sItemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[FieldItemName]) + StringTable.GetString2(-1717061262);
                    iMismatch++;
                }
            }
        }
        // The message is built for every tracked mismatch but shown only when iMismatch is above
        // zero.
        sMessage += StringTable.GetString2(-1717061255);
        if (isAsking)
            sMessage += StringTable.GetString2(-1717061353);

        if (iMismatch > 0)
        {
            if (!isAsking)
            {
                MessageBox.Show(sMessage, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                iResult = 1;
            }
            else if (MessageBox.Show(sMessage, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                iResult = 0;
            else
                iResult = 1;
        }
        return iResult;
    }

    /// <summary>
    /// Counts rows in every state, so entries loaded as Saved and entries added in this form both
    /// count toward the required number.
    /// </summary>
    private int CountDebitEntries(string sKey)
    {
        int iCount = 0;
        foreach (DataRow row in dt_Debits.Rows)
        {
            if (BeepPlayer.ToText(row[FieldKey]).Equals(sKey))
                iCount++;
        }
        return iCount;
    }

    private int CountCreditEntries(string sKey)
    {
        int iCount = 0;
        foreach (DataRow row in dt_Credits.Rows)
        {
            if (BeepPlayer.ToText(row[FieldKey]).Equals(sKey))
                iCount++;
        }
        return iCount;
    }

    /// <summary>
    /// Appends insert statements for the entries still marked New on the matching side. Entries
    /// loaded as Saved are skipped so they are not written twice. Everything goes into the caller's
    /// query, so it runs in the same ExecuteBatch call as the row insert.
    /// </summary>
    private void AddEntryStatements(string sKey, string sEntryType, ref QueryBuilder2 query)
    {
        string sRowKey = string.Empty;
        string sEntryCode = string.Empty;
        // The document number comes from the current document date. It must match the number
        // written for the row insert in Save_Invoice, which reads the same date.
        string sDocumentNumber = GetDocumentNumber();

        if (sEntryType.Equals(EntryDebit))
        {
            foreach (DataRow row in dt_Debits.Rows)
            {
                if (BeepPlayer.ToText(row[FieldState]).Equals(StateNew))
                {
                    sRowKey = BeepPlayer.ToText(row[FieldKey]);
                    sEntryCode = BeepPlayer.ToText(row[FieldEntryCode]);
                    // Debit entries get the store's EditValue and the entry row's price, while
                    // credit entries below get the entry reference and a fixed kind string
                    // instead.
                    if (sKey.Equals(sRowKey))
                        mqh.AddDebitEntry(sEntryCode, BeepPlayer.ToText(row[FieldItemCode]), sKey, sDocumentNumber, msLedgerCode, Convert.ToString(cboStoreCode.EditValue), BeepPlayer.ToDecimal(row[FieldPrice]), ref query);
                }
            }
        }
        else if (sEntryType.Equals(EntryCredit))
        {
            foreach (DataRow row in dt_Credits.Rows)
            {
                if (BeepPlayer.ToText(row[FieldState]).Equals(StateNew))
                {
                    sRowKey = BeepPlayer.ToText(row[FieldKey]);
                    sEntryCode = BeepPlayer.ToText(row[FieldEntryCode]);
                    if (sKey.Equals(sRowKey))
                        mqh.AddCreditEntry(sEntryCode, BeepPlayer.ToText(row[FieldItemCode]), sRowKey, BeepPlayer.ToText(row[FieldEntryRef]), null, sDocumentNumber, msLedgerCode, StringTable.GetString2(-1716767603), ref query);
                }
            }
        }
    }

    /// <summary>
    /// With the session on, item codes cannot be edited and the new-item row is hidden, so loaded
    /// rows can only be viewed or removed. With it off, the new-item row returns at the bottom. The
    /// visible order of the eight main columns is set again in both cases.
    /// </summary>
    private void ArrangeColumns()
    {
        if (!CheckButton_OpenSession.Checked)
        {
            GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        }
        else
        {
            colItemCode.OptionsColumn.AllowEdit = false;
            GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }
        colItemCode.VisibleIndex = 0;
        colItemName.VisibleIndex = 1;
        colUnit.VisibleIndex = 2;
        colStore.VisibleIndex = 3;
        colDate.VisibleIndex = 4;
        colSystemQty.VisibleIndex = 5;
        colCountedQty.VisibleIndex = 6;
        colDifference.VisibleIndex = 7;
    }

    /// <summary>
    /// Loads the saved rows whose dates fall in mBeginSessionDate to mEndSessionDate. If the fill
    /// fails, the method returns after clearing dt_Main, so the grid shows no rows.
    /// </summary>
    private void LoadSavedEntries(string sDocumentNumber)
    {
        dt_Main.Rows.Clear();
        ArrangeColumns();

        me.Prepare(StringTable.GetString2(-1717514997));
        me.AddParameter(StringTable.GetString2(-1717515225), mBeginSessionDate);
        me.AddParameter(StringTable.GetString2(-1717515224), mEndSessionDate);
        DataTable dtSaved = null;
        if (me.Fill(msTableName, ref dtSaved, true) > 0)
            return;

        // The side tables are emptied before the loop because LoadEntryDetails appends to them.
        // Resetting them afterwards would discard the entries loaded for these rows.
        InitializeDebit();
        InitializeService();
        InitializeMain();

        if (dtSaved != null)
        {
            for (int i = 0; i < dtSaved.Rows.Count; i++)
            {
                DataRow source = dtSaved.Rows[i];
                DataRow newRow = dt_Main.NewRow();
                string sKey = BeepPlayer.ToText(source[FieldKey]);
                string sKind = BeepPlayer.ToText(source[FieldKind]);
                decimal dDifference = BeepPlayer.ToDecimal(source[FieldDifference]);

                newRow[FieldKey] = sKey;
                newRow[FieldState] = StateSaved;
                newRow[FieldKind] = sKind;
                newRow[FieldDescription] = BeepPlayer.ToText(source[FieldDescription]);
                newRow[FieldItemCode] = BeepPlayer.ToText(source[FieldItemCode]);
                newRow[FieldItemName] = BeepPlayer.ToText(source[FieldItemName]);
                newRow[FieldStore] = BeepPlayer.ToText(source[FieldStore]);
                newRow[FieldUnit] = BeepPlayer.ToText(source[FieldUnit]);
                newRow[FieldSystemQty] = BeepPlayer.ToDecimal(source[FieldSystemQty]);
                newRow[FieldCountedQty] = BeepPlayer.ToDecimal(source[FieldCountedQty]);
                newRow[FieldDifference] = dDifference;
                newRow[FieldUnitCost] = BeepPlayer.ToDecimal(source[FieldUnitCost]);
                newRow[FieldDiffCost] = BeepPlayer.ToDecimal(source[FieldDiffCost]);
                newRow[FieldDate] = BeepPlayer.ToDateValue(source[FieldDate]);
                // SavedDifference keeps the loaded difference, while Difference can change later
                // through CellValueChanged.
                newRow[FieldSavedDifference] = dDifference;
                dt_Main.Rows.Add(newRow);

                // Tracked rows bring back their entries for the side given by their sign. Negative
                // rows also reload dt_SControl for the current store.
                if (sKind.Equals(KindTracked))
                {
                    if (dDifference > 0)
                        LoadEntryDetails(sKey, EntryDebit);
                    else if (dDifference < 0)
                    {
                        LoadEntryDetails(sKey, EntryCredit);
                        LoadStoreDetails(sKey);
                    }
                }
            }
        }

        // Rebinds the grid to the dt_Main instance that InitializeMain created above.
        grdMain.DataSource = dt_Main;
        PageState = BeepPlayer.EditMode.Saved;
        UpdateStoreComboState();
    }

    /// <summary>
    /// Refills dt_SControl from the store combo's text, whatever key is passed. On a failed fill it
    /// returns before InitializeService, so the previous rows stay.
    /// </summary>
    private void LoadStoreDetails(string sKey)
    {
        me.Prepare(StringTable.GetString2(-1717069670));
        me.AddParameter(StringTable.GetString2(-1717024364), cboStoreCode.Text);
        DataTable dtDetails = null;
        if (me.Fill(StringTable.GetString2(-1716779134), ref dtDetails, true) > 0)
            return;

        InitializeService();
        if (dtDetails != null)
        {
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                DataRow newRow = dt_SControl.NewRow();
                newRow[FieldKey] = BeepPlayer.ToText(dtDetails.Rows[i][FieldKey]);
                newRow[FieldState] = StateSaved;
                newRow[FieldItemCode] = BeepPlayer.ToText(dtDetails.Rows[i][FieldItemCode]);
                newRow[FieldEntryCode] = BeepPlayer.ToText(dtDetails.Rows[i][FieldEntryCode]);
                // Price is stored as text here. The column has no type, so it holds strings in
                // either case.
                newRow[FieldPrice] = BeepPlayer.ToText(dtDetails.Rows[i][FieldPrice]);
                dt_SControl.Rows.Add(newRow);
            }
        }
    }

    /// <summary>
    /// Appends the saved entries of one row key and ledger code to dt_Debits or dt_Credits. Nothing
    /// already there for the key is removed first, and a failed fill leaves the table unchanged.
    /// </summary>
    private void LoadEntryDetails(string sKey, string sEntryType)
    {
        DataTable dtEntries;
        if (sEntryType.Equals(EntryDebit))
        {
            me.Prepare(StringTable.GetString2(-1717516321));
            me.AddParameter(StringTable.GetString2(-1716572510), sKey);
            me.AddParameter(StringTable.GetString2(-1717074708), msLedgerCode);
            dtEntries = null;
            if (me.Fill(StringTable.GetString2(-1716596438), ref dtEntries, true) > 0)
                return;

            if (dtEntries != null)
            {
                for (int i = 0; i < dtEntries.Rows.Count; i++)
                {
                    DataRow newRow = dt_Debits.NewRow();
                    newRow[FieldKey] = BeepPlayer.ToText(dtEntries.Rows[i][FieldKey]);
                    newRow[FieldState] = StateSaved;
                    newRow[FieldItemCode] = BeepPlayer.ToText(dtEntries.Rows[i][FieldItemCode]);
                    newRow[FieldEntryCode] = BeepPlayer.ToText(dtEntries.Rows[i][FieldEntryCode]);
                    newRow[FieldPrice] = BeepPlayer.ToDecimal(dtEntries.Rows[i][FieldPrice]);
                    dt_Debits.Rows.Add(newRow);
                }
            }
        }
        else if (sEntryType.Equals(EntryCredit))
        {
            me.Prepare(StringTable.GetString2(-1717516422));
            me.AddParameter(StringTable.GetString2(-1716572510), sKey);
            me.AddParameter(StringTable.GetString2(-1717074708), msLedgerCode);
            dtEntries = null;
            if (me.Fill(StringTable.GetString2(-1716596438), ref dtEntries, true) > 0)
                return;

            if (dtEntries != null)
            {
                for (int i = 0; i < dtEntries.Rows.Count; i++)
                {
                    DataRow newRow = dt_Credits.NewRow();
                    newRow[FieldKey] = BeepPlayer.ToText(dtEntries.Rows[i][FieldKey]);
                    newRow[FieldState] = StateSaved;
                    newRow[FieldItemCode] = BeepPlayer.ToText(dtEntries.Rows[i][FieldItemCode]);
                    newRow[FieldEntryCode] = BeepPlayer.ToText(dtEntries.Rows[i][FieldEntryCode]);
                    newRow[FieldEntryExtra] = BeepPlayer.ToText(dtEntries.Rows[i][FieldEntryExtra]);
                    newRow[FieldPrice] = BeepPlayer.ToText(dtEntries.Rows[i][FieldPrice]);
                    dt_Credits.Rows.Add(newRow);
                }
            }
        }
    }

    /// <summary>
    /// Starts a fresh document. With isAsking the user confirms using the current document number,
    /// and No leaves everything as it is. All four listed modes go through the same reset, which
    /// sets Saved, updates buttons and runs LoadPrepare.
    /// </summary>
    private void NewDocument(bool isAsking)
    {
        string sDocumentNumber = GetDocumentNumber();
        BeepPlayer.SetProgress(0);
        if (isAsking && MessageBox.Show(string.Format(StringTable.GetString2(-1717515257), sDocumentNumber), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        // LoadPrepare turns the session toggle off, so its state is kept here and set back
        // afterwards. Setting it back to on raises CheckedChanged, which opens the date range
        // dialog again.
        bool bChecked = CheckButton_OpenSession.Checked;
        if (PageState == BeepPlayer.EditMode.Saved
            || PageState == BeepPlayer.EditMode.Editing
            || PageState == BeepPlayer.EditMode.Viewing
            || PageState == BeepPlayer.EditMode.New)
        {
            PageState = BeepPlayer.EditMode.Saved;
            ShowButtons();
            LoadPrepare();
        }
        CheckButton_OpenSession.Checked = bChecked;
    }
    #endregion

    #region Events
    /// <summary>
    /// Checks run in order: a bound table, at least one row, an existing store, and matching entry
    /// counts without a prompt. Each check stops the save with no statement built. All qualifying
    /// rows and their entries then go into one batch, so they are written by a single ExecuteBatch
    /// call.
    /// </summary>
    private void Save_Invoice()
    {
        QueryBuilder2 query;
        int iProcessed = 0;
        int iChanged = 0;
        string sError = string.Empty;

        DataTable dtMain = (DataTable)grdMain.DataSource;
        if (dtMain == null)
            return;
        if (dtMain.Rows.Count <= 0)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717517813)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The store must still exist before anything is written. A missing EditValue is read as
        // an empty string.
        if (!mej.HasMatchingRowAlt(Convert.ToString(cboStoreCode.EditValue)))
        {
            MessageBox.Show(StringTable.GetString2(-1717062732) + Convert.ToString(cboStoreCode.EditValue) + StringTable.GetString2(-1717062794), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (CheckArticleMove(false) == 1)
            return;

        string sDocumentNumber = GetDocumentNumber();
        query = new QueryBuilder2();
        foreach (DataRow row in dtMain.Rows)
        {
            string sKey = BeepPlayer.ToText(row[FieldKey]);
            string sItemCode = BeepPlayer.ToText(row[FieldItemCode]);
            string sState = BeepPlayer.ToText(row[FieldState]);
            decimal dDifference = BeepPlayer.ToDecimal(row[FieldDifference]);
            decimal dCounted = BeepPlayer.ToDecimal(row[FieldCountedQty]);
            decimal dSystemQty = BeepPlayer.ToDecimal(row[FieldSystemQty]);
            string sDescription = BeepPlayer.ToText(row[FieldDescription]);
            // Every row uses the form's document date, not the row's own FieldDate.
            DateTime dDate = dateDocument.DateTime;

            // Only New rows whose description equals a fixed value and whose counted and system
            // quantities differ are written. For example, with one Saved row, one New row where
            // both quantities are 5, and one New row with 5 and 3, only the last is inserted and
            // iChanged ends at 1.
            if (sState.Equals(StateNew) && sDescription.Equals(StringTable.GetString2(-1716777903)) && dCounted != dSystemQty)
            {
                iChanged++;
                query.BeginStatement(QueryBuilder2.QueryMode.Insert, msTableName);
                query.AddValue(FieldKey, sKey);
                query.AddValue(StringTable.GetString2(-1716988063), sDocumentNumber);
                query.AddValue(StringTable.GetString2(-1716756087), dDate);
                query.AddValue(FieldItemCode, sItemCode);
                query.AddValue(FieldStore, BeepPlayer.ToText(row[FieldStore]));
                query.AddValue(FieldUnit, BeepPlayer.ToText(row[FieldUnit]));
                query.AddValue(FieldSystemQty, dSystemQty);
                query.AddValue(FieldCountedQty, dCounted);
                query.AddValue(FieldDifference, dDifference);
                query.AddValue(FieldUnitCost, BeepPlayer.ToDecimal(row[FieldUnitCost]));
                query.AddValue(FieldDiffCost, BeepPlayer.ToDecimal(row[FieldDiffCost]));
                // Each insert records the Windows login, the user shown in txtUser and the current
                // time.
                query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetWindowsLogin());
                query.AddValue(StringTable.GetString2(-1716760410), txtUser.EditValue);
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                query.AddToBatch();

                if (dDifference > 0)
                    AddEntryStatements(sKey, EntryDebit, ref query);
                else if (dDifference < 0)
                    AddEntryStatements(sKey, EntryCredit, ref query);
            }
            iProcessed++;
            // Progress advances after every row, including rows that were skipped.
            BeepPlayer.ReportProgress(dtMain.Rows.Count, iProcessed, 1, 100);
        }

        // If no row qualified, nothing is executed and PageState is not changed.
        if (iChanged == 0)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717514794)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // ExecuteBatch returns 0 on success. sError holds the message otherwise.
        int iResult = query.ExecuteBatch(out sError);
        if (iResult == 0)
        {
            PageState = BeepPlayer.EditMode.Saved;
            ShowButtons();
            MessageBox.Show(string.Format(StringTable.GetString2(-1717514866)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Only the main rows are cleared on success. dt_Debits and dt_Credits keep their rows
            // until the next reset.
            dt_Main.Rows.Clear();
            return;
        }

        // On failure the state and rows are kept, so the entered counts remain after the log is
        // shown.
        LogViewer viewer = new LogViewer(StringTable.GetString2(-1717514972), sError);
        viewer.ShowDialog();
    }

    /// <summary>
    /// Shows the wait state around the whole save, including its message boxes.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        Save_Invoice();
        BeepPlayer.EndWait();
    }

    private void btnAdd_Invoice_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        NewDocument(true);
        BeepPlayer.EndWait();
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Removes the first selected row after confirmation. Any exception while reading its cells
    /// ends the handler with no prompt. With the session toggle on, the stored row and its entries
    /// are also deleted. With it off, only the grid row and the local entries go.
    /// </summary>
    private void Remove_InvoiceItems(object sender, EventArgs e)
    {
        int iRow = -1;
        string sItemCode = string.Empty;
        string sKey = string.Empty;
        string sKind = string.Empty;
        string sDocumentNumber = string.Empty;
        decimal dDifference = 0;
        try
        {
            iRow = GridView1.GetSelectedRows()[0];
            sItemCode = GridView1.GetRowCellValue(iRow, FieldItemCode).ToString();
            sKey = GridView1.GetRowCellValue(iRow, FieldKey).ToString();
            sDocumentNumber = GetDocumentNumber();
            GridView1.GetRowCellValue(iRow, FieldState).ToString();
            sKind = GridView1.GetRowCellValue(iRow, FieldKind).ToString();
            dDifference = Convert.ToDecimal(GridView1.GetRowCellValue(iRow, FieldDifference));
            Convert.ToDecimal(GridView1.GetRowCellValue(iRow, FieldSavedDifference));
            GridView1.GetRowCellValue(iRow, FieldUnit).ToString();
            GridView1.GetRowCellValue(iRow, FieldDescription).ToString();
        }
        catch (Exception)
        {
            return;
        }

        if (sItemCode.Equals(string.Empty))
            return;

        // A tracked row with a positive difference cannot be removed when CheckCodeUsage reports 2
        // for its key in this document and ledger.
        if (sKind.Equals(KindTracked) && dDifference > 0 && mqh.CheckCodeUsage(sDocumentNumber, sItemCode, sKey, msLedgerCode) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), sItemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // This runs before the prompt, so the row still counts and the store combo stays disabled
        // until the next update.
        if (sKind.Equals(KindTracked))
            UpdateStoreComboState();

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717514327), sItemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // The grid row is deleted before any statement runs, so a failing batch below still
            // leaves it out of the grid.
            GridView1.DeleteRow(iRow);
            QueryBuilder2 query = new QueryBuilder2();
            string sError = string.Empty;
            if (sKind.Equals(KindTracked))
            {
                if (dDifference > 0)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(dt_Debits, sKey);
                    if (CheckButton_OpenSession.Checked)
                        mqh.RemoveDebitEntries(sDocumentNumber, sItemCode, sKey, msLedgerCode, ref query);
                }
                else if (dDifference < 0)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(dt_Credits, sKey);
                    if (CheckButton_OpenSession.Checked)
                        mqh.RemoveCreditEntries(sDocumentNumber, sKey, msLedgerCode, KindTracked, ref query);
                }
            }

            if (CheckButton_OpenSession.Checked)
            {
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, msTableName);
                query.AddCondition(FieldKey, StringTable.GetString2(-1716768230), sKey, string.Empty);
                query.AddToBatch();
            }

            // With no open session the batch is empty and ExecuteBatch runs with no statements.
            int iResult = query.ExecuteBatch(out sError);
            if (iResult != 0)
                ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717514382)), sError);
        }
    }

    /// <summary>
    /// Opens the entry editor for the selected row's side. Exceptions while reading cells are
    /// swallowed, so later values keep their defaults, and an empty item code shows a message. A
    /// positive difference opens CodeEntryForm on dt_Debits, and a negative one opens
    /// ItemEditorForm on dt_Credits and dt_SControl. Zero only shows a message.
    /// </summary>
    private void EditCodes_Click(object sender, EventArgs e)
    {
        int iRow = -1;
        string sItemCode = string.Empty;
        string sKey = string.Empty;
        string sUnit = string.Empty;
        string sKind = string.Empty;
        string sState = string.Empty;
        decimal dDifference = 0;
        decimal dPrice = 0;
        bool bComplete = false;
        try
        {
            iRow = GridView1.GetSelectedRows()[0];
            sItemCode = GridView1.GetRowCellValue(iRow, FieldItemCode).ToString();
            sKey = GridView1.GetRowCellValue(iRow, FieldKey).ToString();
            sUnit = GridView1.GetRowCellValue(iRow, FieldUnit).ToString();
            sKind = GridView1.GetRowCellValue(iRow, FieldKind).ToString();
            dDifference = (decimal)GridView1.GetRowCellValue(iRow, FieldDifference);
            sState = GridView1.GetRowCellValue(iRow, FieldState).ToString();
            dPrice = (decimal)GridView1.GetRowCellValue(iRow, FieldPrice);
        }
        catch (Exception) { }

        if (sItemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (sKind.Equals(KindExcluded))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Uses the same rule as CheckArticleMove, but keeps the difference as a decimal. For
        // example, a difference of -2 in a unit with factor 6 is complete when dt_Credits holds 12
        // rows with this key.
        if (sKind.Equals(KindTracked))
        {
            decimal dQty = dDifference;
            decimal dEntered;
            if (dQty > 0)
                dEntered = CountDebitEntries(sKey);
            else if (dQty < 0)
                dEntered = CountCreditEntries(sKey);
            else
                dEntered = 0;

            dQty = Math.Abs(dQty);
            decimal dFactor = mqh.ConvertToBaseUnits(sItemCode, sUnit, decimal.One);
            dQty *= Convert.ToInt32(dFactor);
            if (dQty == dEntered)
                bComplete = true;
        }

        if (dDifference > 0)
        {
            // The dialog works in base units. Quantity and price are both converted by the item's
            // unit factor before it opens.
            decimal dBaseQty = mqh.ConvertToBaseUnits(sItemCode, sUnit, dDifference);
            decimal dUnitFactor = mqh.GetUnitFactor(sItemCode, sUnit);
            decimal dUnitPrice = mqh.ApplyFactor(dPrice, dUnitFactor);
            CodeEntryForm codeForm = new CodeEntryForm(sItemCode, sKey, null, dBaseQty, msLedgerCode, sState, dUnitPrice, dt_Debits);
            // Saved rows open read-only: browsing while entries are still missing, and fully
            // disabled once complete. New and Changed rows open editable.
            if (sState.Equals(StateSaved))
            {
                if (!bComplete)
                    codeForm.ShowBrowsingState();
                else
                    codeForm.DisableAllInputs();
            }
            codeForm.ShowForEdit();
            if (codeForm.HasChanges())
            {
                MarkModified();
                return;
            }
        }
        else if (dDifference < 0)
        {
            decimal dBaseQty = mqh.ConvertToBaseUnits(sItemCode, sUnit, Math.Abs(dDifference));
            ItemEditorForm editor = new ItemEditorForm(sItemCode, sKey, null, GetDocumentNumber(), dBaseQty, msLedgerCode, sState, dt_Credits, dt_SControl);
            if (sState.Equals(StateSaved))
            {
                if (!bComplete)
                    editor.DisableButtons();
                else
                    editor.DisableAllButtons();
            }
            // The editor's title is taken from the hidden currency box, which LoadPrepare fills.
            editor.SetCustomTitle(txtCurrency.Text);
            editor.ShowDialog();
            if (editor.IsAccepted())
            {
                MarkModified();
                return;
            }
        }
        else
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717517907)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
    #endregion

    /// <summary>
    /// Return sends a fixed keystroke string through SendKeys. F11 and F12 run save and new, Ctrl+P
    /// runs print and Ctrl+End closes, but the button actions run only when their button is
    /// enabled. PageDown moves focus into the grid, or from the grid to the delete button.
    /// </summary>
    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
            SendKeys.Send(StringTable.GetString2(-1716776417));

        switch (e.KeyCode)
        {
            case Keys.F11:
                e.Handled = true;
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
                break;
            case Keys.F12:
                e.Handled = true;
                if (btnAdd_Invoice.Enabled)
                    btnAdd_Invoice_Click(null, null);
                break;
            case Keys.P:
                if (e.Control && btnPrint.Enabled)
                    btnPrint_Click(null, null);
                break;
            case Keys.End:
                if (e.Control)
                    btnClose_Click(null, null);
                break;
            case Keys.Next:
                if (!grdMain.Focused)
                    grdMain.Focus();
                else
                    btnDeleteRow.Focus();
                break;
        }
    }

    /// <summary>
    /// Delete removes the selected row, and other keys go on to Form_KeyDown, because KeyPreview is
    /// off while the grid has focus.
    /// </summary>
    private void GridControl_Main_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
            Remove_InvoiceItems(null, null);
        else
            Form_KeyDown(sender, e);
    }

    /// <summary>
    /// KeyPreview is turned off so keys pressed in the grid are not also handled by the form.
    /// GridControl_Main_KeyDown forwards them instead.
    /// </summary>
    private void GridMain_Enter(object sender, EventArgs e)
    {
        base.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    /// <summary>
    /// Restores form-level key handling and locks or unlocks the store combo from the current row
    /// count.
    /// </summary>
    private void GridMain_Leave(object sender, EventArgs e)
    {
        base.KeyPreview = true;
        UpdateStoreComboState();
    }

    private void btnDeleteRow_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnEditCodes_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnSave_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnAdd_Invoice_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void btnClose_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// NoAction suppresses the grid's own error for a row that failed ValidateRow. That handler has
    /// already sent Tab.
    /// </summary>
    private void GridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// A negative handle means the new-item row. mbAdd is set once per new row, which lets
    /// ValidatingEditor accept an item code there. Starting an existing row clears it.
    /// </summary>
    private void GridView1_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        string sFocused = string.Empty;
        sFocused = GridView1.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!mbAdd)
            {
                if (sFocused.Equals(FieldItemCode))
                    CheckRealTimeBarCode(false);
                mbAdd = true;
            }
        }
        else
            mbAdd = false;
    }

    private void GridView1_RowUpdated(object sender, RowObjectEventArgs e)
    {
        UpdateStoreComboState();
    }

    /// <summary>
    /// Saved rows are painted yellow-green, and New or Changed rows keep the default colour. A
    /// failed read leaves the cell unpainted.
    /// </summary>
    private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        int iRow = e.RowHandle;
        string sStatusCode = string.Empty;
        try
        {
            if (iRow >= 0)
                sStatusCode = GridView1.GetRowCellValue(iRow, FieldState).ToString();
        }
        catch (Exception) { }
        if (sStatusCode.Equals(StateSaved))
            e.Appearance.BackColor = System.Drawing.Color.YellowGreen;
    }

    /// <summary>
    /// Corrects values as cells get their editors. In the first column checked, a value of zero or
    /// less becomes its absolute value, or 1 for zero: -3 becomes 3 and 0 becomes 1. Negative
    /// prices become positive. Null and DBNull cells are left alone.
    /// </summary>
    private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        string sColumnName = e.Column.FieldName;
        var oValue = e.CellValue;
        int iRow = e.RowHandle;
        if (oValue == null)
            return;
        if (oValue == DBNull.Value)
            return;

        if (sColumnName.Equals(StringTable.GetString2(-1716760397)))
        {
            decimal fUnit = 0;
            fUnit = Convert.ToDecimal(oValue);
            if (fUnit <= 0)
            {
                fUnit = Math.Abs(fUnit);
                if (fUnit == 0)
                    fUnit = 1;
                GridView1.SetRowCellValue(iRow, sColumnName, fUnit);
                return;
            }
        }
        else if (sColumnName.Equals(FieldPrice) || sColumnName.Equals(StringTable.GetString2(-1716684197)))
        {
            decimal fPrice = 0;
            fPrice = Convert.ToDecimal(oValue);
            if (fPrice < 0)
            {
                fPrice = Math.Abs(fPrice);
                GridView1.SetRowCellValue(iRow, sColumnName, fPrice);
            }
        }
    }

    /// <summary>
    /// The grid's context menus are switched off.
    /// </summary>
    private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
    }

    /// <summary>
    /// Edit codes is enabled only for a selected tracked row that has an item code. Any selection
    /// also locks the item code column and updates the store lock.
    /// </summary>
    private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int iRow = -1;
        string sItemCode = string.Empty;
        string sKind = string.Empty;
        try
        {
            iRow = GridView1.GetSelectedRows()[0];
            if (iRow >= 0)
            {
                sItemCode = GridView1.GetRowCellValue(iRow, FieldItemCode).ToString();
                sKind = GridView1.GetRowCellValue(iRow, FieldKind).ToString();
            }
        }
        catch (Exception) { }

        if (sItemCode.Equals(string.Empty))
        {
            btnEditCodes.Enabled = false;
            return;
        }

        if (sKind.Equals(KindTracked))
            btnEditCodes.Enabled = true;
        else
            btnEditCodes.Enabled = false;

        colItemCode.OptionsColumn.AllowEdit = false;
        UpdateStoreComboState();
    }

    /// <summary>
    /// Fills or recalculates a row after a cell changes. The item-code branch fills the row from
    /// mItemData and the stock balance, and the counted-quantity branch recalculates the difference
    /// and moves entries between sides. Both branches end with MarkModified and the store lock
    /// update.
    /// </summary>
    private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        object value = e.Value;
        decimal dCost = 0;
        decimal dSystemQty = 0;
        decimal dDifference = 0;
        decimal dOldDifference = 0;
        decimal dDiffCost = 0;
        decimal dDebit = 0;
        decimal dCredit = 0;
        string sKey = string.Empty;
        string sItemCode = string.Empty;
        string sItemName = string.Empty;
        string sUnit = string.Empty;
        string sKind = string.Empty;
        string sDescription = string.Empty;
        string sState = string.Empty;

        try
        {
            sState = GridView1.GetRowCellValue(e.RowHandle, FieldState).ToString();
        }
        catch (Exception) { }

        if (e.Column.FieldName.Equals(FieldItemCode))
        {
            // mItemData must have been filled by ValidatingEditor for this same entry. It is reset
            // here, so a second read would get empty values.
            sItemCode = mItemData.GetName();
            sItemName = mItemData.GetReference();
            sUnit = mItemData.GetCategory();
            sKind = mItemData.GetStatus();
            sDescription = mItemData.GetDescription();
            mItemData.ResetValues();
            dCost = mqh.GetUnitPrice(sItemCode, sUnit, Settings2.BaseCurrency, decimal.One);
            GetStockBalance(sItemCode, out dDebit, out dCredit);

            InvoiceTransactionNumber++;
            // The key joins store text, item code, the current tick count and the Windows login,
            // so two entries of the same item and store still get different keys.
            string sRowKey = cboStoreCode.Text + Separator + sItemCode + KeySeparator + DateTime.Now.Ticks.ToString() + KeySeparator + BeepPlayer.GetWindowsLogin();
            // A new row's difference starts as the second balance figure minus the first, the
            // same as counted minus book. For example, 10 and 4 give -6.
            dDifference = dCredit - dDebit;

            // Only a row with no state yet becomes New.
            if (sState.Equals(string.Empty))
                GridView1.SetRowCellValue(e.RowHandle, FieldState, StateNew);
            GridView1.SetRowCellValue(e.RowHandle, FieldKey, sRowKey);
            GridView1.SetRowCellValue(e.RowHandle, FieldItemName, sItemName);
            GridView1.SetRowCellValue(e.RowHandle, FieldStore, cboStoreCode.EditValue);
            GridView1.SetRowCellValue(e.RowHandle, FieldUnit, sUnit);
            GridView1.SetRowCellValue(e.RowHandle, FieldValue1, decimal.Zero);
            GridView1.SetRowCellValue(e.RowHandle, FieldValue2, decimal.Zero);
            GridView1.SetRowCellValue(e.RowHandle, FieldValue3, decimal.Zero);
            // The first balance figure becomes the system quantity and the second the counted
            // quantity, which matches the difference computed above.
            GridView1.SetRowCellValue(e.RowHandle, FieldSystemQty, dDebit);
            GridView1.SetRowCellValue(e.RowHandle, FieldCountedQty, dCredit);
            GridView1.SetRowCellValue(e.RowHandle, FieldDifference, dDifference);
            GridView1.SetRowCellValue(e.RowHandle, FieldSavedDifference, 0);
            GridView1.SetRowCellValue(e.RowHandle, FieldUnitCost, dCost);
            GridView1.SetRowCellValue(e.RowHandle, FieldDiffCost, 0);
            GridView1.SetRowCellValue(e.RowHandle, FieldDate, dateDocument.DateTime);
            GridView1.SetRowCellValue(e.RowHandle, FieldKind, sKind);
            GridView1.SetRowCellValue(e.RowHandle, FieldDescription, sDescription);

            if (sKind.Equals(KindTracked))
            {
                if (dDifference > 0)
                    LoadEntryDetails(sKey, EntryDebit);
                else if (dDifference < 0)
                    LoadEntryDetails(sKey, EntryCredit);
            }
            colItemCode.OptionsColumn.AllowEdit = false;
        }
        else if (e.Column.FieldName.Equals(FieldCountedQty))
        {
            try
            {
                decimal dCounted = Convert.ToDecimal(value);
                sKey = GridView1.GetRowCellValue(e.RowHandle, FieldKey).ToString();
                dOldDifference = Convert.ToDecimal(GridView1.GetRowCellValue(e.RowHandle, FieldDifference));
                dSystemQty = Convert.ToDecimal(GridView1.GetRowCellValue(e.RowHandle, FieldSystemQty));
                // Example: system 10, counted 7 and unit cost 2.5 give a difference of -3 and a
                // difference cost of 7.5. The cost uses the absolute difference, so it is never
                // negative for a non-negative cost.
                dDifference = dCounted - dSystemQty;
                dCost = Convert.ToDecimal(GridView1.GetRowCellValue(e.RowHandle, FieldUnitCost));
                dDiffCost = dCost * Math.Abs(dDifference);
                GridView1.SetRowCellValue(e.RowHandle, FieldDiffCost, dDiffCost);
                GridView1.SetRowCellValue(e.RowHandle, FieldDifference, dDifference);
                // Saved and Changed rows become Changed. A New row stays New, so Save_Invoice can
                // still write it.
                if (!sState.Equals(StateNew))
                    GridView1.SetRowCellValue(e.RowHandle, FieldState, StateChanged);

                sKind = GridView1.GetRowCellValue(e.RowHandle, FieldKind).ToString();
                if (sKind.Equals(KindTracked))
                {
                    // When the sign changes or reaches zero, the entries of the old side are
                    // removed by key. For example, going from -3 to 2 removes the credit rows.
                    if (dOldDifference < 0)
                    {
                        if (dDifference >= 0)
                            DataValidationHelpers.DeleteRowsWithValueAlt(dt_Credits, sKey);
                    }
                    else if (dOldDifference > 0)
                    {
                        if (dDifference <= 0)
                            DataValidationHelpers.DeleteRowsWithValueAlt(dt_Debits, sKey);
                    }
                }

                if (sKind.Equals(KindTracked))
                {
                    if (dDifference > 0)
                        LoadEntryDetails(sKey, EntryDebit);
                    else if (dDifference < 0)
                        LoadEntryDetails(sKey, EntryCredit);
                }
            }
            catch (Exception) { }
        }

        MarkModified();
        UpdateStoreComboState();
    }

    /// <summary>
    /// Ignored for rows without an item code. When the store column has focus, the system quantity
    /// is set to zero and the difference to the counted value: a counted value of 5 gives a
    /// difference of 5.
    /// </summary>
    private void GridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        string sItemCode = string.Empty;
        string sFocused = string.Empty;
        try
        {
            sItemCode = Convert.ToString(GridView1.GetRowCellValue(e.RowHandle, FieldItemCode));
            sFocused = GridView1.FocusedColumn.FieldName;
        }
        catch (Exception) { }

        if (sItemCode.Equals(string.Empty))
            return;

        if (sFocused.Equals(FieldStore))
        {
            decimal dDifference = Convert.ToDecimal(GridView1.GetRowCellValue(e.RowHandle, FieldCountedQty));
            GridView1.SetRowCellValue(e.RowHandle, FieldSystemQty, decimal.Zero);
            GridView1.SetRowCellValue(e.RowHandle, FieldDifference, dDifference);
        }
        MarkModified();
    }

    /// <summary>
    /// A row without an item code is rejected and focus is moved on with Tab. mbAdd is cleared in
    /// every case, so the next new row needs InitNewRow to set it again.
    /// </summary>
    private void GridView1_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string sItemCode = string.Empty;
        try
        {
            sItemCode = Convert.ToString(GridView1.GetRowCellValue(e.RowHandle, FieldItemCode));
        }
        catch (Exception) { }

        if (sItemCode.Equals(string.Empty))
        {
            SendKeys.Send(TabKey);
            e.Valid = false;
        }
        CheckRealTimeBarCode(true);
        mbAdd = false;
    }

    /// <summary>
    /// Handles only the item code column. Empty input passes. Input while mbAdd is false gets an
    /// error, so codes of existing rows cannot be retyped. A lookup result of 0 or 1 fills
    /// mItemData for CellValueChanged, and any other result clears the value with an error.
    /// </summary>
    private void GridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string sFocused = string.Empty;
        string sInput = string.Empty;
        string sItemCode = string.Empty;
        string sCode = string.Empty;
        string sItemName = string.Empty;
        string sUnit = string.Empty;
        string sKind = string.Empty;
        string sDescription = string.Empty;
        decimal dTax = 0;
        try
        {
            sFocused = GridView1.FocusedColumn.FieldName;
        }
        catch (Exception) { }

        if (sFocused.Equals(FieldItemCode))
        {
            try
            {
                sInput = e.Value.ToString().Trim();
            }
            catch (Exception) { }

            if (sInput.Equals(string.Empty))
                return;

            if (!mbAdd)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }

            int iResult = mbo.LoadItemCodes(sInput, ref sItemCode, ref sCode, ref sItemName, ref sUnit, ref dTax, ref sKind, ref sDescription, BeepPlayer.EntryType.Item);
            if (iResult == 0 || iResult == 1)
            {
                mItemData.SetName(sItemCode);
                mItemData.SetCode(sCode);
                mItemData.SetReference(sItemName);
                mItemData.SetCategory(sUnit);
                mItemData.SetStatus(sKind);
                mItemData.SetTax(dTax);
                mItemData.SetDescription(sDescription);
                // The default unit for the item replaces the unit from the lookup, since this is
                // the second SetCategory call.
                mItemData.SetCategory(mqh.GetDefaultUnit(sItemCode));

                // An item code already in dt_Main shows a message and fails validation, so an item
                // appears once per document.
                if (BeepPlayer.ContainsValue(dt_Main, FieldItemCode, sItemCode))
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717514415), sItemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    SendKeys.Send(TabKey);
                    SendKeys.Send(TabKey);
                    e.Value = null;
                    e.Valid = false;
                }
                // The editor value becomes the resolved item code rather than the typed input, so
                // CellValueChanged sees the resolved code.
                e.Value = sItemCode;
                return;
            }

            SendKeys.Send(TabKey);
            SendKeys.Send(TabKey);
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }

    /// <summary>
    /// Runs every 1000 ms, as set in InitializeComponent, and shows the current time in a format
    /// from StringTable.
    /// </summary>
    private void TimerRefreshTime_Tick(object sender, EventArgs e)
    {
        txtSysTime.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// The entry check runs first with a prompt, and answering No keeps the form open. In Editing
    /// or New, Yes saves and keeps the form open, Cancel keeps it open, and No resets the document
    /// with NewDocument(false) and then closes. Since Load sets New, the save prompt appears even
    /// for an empty grid.
    /// </summary>
    private void btnFormClosing_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (CheckArticleMove(true) == 1)
        {
            e.Cancel = true;
            return;
        }
        if (PageState == BeepPlayer.EditMode.Editing || PageState == BeepPlayer.EditMode.New)
        {
            DialogResult result = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                Save_Invoice();
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (result == DialogResult.No)
                NewDocument(false);
        }
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Changing the store reloads dt_SControl for the new store text and marks the page modified.
    /// </summary>
    private void cboStoreCode_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadStoreDetails(null);
        MarkModified();
    }

    /// <summary>
    /// Turning the toggle on asks for a date range. A result of 0 turns it back off, with this
    /// handler detached so the off branch does not run. Otherwise the chosen range loads saved rows
    /// and Save is disabled. Turning it off clears the rows, enables Save, runs LoadPrepare and
    /// sets New.
    /// </summary>
    private void CheckButton_OpenSession_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckButton_OpenSession.Checked)
        {
            CheckButton_OpenSession.Image = iResLib.Properties.Resources.checkbox_yes;
            DateRangeDialog dialog = new DateRangeDialog();
            if (dialog.ShowAndGetResult() == 0)
            {
                CheckButton_OpenSession.CheckedChanged -= CheckButton_OpenSession_CheckedChanged;
                CheckButton_OpenSession.Checked = false;
                CheckButton_OpenSession.CheckedChanged += CheckButton_OpenSession_CheckedChanged;
                CheckButton_OpenSession.Image = iResLib.Properties.Resources.checkbox_no;
                return;
            }
            mBeginSessionDate = dialog.GetStartDate();
            mEndSessionDate = dialog.GetEndDate();
        }
        else
        {
            CheckButton_OpenSession.Image = iResLib.Properties.Resources.checkbox_no;
        }

        if (CheckButton_OpenSession.Checked)
        {
            LoadSavedEntries(GetDocumentNumber());
            btnSave.Enabled = false;
            return;
        }

        dt_Main.Rows.Clear();
        ArrangeColumns();
        btnSave.Enabled = true;
        LoadPrepare();
        PageState = BeepPlayer.EditMode.New;
    }

    /// <summary>
    /// The date editor is disabled in InitializeComponent, so this runs when code sets the date, as
    /// LoadPrepare does. Saved rows reload only while the session toggle is on.
    /// </summary>
    private void dateDocument_EditValueChanged(object sender, EventArgs e)
    {
        if (CheckButton_OpenSession.Checked)
            LoadSavedEntries(GetDocumentNumber());
    }

    /// <summary>
    /// Disposes the components container, which holds the refresh timer, before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control and wires every event handler used above. The item code
    /// column starts with AllowEdit false, the grid allows multiple selection although the handlers
    /// read only the first selected row, and KeyPreview starts on.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LedgerForm2));
        this.btnEditCodes = new SimpleButton();
        this.txtCurrency = new TextEdit();
        this.btnDeleteRow = new SimpleButton();
        this.txtUser = new TextEdit();
        this.txtSysTime = new TextEdit();
        this.grdMain = new GridControl();
        this.GridView1 = new GridView();
        this.colKey = new GridColumn();
        this.colState = new GridColumn();
        this.colKind = new GridColumn();
        this.colDescription = new GridColumn();
        this.colItemCode = new GridColumn();
        this.repositoryItemCode = new RepositoryItemTextEdit();
        this.colItemName = new GridColumn();
        this.colUnit = new GridColumn();
        this.colStore = new GridColumn();
        this.colDate = new GridColumn();
        this.colValue1 = new GridColumn();
        this.colValue2 = new GridColumn();
        this.colValue3 = new GridColumn();
        this.colSystemQty = new GridColumn();
        this.colCountedQty = new GridColumn();
        this.repositoryItemCount = new RepositoryItemTextEdit();
        this.colDifference = new GridColumn();
        this.colUnitCost = new GridColumn();
        this.colDiffCost = new GridColumn();
        this.colSavedDifference = new GridColumn();
        this.PanelControl1 = new PanelControl();
        this.btnPrint = new SimpleButton();
        this.btnAdd_Invoice = new SimpleButton();
        this.panelClose = new Panel();
        this.btnClose = new SimpleButton();
        this.btnSave = new SimpleButton();
        this.GridView2 = new GridView();
        this.timerRefreshTime = new System.Windows.Forms.Timer(this.components);
        this.panelBottom = new Panel();
        this.panelBottomRight = new Panel();
        this.panelTop = new Panel();
        this.CheckButton_OpenSession = new CheckButton();
        this.lblStore = new LabelControl();
        this.cboStoreCode = new ComboBoxEdit();
        this.lblWarning = new LabelControl();
        this.dateDocument = new DateEdit();
        this.lblDate = new LabelControl();
        this.panelInfo = new Panel();
        this.lblUser = new LabelControl();
        this.lblTime = new LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSysTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCount)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).BeginInit();
        this.PanelControl1.SuspendLayout();
        this.panelClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.GridView2)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboStoreCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateDocument.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateDocument.Properties)).BeginInit();
        this.panelInfo.SuspendLayout();
        this.SuspendLayout();
        //
        // btnEditCodes
        //
        this.btnEditCodes.Location = new Point(90, 6);
        this.btnEditCodes.Name = StringTable.GetString2(-1717072824);
        this.btnEditCodes.Size = new Size(81, 23);
        this.btnEditCodes.TabIndex = 1;
        this.btnEditCodes.TabStop = false;
        this.btnEditCodes.Text = StringTable.GetString2(-1716917261);
        this.btnEditCodes.Click += new EventHandler(this.EditCodes_Click);
        this.btnEditCodes.Enter += new EventHandler(this.btnEditCodes_Enter);
        //
        // txtCurrency
        //
        this.txtCurrency.Location = new Point(62, 58);
        this.txtCurrency.Name = StringTable.GetString2(-1716756660);
        this.txtCurrency.Size = new Size(30, 20);
        this.txtCurrency.TabIndex = 4;
        this.txtCurrency.Visible = false;
        //
        // btnDeleteRow
        //
        this.btnDeleteRow.Location = new Point(5, 6);
        this.btnDeleteRow.Name = StringTable.GetString2(-1716734164);
        this.btnDeleteRow.Size = new Size(81, 23);
        this.btnDeleteRow.TabIndex = 0;
        this.btnDeleteRow.TabStop = false;
        this.btnDeleteRow.Text = StringTable.GetString2(-1716596259);
        this.btnDeleteRow.Click += new EventHandler(this.Remove_InvoiceItems);
        this.btnDeleteRow.Enter += new EventHandler(this.btnDeleteRow_Enter);
        //
        // txtUser
        //
        this.txtUser.Enabled = false;
        this.txtUser.Location = new Point(62, 32);
        this.txtUser.Name = StringTable.GetString2(-1716756712);
        this.txtUser.Size = new Size(63, 20);
        this.txtUser.TabIndex = 3;
        //
        // txtSysTime
        //
        this.txtSysTime.Enabled = false;
        this.txtSysTime.Location = new Point(62, 9);
        this.txtSysTime.Name = StringTable.GetString2(-1716756724);
        this.txtSysTime.Size = new Size(63, 20);
        this.txtSysTime.TabIndex = 1;
        //
        // grdMain
        //
        this.grdMain.Dock = DockStyle.Fill;
        this.grdMain.Location = new Point(0, 89);
        this.grdMain.MainView = this.GridView1;
        this.grdMain.Name = StringTable.GetString2(-1716756042);
        this.grdMain.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemCode, this.repositoryItemCount });
        this.grdMain.Size = new Size(832, 254);
        this.grdMain.TabIndex = 1;
        this.grdMain.ViewCollection.AddRange(new BaseView[] { this.GridView1 });
        this.grdMain.Enter += new EventHandler(this.GridMain_Enter);
        this.grdMain.KeyDown += new KeyEventHandler(this.GridControl_Main_KeyDown);
        this.grdMain.Leave += new EventHandler(this.GridMain_Leave);
        //
        // GridView1
        //
        this.GridView1.AppearancePrint.GroupRow.BackColor = Color.White;
        this.GridView1.AppearancePrint.GroupRow.Options.UseBackColor = true;
        this.GridView1.Columns.AddRange(new GridColumn[] {
            this.colKey,
            this.colState,
            this.colKind,
            this.colDescription,
            this.colItemCode,
            this.colItemName,
            this.colUnit,
            this.colStore,
            this.colDate,
            this.colValue1,
            this.colValue2,
            this.colValue3,
            this.colSystemQty,
            this.colCountedQty,
            this.colDifference,
            this.colUnitCost,
            this.colDiffCost,
            this.colSavedDifference});
        this.GridView1.GridControl = this.grdMain;
        this.GridView1.Name = StringTable.GetString2(-1716756039);
        this.GridView1.OptionsNavigation.AutoMoveRowFocus = false;
        this.GridView1.OptionsNavigation.UseTabKey = false;
        this.GridView1.OptionsSelection.MultiSelect = true;
        this.GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        this.GridView1.OptionsView.ShowGroupPanel = false;
        this.GridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.GridView1_CustomDrawCell);
        this.GridView1.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.GridView1_CustomRowCellEdit);
        this.GridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(this.GridView1_PopupMenuShowing);
        this.GridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView1_SelectionChanged);
        this.GridView1.InitNewRow += new InitNewRowEventHandler(this.GridView1_InitNewRow);
        this.GridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
        this.GridView1.CellValueChanged += new CellValueChangedEventHandler(this.GridView1_CellValueChanged);
        this.GridView1.CellValueChanging += new CellValueChangedEventHandler(this.GridView1_CellValueChanging);
        this.GridView1.InvalidRowException += new InvalidRowExceptionEventHandler(this.GridView1_InvalidRowException);
        this.GridView1.ValidateRow += new ValidateRowEventHandler(this.GridView1_ValidateRow);
        this.GridView1.RowUpdated += new RowObjectEventHandler(this.GridView1_RowUpdated);
        this.GridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.GridView1_ValidatingEditor);
        //
        // colKey
        //
        this.colKey.Caption = StringTable.GetString2(-1716734353);
        this.colKey.FieldName = FieldKey;
        this.colKey.Name = StringTable.GetString2(-1716734369);
        this.colKey.Width = 60;
        //
        // colState
        //
        this.colState.Caption = StringTable.GetString2(-1716734387);
        this.colState.FieldName = FieldState;
        this.colState.Name = StringTable.GetString2(-1716734402);
        this.colState.Width = 30;
        //
        // colKind
        //
        this.colKind.Caption = StringTable.GetString2(-1716606064);
        this.colKind.FieldName = FieldKind;
        this.colKind.Name = StringTable.GetString2(-1717071927);
        this.colKind.Width = 66;
        //
        // colDescription
        //
        this.colDescription.Caption = StringTable.GetString2(-1716776633);
        this.colDescription.FieldName = FieldDescription;
        this.colDescription.Name = StringTable.GetString2(-1717071943);
        //
        // colItemCode
        //
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colItemCode.Caption = StringTable.GetString2(-1716705050);
        this.colItemCode.ColumnEdit = this.repositoryItemCode;
        this.colItemCode.FieldName = FieldItemCode;
        this.colItemCode.Name = StringTable.GetString2(-1716705066);
        this.colItemCode.OptionsColumn.AllowEdit = false;
        this.colItemCode.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 0;
        this.colItemCode.Width = 58;
        //
        // repositoryItemCode
        //
        this.repositoryItemCode.AutoHeight = false;
        this.repositoryItemCode.Name = StringTable.GetString2(-1716684125);
        //
        // colItemName
        //
        this.colItemName.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colItemName.Caption = StringTable.GetString2(-1716756119);
        this.colItemName.FieldName = FieldItemName;
        this.colItemName.Name = StringTable.GetString2(-1716732888);
        this.colItemName.OptionsColumn.AllowEdit = false;
        this.colItemName.OptionsColumn.AllowFocus = false;
        this.colItemName.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colItemName.OptionsColumn.ReadOnly = true;
        this.colItemName.OptionsFilter.AllowAutoFilter = false;
        this.colItemName.OptionsFilter.AllowFilter = false;
        this.colItemName.Visible = true;
        this.colItemName.VisibleIndex = 1;
        this.colItemName.Width = 154;
        //
        // colUnit
        //
        this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colUnit.Caption = StringTable.GetString2(-1716729448);
        this.colUnit.FieldName = FieldUnit;
        this.colUnit.Name = StringTable.GetString2(-1716705138);
        this.colUnit.OptionsColumn.AllowEdit = false;
        this.colUnit.OptionsColumn.AllowFocus = false;
        this.colUnit.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colUnit.OptionsColumn.ReadOnly = true;
        this.colUnit.OptionsFilter.AllowAutoFilter = false;
        this.colUnit.OptionsFilter.AllowFilter = false;
        this.colUnit.Visible = true;
        this.colUnit.VisibleIndex = 2;
        this.colUnit.Width = 56;
        //
        // colStore
        //
        this.colStore.AppearanceCell.Options.UseTextOptions = true;
        this.colStore.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colStore.AppearanceHeader.Options.UseTextOptions = true;
        this.colStore.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colStore.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
        this.colStore.Caption = StringTable.GetString2(-1716561390);
        this.colStore.FieldName = FieldStore;
        this.colStore.Name = StringTable.GetString2(-1717514434);
        this.colStore.OptionsColumn.AllowEdit = false;
        this.colStore.OptionsColumn.AllowFocus = false;
        this.colStore.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colStore.OptionsColumn.ReadOnly = true;
        this.colStore.OptionsFilter.AllowAutoFilter = false;
        this.colStore.OptionsFilter.AllowFilter = false;
        this.colStore.Visible = true;
        this.colStore.VisibleIndex = 3;
        this.colStore.Width = 60;
        //
        // colDate
        //
        this.colDate.AppearanceCell.Options.UseTextOptions = true;
        this.colDate.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDate.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
        this.colDate.Caption = StringTable.GetString2(-1716574854);
        this.colDate.FieldName = FieldDate;
        this.colDate.Name = StringTable.GetString2(-1716856476);
        this.colDate.OptionsColumn.AllowEdit = false;
        this.colDate.OptionsColumn.AllowFocus = false;
        this.colDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colDate.OptionsColumn.ReadOnly = true;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Visible = true;
        this.colDate.VisibleIndex = 4;
        this.colDate.Width = 71;
        //
        // colValue1
        //
        this.colValue1.AppearanceHeader.Options.UseTextOptions = true;
        this.colValue1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colValue1.Caption = StringTable.GetString2(-1717518189);
        this.colValue1.FieldName = FieldValue1;
        this.colValue1.Name = StringTable.GetString2(-1717518184);
        this.colValue1.OptionsColumn.AllowEdit = false;
        this.colValue1.OptionsColumn.AllowFocus = false;
        this.colValue1.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colValue1.OptionsColumn.ReadOnly = true;
        this.colValue1.OptionsFilter.AllowAutoFilter = false;
        this.colValue1.OptionsFilter.AllowFilter = false;
        this.colValue1.Width = 65;
        //
        // colValue2
        //
        this.colValue2.AppearanceHeader.Options.UseTextOptions = true;
        this.colValue2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colValue2.Caption = StringTable.GetString2(-1716733332);
        this.colValue2.FieldName = FieldValue2;
        this.colValue2.Name = StringTable.GetString2(-1717518217);
        this.colValue2.OptionsColumn.AllowEdit = false;
        this.colValue2.OptionsColumn.AllowFocus = false;
        this.colValue2.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colValue2.OptionsColumn.ReadOnly = true;
        this.colValue2.OptionsFilter.AllowAutoFilter = false;
        this.colValue2.OptionsFilter.AllowFilter = false;
        this.colValue2.Width = 65;
        //
        // colValue3
        //
        this.colValue3.AppearanceHeader.Options.UseTextOptions = true;
        this.colValue3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colValue3.Caption = StringTable.GetString2(-1716733376);
        this.colValue3.FieldName = FieldValue3;
        this.colValue3.Name = StringTable.GetString2(-1717518235);
        this.colValue3.OptionsColumn.AllowEdit = false;
        this.colValue3.OptionsColumn.AllowFocus = false;
        this.colValue3.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colValue3.OptionsColumn.ReadOnly = true;
        this.colValue3.OptionsFilter.AllowAutoFilter = false;
        this.colValue3.OptionsFilter.AllowFilter = false;
        this.colValue3.Width = 65;
        //
        // colSystemQty
        //
        this.colSystemQty.AppearanceHeader.Options.UseTextOptions = true;
        this.colSystemQty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colSystemQty.Caption = StringTable.GetString2(-1717514453);
        this.colSystemQty.FieldName = FieldSystemQty;
        this.colSystemQty.Name = StringTable.GetString2(-1717518254);
        this.colSystemQty.OptionsColumn.AllowEdit = false;
        this.colSystemQty.OptionsColumn.AllowFocus = false;
        this.colSystemQty.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colSystemQty.OptionsColumn.ReadOnly = true;
        this.colSystemQty.OptionsFilter.AllowAutoFilter = false;
        this.colSystemQty.OptionsFilter.AllowFilter = false;
        this.colSystemQty.Visible = true;
        this.colSystemQty.VisibleIndex = 5;
        this.colSystemQty.Width = 65;
        //
        // colCountedQty
        //
        this.colCountedQty.AppearanceHeader.Options.UseTextOptions = true;
        this.colCountedQty.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colCountedQty.Caption = StringTable.GetString2(-1717514470);
        this.colCountedQty.ColumnEdit = this.repositoryItemCount;
        this.colCountedQty.FieldName = FieldCountedQty;
        this.colCountedQty.Name = StringTable.GetString2(-1717518302);
        this.colCountedQty.OptionsColumn.AllowEdit = false;
        this.colCountedQty.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colCountedQty.OptionsFilter.AllowAutoFilter = false;
        this.colCountedQty.OptionsFilter.AllowFilter = false;
        this.colCountedQty.Visible = true;
        this.colCountedQty.VisibleIndex = 6;
        this.colCountedQty.Width = 65;
        //
        // repositoryItemCount
        //
        this.repositoryItemCount.AutoHeight = false;
        this.repositoryItemCount.Name = StringTable.GetString2(-1716748273);
        //
        // colDifference
        //
        this.colDifference.AppearanceHeader.Options.UseTextOptions = true;
        this.colDifference.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDifference.Caption = StringTable.GetString2(-1716870898);
        this.colDifference.FieldName = FieldDifference;
        this.colDifference.Name = StringTable.GetString2(-1716870942);
        this.colDifference.OptionsColumn.AllowEdit = false;
        this.colDifference.OptionsColumn.AllowFocus = false;
        this.colDifference.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colDifference.OptionsColumn.ReadOnly = true;
        this.colDifference.OptionsFilter.AllowAutoFilter = false;
        this.colDifference.OptionsFilter.AllowFilter = false;
        this.colDifference.Visible = true;
        this.colDifference.VisibleIndex = 7;
        this.colDifference.Width = 65;
        //
        // colUnitCost
        //
        this.colUnitCost.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnitCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colUnitCost.Caption = StringTable.GetString2(-1716729579);
        this.colUnitCost.FieldName = FieldUnitCost;
        this.colUnitCost.Name = StringTable.GetString2(-1716705157);
        this.colUnitCost.OptionsColumn.AllowEdit = false;
        this.colUnitCost.OptionsColumn.AllowFocus = false;
        this.colUnitCost.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colUnitCost.OptionsColumn.ReadOnly = true;
        this.colUnitCost.OptionsFilter.AllowAutoFilter = false;
        this.colUnitCost.OptionsFilter.AllowFilter = false;
        //
        // colDiffCost
        //
        this.colDiffCost.AppearanceHeader.Options.UseTextOptions = true;
        this.colDiffCost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.colDiffCost.Caption = StringTable.GetString2(-1716738430);
        this.colDiffCost.FieldName = FieldDiffCost;
        this.colDiffCost.Name = StringTable.GetString2(-1716684247);
        this.colDiffCost.OptionsColumn.AllowEdit = false;
        this.colDiffCost.OptionsColumn.AllowFocus = false;
        this.colDiffCost.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.colDiffCost.OptionsColumn.ReadOnly = true;
        this.colDiffCost.OptionsFilter.AllowAutoFilter = false;
        this.colDiffCost.OptionsFilter.AllowFilter = false;
        //
        // colSavedDifference
        //
        this.colSavedDifference.Caption = StringTable.GetString2(-1717514507);
        this.colSavedDifference.FieldName = FieldSavedDifference;
        this.colSavedDifference.Name = StringTable.GetString2(-1717518322);
        this.colSavedDifference.OptionsColumn.AllowEdit = false;
        this.colSavedDifference.OptionsColumn.AllowFocus = false;
        //
        // PanelControl1
        //
        this.PanelControl1.BorderStyle = BorderStyles.NoBorder;
        this.PanelControl1.Controls.Add(this.btnPrint);
        this.PanelControl1.Controls.Add(this.btnAdd_Invoice);
        this.PanelControl1.Controls.Add(this.panelClose);
        this.PanelControl1.Controls.Add(this.btnSave);
        this.PanelControl1.Dock = DockStyle.Bottom;
        this.PanelControl1.Location = new Point(0, 40);
        this.PanelControl1.Name = StringTable.GetString2(-1716756770);
        this.PanelControl1.Size = new Size(832, 36);
        this.PanelControl1.TabIndex = 3;
        //
        // btnPrint
        //
        this.btnPrint.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
        this.btnPrint.Location = new Point(189, 6);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new Size(84, 24);
        this.btnPrint.TabIndex = 2;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Visible = false;
        this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
        //
        // btnAdd_Invoice
        //
        this.btnAdd_Invoice.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.btnAdd_Invoice.Location = new Point(99, 6);
        this.btnAdd_Invoice.Name = StringTable.GetString2(-1716765406);
        this.btnAdd_Invoice.Size = new Size(84, 24);
        this.btnAdd_Invoice.TabIndex = 1;
        this.btnAdd_Invoice.Text = StringTable.GetString2(-1716773378);
        this.btnAdd_Invoice.Click += new EventHandler(this.btnAdd_Invoice_Click);
        this.btnAdd_Invoice.Enter += new EventHandler(this.btnAdd_Invoice_Enter);
        //
        // panelClose
        //
        this.panelClose.Controls.Add(this.btnClose);
        this.panelClose.Dock = DockStyle.Right;
        this.panelClose.Location = new Point(730, 0);
        this.panelClose.Name = StringTable.GetString2(-1716756846);
        this.panelClose.Size = new Size(102, 36);
        this.panelClose.TabIndex = 3;
        //
        // btnClose
        //
        this.btnClose.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        this.btnClose.Location = new Point(12, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new EventHandler(this.btnClose_Enter);
        //
        // btnSave
        //
        this.btnSave.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.btnSave.Location = new Point(9, 6);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new Size(84, 24);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        this.btnSave.Enter += new EventHandler(this.btnSave_Enter);
        //
        // GridView2
        //
        this.GridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        this.GridView2.Name = StringTable.GetString2(-1716756839);
        this.GridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.GridView2.OptionsView.ShowGroupPanel = false;
        //
        // timerRefreshTime
        //
        this.timerRefreshTime.Enabled = true;
        this.timerRefreshTime.Interval = 1000;
        this.timerRefreshTime.Tick += new EventHandler(this.TimerRefreshTime_Tick);
        //
        // panelBottom
        //
        this.panelBottom.Controls.Add(this.panelBottomRight);
        this.panelBottom.Controls.Add(this.PanelControl1);
        this.panelBottom.Controls.Add(this.btnEditCodes);
        this.panelBottom.Controls.Add(this.btnDeleteRow);
        this.panelBottom.Dock = DockStyle.Bottom;
        this.panelBottom.Location = new Point(0, 343);
        this.panelBottom.Name = StringTable.GetString2(-1716756881);
        this.panelBottom.Size = new Size(832, 76);
        this.panelBottom.TabIndex = 2;
        //
        // panelBottomRight
        //
        this.panelBottomRight.Dock = DockStyle.Right;
        this.panelBottomRight.Location = new Point(334, 0);
        this.panelBottomRight.Name = StringTable.GetString2(-1716734220);
        this.panelBottomRight.Size = new Size(498, 40);
        this.panelBottomRight.TabIndex = 2;
        //
        // panelTop
        //
        this.panelTop.Controls.Add(this.CheckButton_OpenSession);
        this.panelTop.Controls.Add(this.lblStore);
        this.panelTop.Controls.Add(this.cboStoreCode);
        this.panelTop.Controls.Add(this.lblWarning);
        this.panelTop.Controls.Add(this.dateDocument);
        this.panelTop.Controls.Add(this.lblDate);
        this.panelTop.Controls.Add(this.panelInfo);
        this.panelTop.Dock = DockStyle.Top;
        this.panelTop.Location = new Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716754785);
        this.panelTop.Size = new Size(832, 89);
        this.panelTop.TabIndex = 0;
        //
        // CheckButton_OpenSession
        //
        this.CheckButton_OpenSession.Image = (Image)resources.GetObject(StringTable.GetString2(-1717514526));
        this.CheckButton_OpenSession.Location = new Point(230, 47);
        this.CheckButton_OpenSession.Name = StringTable.GetString2(-1717514536);
        this.CheckButton_OpenSession.Size = new Size(254, 23);
        this.CheckButton_OpenSession.TabIndex = 9;
        this.CheckButton_OpenSession.Text = StringTable.GetString2(-1717514572);
        this.CheckButton_OpenSession.CheckedChanged += new EventHandler(this.CheckButton_OpenSession_CheckedChanged);
        //
        // lblStore
        //
        this.lblStore.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblStore.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblStore.Location = new Point(13, 52);
        this.lblStore.Name = StringTable.GetString2(-1716773755);
        this.lblStore.Size = new Size(70, 13);
        this.lblStore.TabIndex = 5;
        this.lblStore.Text = StringTable.GetString2(-1716733188);
        //
        // cboStoreCode
        //
        this.cboStoreCode.Location = new Point(90, 49);
        this.cboStoreCode.Name = StringTable.GetString2(-1716762426);
        this.cboStoreCode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.cboStoreCode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        this.cboStoreCode.Size = new Size(129, 20);
        this.cboStoreCode.TabIndex = 6;
        this.cboStoreCode.SelectedIndexChanged += new EventHandler(this.cboStoreCode_SelectedIndexChanged);
        //
        // lblWarning
        //
        this.lblWarning.Appearance.ForeColor = Color.Red;
        this.lblWarning.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblWarning.Location = new Point(230, 28);
        this.lblWarning.Name = StringTable.GetString2(-1717517353);
        this.lblWarning.Size = new Size(316, 13);
        this.lblWarning.TabIndex = 2;
        this.lblWarning.Text = StringTable.GetString2(-1716780676);
        //
        // dateDocument
        //
        this.dateDocument.EditValue = null;
        this.dateDocument.Enabled = false;
        this.dateDocument.Location = new Point(90, 23);
        this.dateDocument.Name = StringTable.GetString2(-1717517385);
        this.dateDocument.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        this.dateDocument.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        this.dateDocument.Size = new Size(129, 20);
        this.dateDocument.TabIndex = 1;
        this.dateDocument.EditValueChanged += new EventHandler(this.dateDocument_EditValueChanged);
        //
        // lblDate
        //
        this.lblDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblDate.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblDate.Location = new Point(14, 27);
        this.lblDate.Name = StringTable.GetString2(-1716764885);
        this.lblDate.Size = new Size(70, 13);
        this.lblDate.TabIndex = 0;
        this.lblDate.Text = StringTable.GetString2(-1716758435);
        //
        // panelInfo
        //
        this.panelInfo.Controls.Add(this.lblUser);
        this.panelInfo.Controls.Add(this.lblTime);
        this.panelInfo.Controls.Add(this.txtSysTime);
        this.panelInfo.Controls.Add(this.txtUser);
        this.panelInfo.Controls.Add(this.txtCurrency);
        this.panelInfo.Dock = DockStyle.Right;
        this.panelInfo.Location = new Point(697, 0);
        this.panelInfo.Name = StringTable.GetString2(-1716754861);
        this.panelInfo.Size = new Size(135, 89);
        this.panelInfo.TabIndex = 8;
        //
        // lblUser
        //
        this.lblUser.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblUser.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblUser.Location = new Point(5, 35);
        this.lblUser.Name = StringTable.GetString2(-1716758486);
        this.lblUser.Size = new Size(51, 13);
        this.lblUser.TabIndex = 2;
        this.lblUser.Text = StringTable.GetString2(-1716758523);
        //
        // lblTime
        //
        this.lblTime.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTime.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTime.Location = new Point(5, 12);
        this.lblTime.Name = StringTable.GetString2(-1716758520);
        this.lblTime.Size = new Size(51, 13);
        this.lblTime.TabIndex = 0;
        this.lblTime.Text = StringTable.GetString2(-1716758435);
        //
        // LedgerForm2
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(832, 419);
        this.Controls.Add(this.grdMain);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.panelBottom);
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717514598);
        this.Text = StringTable.GetString2(-1717514625);
        this.FormClosing += new FormClosingEventHandler(this.btnFormClosing_FormClosing);
        this.Load += new EventHandler(this.Form_NoticeLoad);
        this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtSysTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCount)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PanelControl1)).EndInit();
        this.PanelControl1.ResumeLayout(false);
        this.panelClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.GridView2)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboStoreCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateDocument.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dateDocument.Properties)).EndInit();
        this.panelInfo.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

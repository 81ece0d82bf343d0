/*
 * Builds a stock adjustment journal for one selected day and one warehouse, shown in a DevExpress
 * grid. LoadJournal runs a filtered query and turns each result row into a journal row keyed by
 * date, item and warehouse. For rows of the linked source type it also loads the incoming or
 * outgoing rows already stored under that key. Editing the adjustment cell recomputes the
 * difference and amount, and the row editor dialogs work on the shared linked-row tables.
 * SaveJournal checks that each linked row's converted quantity equals its linked-row count, then
 * queues inserts, updates and stock postings into one QueryBuilder2 batch and reloads on success.
 * State is shared through editMode, isFilterChanged and isGridChanged, and a filter change must be
 * followed by a reload before saving, printing or designing.
 */
#region

using System;
using System.Collections.Generic;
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
using iResLib.Properties;

#endregion

/// <summary>
/// Holds the journal, its incoming and outgoing linked rows and the warehouse stock rows as
/// separate DataTables that share one key column, so every link between them is a string comparison
/// on that key.
/// </summary>
public sealed class AccountingJournalForm : XtraForm
{
    #region Variables

    #region Objek

    /// <summary>
    /// Every read goes through this one object in the same sequence: Prepare, then AddParameter
    /// calls, then Fill, which leaves the rows in a DataTable passed by ref.
    /// </summary>
    private PostgresAccess database;
    private LookupService lookupService;
    private LookupBinder lookupBinder;
    /// <summary>
    /// Converts quantities between units, supplies unit prices and costs, and queues stock postings
    /// or posting deletions into the caller's QueryBuilder2 batch.
    /// </summary>
    private PriceCalculator2 priceCalculator;
    private Bootstrapper bootstrapper;
    private ProfileStore profileStore;
    #endregion

    #region Variables

    /// <summary>
    /// Grid data source. CreateJournalTable replaces this reference, so any code that holds the old
    /// table after a load sees stale rows; LoadJournal and ResetForm rebind the grid after
    /// rebuilding it.
    /// </summary>
    private DataTable journalTable;
    /// <summary>
    /// Linked rows for journal rows with a positive difference. LoadLinkedRows gives rows read from
    /// storage the loaded status, and SaveJournal counts and posts only rows whose status equals
    /// the new-row status.
    /// </summary>
    private DataTable incomingTable;
    /// <summary>
    /// Linked rows for journal rows with a negative difference; it is handled like incomingTable
    /// but has one extra column, which LoadLinkedRows fills.
    /// </summary>
    private DataTable outgoingTable;
    /// <summary>
    /// Warehouse stock rows from LoadStockRows; ItemEditorForm receives this table together with
    /// outgoingTable.
    /// </summary>
    private DataTable stockTable;

    private int lineNumber;
    /// <summary>
    /// Set by the group, category, warehouse and date editors and cleared by ResetForm and at the
    /// end of a successful LoadJournal. While it is set, save, print and design refuse to run
    /// because the grid still shows rows for the previous filters.
    /// </summary>
    private bool isFilterChanged;
    /// <summary>
    /// Browse after a load or save, Edit once any cell or linked row changes; FormClosing and
    /// btnGenerate_Click prompt to save only in Edit or Add.
    /// </summary>
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Set by each cell change and consumed by SelectionChanged and gridJournal_Leave, which then
    /// call RefreshEditState once.
    /// </summary>
    private bool isGridChanged;

    /// <summary>
    /// Filled by LoadJournal with each row key and its difference at load time; cleared on every
    /// load, save, close and focus of the load or close buttons.
    /// </summary>
    private Dictionary<string, decimal> loadedAmounts = new Dictionary<string, decimal>();
    /// <summary>
    /// Filled by SaveJournal with each row key and the difference being saved; a key that repeats
    /// keeps its first value.
    /// </summary>
    private Dictionary<string, decimal> savedAmounts = new Dictionary<string, decimal>();

    /// <summary>
    /// Target table of the insert, update and delete statements, and the table name given to Fill
    /// in LoadJournal.
    /// </summary>
    private string journalTableName = StringTable.GetString2(-1717532095);
    /// <summary>
    /// Passed to ProfileStore, to every posting and posting-deletion call and as a parameter of
    /// both linked-row queries.
    /// </summary>
    private string profileKey = StringTable.GetString2(-1717167489);
    private string defaultCode = string.Empty;
    /// <summary>
    /// Rebuilt by PrepareReportData before each print or design, holding the trimmed journal copy
    /// and one header table.
    /// </summary>
    private DataSet reportDataSet = new DataSet(StringTable.GetString2(-1716772986));
    #endregion

    #region Controls

    private System.ComponentModel.IContainer components;
    private PanelControl panelButtons;
    private System.Windows.Forms.Panel panelClose;
    private SimpleButton btnLoad;
    private SimpleButton btnClose;
    private SimpleButton btnSave;
    private GridControl gridJournal;
    private GridView viewJournal;
    private GridView viewSpare;
    private TextEdit txtClock;
    private TextEdit txtUser;
    private GridColumn colItemCode;
    private GridColumn colName;
    private GridColumn colUnitCode;
    private SimpleButton btnPrint;
    private SimpleButton btnDeleteRow;
    private GridColumn colId;
    private GridColumn colStatus;
    private System.Windows.Forms.Timer timerClock;
    private TextEdit txtScope;
    private SimpleButton btnEditRow;
    private GridColumn colSourceType;
    private System.Windows.Forms.Panel panelBottom;
    private System.Windows.Forms.Panel panelBottomRight;
    private System.Windows.Forms.Panel panelTop;
    private System.Windows.Forms.Panel panelUser;
    private LabelControl lblUser;
    private LabelControl lblClock;
    private RepositoryItemTextEdit repositoryItemCode;
    private LabelControl lblAccount;
    private LookUpEdit lkpAccount;
    private GridColumn colWarehouse;
    private RepositoryItemComboBox repositoryCombo;
    private LabelControl lblDate;
    private GridColumn colSystemQty;
    private GridColumn colAdjustQty;
    private GridColumn colDifference;
    private GridColumn colRate;
    private GridColumn colAmount;
    private RepositoryItemTextEdit repositoryAdjust;
    private GridColumn colDate;
    private LabelControl lblGroup;
    private ComboBoxEdit cboGroup;
    private LabelControl lblCategory;
    private ComboBoxEdit cboCategory;
    private LabelControl lblWarehouse;
    private ComboBoxEdit cboWarehouse;
    private SimpleButton btnGenerate;
    private GridColumn colNumber;
    private GridColumn colUnit;
    private SimpleButton btnDesign;
    private GridColumn colGroup;
    private GridColumn colType;
    private GridColumn colDifferenceCopy;
    private DateEdit dtpDate;
    private GridColumn colOpening;
    private GridColumn colIn;
    private GridColumn colOut;
    private CheckButton chkSortDesc;
    private CheckButton chkSortAsc;
    private LabelControl lblOrderBy;
    private ComboBoxEdit cboOrderBy;
    private LabelControl lblPeriod;
    private GridColumn colPhysicalQty;
    #endregion

    #endregion

    #region Constructor
    /// <summary>
    /// InitializeComponent must run first because ApplyEditMode sets properties on the buttons it
    /// creates. All three services are built on the same CurrentSession.
    /// </summary>
    public AccountingJournalForm()
    {
        InitializeComponent();
        database = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        bootstrapper = new Bootstrapper();
        profileStore = new ProfileStore(profileKey);

        // Browse is applied here as well as in the Load handler, so the buttons are in their
        // browse state before the form is shown.
        editMode = BeepPlayer.EditMode.Browse;
        ApplyEditMode();
        isFilterChanged = false;
    }
    #endregion

    #region Method

    /// <summary>
    /// ResetForm fills the filter combos and binds an empty journal. editMode is set to Browse
    /// again afterwards without calling ApplyEditMode, so the buttons keep the state set in the
    /// constructor.
    /// </summary>
    private void AccountingJournalForm_Load(object sender, EventArgs e)
    {
        ResetForm();
        editMode = BeepPlayer.EditMode.Browse;
    }

    /// <summary>
    /// Single entry point for the document number used by save, delete, reload and the row editors.
    /// </summary>
    private string GetDocumentNumber()
    {
        return BuildDocumentNumber();
    }

    /// <summary>
    /// The number is a fixed prefix plus the selected date in a fixed format, so it depends only on
    /// dtpDate: every save, delete and reload for one selected day uses the same document number,
    /// and changing the date changes it before any reload.
    /// </summary>
    private string BuildDocumentNumber()
    {
        return StringTable.GetString2(-1717532122) + dtpDate.DateTime.ToString(StringTable.GetString2(-1716988898));
    }

    #region Table

    /// <summary>
    /// Recreates the journal as 11 untyped columns, 10 decimal columns and one DateTime column. The
    /// names must match the grid column FieldNames and the keys that LoadJournal and SaveJournal
    /// read and write. The table object is replaced, so the grid must be rebound afterwards.
    /// </summary>
    private void CreateJournalTable()
    {
        journalTable = null;
        journalTable = new DataTable(StringTable.GetString2(-1716752118));
        journalTable.Columns.Add(StringTable.GetString2(-1716777419));
        journalTable.Columns.Add(StringTable.GetString2(-1716737392));
        journalTable.Columns.Add(StringTable.GetString2(-1716606064));
        journalTable.Columns.Add(StringTable.GetString2(-1716776633));
        journalTable.Columns.Add(StringTable.GetString2(-1716760493));
        journalTable.Columns.Add(StringTable.GetString2(-1716729436));
        journalTable.Columns.Add(StringTable.GetString2(-1716748054));
        journalTable.Columns.Add(StringTable.GetString2(-1716729205));
        journalTable.Columns.Add(StringTable.GetString2(-1716764765));
        journalTable.Columns.Add(StringTable.GetString2(-1716708561));
        journalTable.Columns.Add(StringTable.GetString2(-1716729196));
        // The decimal columns are the ones bound to colOpening, colIn, colOut, colSystemQty,
        // colAdjustQty, colPhysicalQty, colDifference, colDifferenceCopy, colRate and colAmount;
        // the DateTime column feeds colDate.
        journalTable.Columns.Add(StringTable.GetString2(-1717532139), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1717532153), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1717529097), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716729315), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));
        journalTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));
    }

    /// <summary>
    /// Same six columns and table name as incomingTable. LoadStockRows calls this again before
    /// filling, so any earlier contents are dropped.
    /// </summary>
    private void CreateStockTable()
    {
        stockTable = null;
        stockTable = new DataTable(StringTable.GetString2(-1716596438));
        stockTable.Columns.Add(StringTable.GetString2(-1716777419));
        stockTable.Columns.Add(StringTable.GetString2(-1717118314));
        stockTable.Columns.Add(StringTable.GetString2(-1716737392));
        stockTable.Columns.Add(StringTable.GetString2(-1716729436));
        stockTable.Columns.Add(StringTable.GetString2(-1717147871));
        stockTable.Columns.Add(StringTable.GetString2(-1716729579));
    }

    /// <summary>
    /// Both tables start empty on each call; LoadLinkedRows only appends, so this must run before
    /// the journal rows are built or linked rows from the previous load would remain. The outgoing
    /// table carries one column more than the incoming one.
    /// </summary>
    private void CreateIncomingOutgoingTables()
    {
        incomingTable = null;
        incomingTable = new DataTable(StringTable.GetString2(-1716596438));
        incomingTable.Columns.Add(StringTable.GetString2(-1716777419));
        incomingTable.Columns.Add(StringTable.GetString2(-1717118314));
        incomingTable.Columns.Add(StringTable.GetString2(-1716737392));
        incomingTable.Columns.Add(StringTable.GetString2(-1716729436));
        incomingTable.Columns.Add(StringTable.GetString2(-1717147871));
        incomingTable.Columns.Add(StringTable.GetString2(-1716729579));

        outgoingTable = null;
        outgoingTable = new DataTable(StringTable.GetString2(-1717529117));
        outgoingTable.Columns.Add(StringTable.GetString2(-1716777419));
        outgoingTable.Columns.Add(StringTable.GetString2(-1717118314));
        outgoingTable.Columns.Add(StringTable.GetString2(-1716737392));
        outgoingTable.Columns.Add(StringTable.GetString2(-1716729436));
        outgoingTable.Columns.Add(StringTable.GetString2(-1717147871));
        outgoingTable.Columns.Add(StringTable.GetString2(-1717070241));
        outgoingTable.Columns.Add(StringTable.GetString2(-1716729579));
    }
    #endregion

    /// <summary>
    /// Maps the order-by combo text to a sort column. The first option and any other text,
    /// including an empty string, map to the same column; only the second option selects the other
    /// one.
    /// </summary>
    private string GetOrderColumn(string orderText)
    {
        string column = string.Empty;

        if (orderText == StringTable.GetString2(-1716705050))
        {
            column = StringTable.GetString2(-1716578752);
        }
        else if (orderText == StringTable.GetString2(-1716700155))
        {
            column = StringTable.GetString2(-1716854543);
        }
        else
        {
            column = StringTable.GetString2(-1716578752);
        }

        return column;
    }

    /// <summary>
    /// Updates the buttons for the current mode. Add also unlocks the account lookup, subject to
    /// the access check in SetAccountReadOnly. Edit changes only print and the load image and
    /// leaves btnEditRow as it was. Any mode other than these three changes nothing.
    /// </summary>
    private void ApplyEditMode()
    {
        switch (editMode)
        {
            case BeepPlayer.EditMode.Add:
                btnPrint.Enabled = true;
                btnEditRow.Enabled = false;
                btnLoad.Image = Resources.refresh_16;
                btnLoad.Text = StringTable.GetString2(-1716773378);
                SetAccountReadOnly(false);
                break;
            case BeepPlayer.EditMode.Edit:
                btnPrint.Enabled = true;
                btnLoad.Image = Resources.refresh_16;
                break;
            // View is the same state as Browse; this form sets only Browse.
            case BeepPlayer.EditMode.Browse:
                btnPrint.Enabled = true;
                btnEditRow.Enabled = false;
                btnLoad.Image = Resources.refresh_16;
                // Browse is the only branch that writes the status bar text.
                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Restores the form to an empty, unfiltered journal. The combo, date and table setup runs in
    /// this order so that the stock rows are read for the warehouse set here and the grid is bound
    /// only after the new tables exist.
    /// </summary>
    private void ResetForm()
    {
        // A new binder on each reset, so lookups are read again rather than kept from the previous
        // one.
        lookupBinder = new LookupBinder();

        txtScope.EditValue = Settings2.ActiveScope;

        lkpAccount.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754284));

        defaultCode = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));

        // The grid is detached before the tables are rebuilt below and bound again at the end.
        gridJournal.DataSource = null;

        txtUser.EditValue = Bootstrapper.CurrentUser;
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        // The last argument is false for Admin and SuperAdmin and true for every other user mode.
        if (Settings2.UserMode == Settings2.AppMode.Admin || Settings2.UserMode == Settings2.AppMode.SuperAdmin)
        {
            lookupBinder.BindLookUpWithOptions(lkpAccount, string.Empty, true, false);
        }
        else
        {
            lookupBinder.BindLookUpWithOptions(lkpAccount, string.Empty, true, true);
        }

        lookupService.FillDescriptionCombo(cboGroup);
        // The blank item lets the user clear the group filter; BuildFilterClause adds the group
        // fragment only when the combo text is non-blank.
        cboGroup.Properties.Items.Add(string.Empty);

        lookupService.FillComboWithEnable(cboWarehouse, true);
        lookupService.FillComboFromData(cboCategory);
        cboCategory.Properties.Items.Add(string.Empty);

        // This assignment raises cboWarehouse_EditValueChanged and sets isFilterChanged, which is
        // why the flag is cleared again at the end.
        cboWarehouse.EditValue = Settings2.ActiveScope;

        CreateJournalTable();
        CreateIncomingOutgoingTables();
        CreateStockTable();

        // Reads stock rows for the warehouse chosen just above, so it must come after that
        // assignment.
        LoadStockRows(null);

        // Setting the date also raises dtpDate_EditValueChanged, which sets isFilterChanged.
        dtpDate.DateTime = DateTime.Today;

        lblPeriod.Text = string.Empty;

        lineNumber = 0;

        // The order-by items are cleared before being added, so repeated resets do not duplicate
        // the two options.
        cboOrderBy.Properties.Items.Clear();
        cboOrderBy.Properties.Items.Add(StringTable.GetString2(-1716705050));
        cboOrderBy.Properties.Items.Add(StringTable.GetString2(-1716700155));
        cboOrderBy.EditValue = StringTable.GetString2(-1716705050);

        // Applies one shared style to the adjustment editor and to every quantity column.
        BeepPlayer.ApplyStyle(repositoryAdjust);
        BeepPlayer.ApplyStyle(colOpening);
        BeepPlayer.ApplyStyle(colIn);
        BeepPlayer.ApplyStyle(colOut);
        BeepPlayer.ApplyStyle(colAdjustQty);
        BeepPlayer.ApplyStyle(colSystemQty);
        BeepPlayer.ApplyStyle(colDifference);
        BeepPlayer.ApplyStyle(colDifferenceCopy);
        BeepPlayer.ApplyStyle(colPhysicalQty);

        // The grid shows the fresh empty journal until the next load.
        gridJournal.DataSource = journalTable;

        // Design stays disabled when the footer setting is off or the license has expired.
        if (!Settings2.ShowFooter)
        {
            btnDesign.Enabled = false;
        }

        if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Expired)
        {
            btnDesign.Enabled = false;
        }

        // Cleared last because the combo and date assignments above raise EditValueChanged
        // handlers that set isFilterChanged.
        isFilterChanged = false;
        isGridChanged = false;
    }

    /// <summary>
    /// When the access check for the given key returns true, the account lookup is made read-only
    /// whatever the argument is; otherwise it follows the argument.
    /// </summary>
    private void SetAccountReadOnly(bool readOnly)
    {
        if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Edit, false))
        {
            lkpAccount.Properties.ReadOnly = true;
            return;
        }

        lkpAccount.Properties.ReadOnly = readOnly;
    }

    private void SetDetailReadOnly(bool readOnly)
    {
    }
    #endregion

    #region Proses Pengeditan
    /// <summary>
    /// Only Browse and View move to Edit. Add stays Add, and a form already in Edit is left alone,
    /// so ApplyEditMode is not run again on every keystroke.
    /// </summary>
    private void MarkAsEdited()
    {
        if (editMode == BeepPlayer.EditMode.Browse || editMode == BeepPlayer.EditMode.View)
        {
            editMode = BeepPlayer.EditMode.Edit;
            ApplyEditMode();
        }
    }

    /// <summary>
    /// Does nothing while the grid has no data source, for example between detaching and rebinding
    /// in ResetForm.
    /// </summary>
    private void RefreshEditState()
    {
        DataTable table = (DataTable)gridJournal.DataSource;

        if (table == null)
        {
            return;
        }

        MarkAsEdited();
    }

    /// <summary>
    /// Validates the current journal, then queues one statement per saved row plus its linked stock
    /// postings into one batch. Rows with the loaded status are not written. On success the form
    /// returns to Browse and reloads so that statuses and stored keys come back from storage.
    /// </summary>
    private void SaveJournal()
    {
        QueryBuilder2 query;
        decimal difference;
        string rowKey;
        int savedCount;
        DataTable table;
        decimal insertCount, updateCount;
        string status;
        string itemCode;
        DateTime transDate;
        string errorMessage = string.Empty;
        rowKey = string.Empty;
        itemCode = string.Empty;
        status = string.Empty;
        difference = 0m;
        savedCount = 0;

        // Refuses to save rows that were loaded under filters the user has since changed, and
        // points the user to the generate button.
        if (isFilterChanged)
        {
            MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            btnGenerate.Focus();
            return;
        }

        // Reads the grid's current source, which is journalTable after any load or reset.
        table = (DataTable)gridJournal.DataSource;

        if (table.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboGroup.Focus();
            return;
        }

        // The warehouse in the combo must match a stored row; the message wraps the warehouse
        // value in two fixed texts.
        if (!lookupService.HasMatchingRowAlt(cboWarehouse.EditValue.ToString()))
        {
            MessageBox.Show(StringTable.GetString2(-1717062732) + cboWarehouse.EditValue.ToString() + StringTable.GetString2(-1717062794), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // ValidateStockCounts shows its own message listing the mismatched items, so no second
        // message is needed here.
        if (ValidateStockCounts() == 1)
        {
            return;
        }

        // Computed once so every statement in the batch carries the same document number.
        string documentNumber = GetDocumentNumber();

        // Statements are only collected here; nothing is sent until ExecuteBatch runs after the
        // loop.
        query = new QueryBuilder2();

        foreach (DataRow row in table.Rows)
        {
            rowKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            status = BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]);
            difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
            transDate = dtpDate.DateTime;

            // New-status rows with a zero difference queue no statement and do not advance the
            // progress count.
            if (status.Equals(StringTable.GetString2(-1716734726)))
            {
                if (difference != decimal.Zero)
                {
                    // Insert for a new row: key, document number, date, item, warehouse, unit,
                    // quantities, rate, amount, account, machine, user and timestamp.
                    query.BeginStatement(QueryBuilder2.QueryMode.Insert, journalTableName);

                    query.AddValue(StringTable.GetString2(-1716777419), rowKey);
                    query.AddValue(StringTable.GetString2(-1716988063), documentNumber);
                    query.AddValue(StringTable.GetString2(-1716756087), transDate);
                    query.AddValue(StringTable.GetString2(-1716729436), itemCode);
                    query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]));
                    query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
                    query.AddValue(StringTable.GetString2(-1716988077), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]));
                    query.AddValue(StringTable.GetString2(-1717532153), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]));
                    query.AddValue(StringTable.GetString2(-1716988109), difference);
                    query.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]));
                    query.AddValue(StringTable.GetString2(-1716713094), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]));
                    query.AddValue(StringTable.GetString2(-1716777794), lkpAccount.EditValue);
                    query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
                    query.AddValue(StringTable.GetString2(-1716760410), txtUser.EditValue);
                    query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                    // Counts only new-status linked rows with this key in the direction of the
                    // difference's sign. Example: difference 3 with four incoming rows under the
                    // key, three new and one loaded, gives 3.
                    insertCount = 0m;
                    if (difference > decimal.Zero)
                    {
                        foreach (DataRow incomingRow in incomingTable.Rows)
                        {
                            if (BeepPlayer.ToText(incomingRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                            {
                                string incomingKey = BeepPlayer.ToText(incomingRow[StringTable.GetString2(-1716777419)]);

                                if (rowKey.Equals(incomingKey))
                                {
                                    insertCount += decimal.One;
                                }
                            }
                        }
                    }
                    else if (difference < decimal.Zero)
                    {
                        foreach (DataRow outgoingRow in outgoingTable.Rows)
                        {
                            if (BeepPlayer.ToText(outgoingRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                            {
                                string outgoingKey = BeepPlayer.ToText(outgoingRow[StringTable.GetString2(-1716777419)]);

                                if (rowKey.Equals(outgoingKey))
                                {
                                    insertCount += decimal.One;
                                }
                            }
                        }
                    }

                    // The count goes into the field bound to colAdjustQty; on the next load a
                    // non-null value there makes LoadJournal treat the row as stored.
                    query.AddValue(StringTable.GetString2(-1716988094), insertCount);
                    query.AddToBatch();

                    // Postings are queued after the journal statement, so the batch holds the
                    // journal row first and then its postings.
                    if (difference > decimal.Zero)
                    {
                        PostStockRows(rowKey, StringTable.GetString2(-1716736956), ref query);
                    }
                    else if (difference < decimal.Zero)
                    {
                        PostStockRows(rowKey, StringTable.GetString2(-1716736228), ref query);
                    }

                    // The progress count covers only rows that queued a statement, so it can end
                    // below the table's row count.
                    savedCount++;

                    BeepPlayer.ReportProgress(table.Rows.Count, savedCount, 1, 100);
                }
            }
            else if (status.Equals(StringTable.GetString2(-1716734730)))
            {
                // The loaded difference is kept in the copy column. When the sign flips or drops to
                // zero, the stored postings for the old direction are removed in the same batch.
                decimal loadedDifference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717529097)]);
                // Worked cases: loaded 2 and now -1 deletes the incoming postings and the outgoing
                // ones are posted below; loaded -2 and now 0 deletes the outgoing postings and
                // nothing is posted.
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
                {
                    if (loadedDifference > decimal.Zero && difference <= decimal.Zero)
                    {
                        priceCalculator.DeleteIncomingStock(documentNumber, itemCode, rowKey, profileKey, ref query);
                    }
                    else if (loadedDifference < decimal.Zero && difference >= decimal.Zero)
                    {
                        priceCalculator.DeleteOutgoingStock(documentNumber, rowKey, profileKey, StringTable.GetString2(-1716767659), ref query);
                    }
                }

                // The update matches on the row key and, unlike the insert, does not rewrite the
                // key, document number or item code, and it writes a different user field.
                query.BeginStatement(QueryBuilder2.QueryMode.Update, journalTableName);

                query.AddValue(StringTable.GetString2(-1716756087), transDate);
                query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(row[StringTable.GetString2(-1716708561)]));
                query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]));
                query.AddValue(StringTable.GetString2(-1716988077), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]));
                query.AddValue(StringTable.GetString2(-1717532153), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]));
                query.AddValue(StringTable.GetString2(-1716988109), difference);
                query.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729315)]));
                query.AddValue(StringTable.GetString2(-1716713094), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716713094)]));
                query.AddValue(StringTable.GetString2(-1716777794), lkpAccount.EditValue);
                query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());
                query.AddValue(StringTable.GetString2(-1716759777), txtUser.EditValue);
                query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);

                // Same counting rule as for inserts: only new-status linked rows under this key,
                // in the direction of the current sign.
                updateCount = 0m;
                if (difference > decimal.Zero)
                {
                    foreach (DataRow incomingRow in incomingTable.Rows)
                    {
                        if (BeepPlayer.ToText(incomingRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                        {
                            string incomingKey = BeepPlayer.ToText(incomingRow[StringTable.GetString2(-1716777419)]);

                            if (rowKey.Equals(incomingKey))
                            {
                                updateCount += decimal.One;
                            }
                        }
                    }
                }
                else if (difference < decimal.Zero)
                {
                    foreach (DataRow outgoingRow in outgoingTable.Rows)
                    {
                        if (BeepPlayer.ToText(outgoingRow[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                        {
                            string outgoingKey = BeepPlayer.ToText(outgoingRow[StringTable.GetString2(-1716777419)]);

                            if (rowKey.Equals(outgoingKey))
                            {
                                updateCount += decimal.One;
                            }
                        }
                    }
                }

                query.AddValue(StringTable.GetString2(-1716988094), updateCount);
                query.AddToBatch();

                if (difference > decimal.Zero)
                {
                    PostStockRows(rowKey, StringTable.GetString2(-1716736956), ref query);
                }
                else if (difference < decimal.Zero)
                {
                    PostStockRows(rowKey, StringTable.GetString2(-1716736228), ref query);
                }

                savedCount++;

                BeepPlayer.ReportProgress(table.Rows.Count, savedCount, 1, 100);
            }

            // Runs for every row, including loaded-status rows and zero-difference new rows.
            // Dictionary.Add throws ArgumentException on a duplicate key; catching it keeps the
            // first value.
            try { savedAmounts.Add(rowKey, difference); }
            catch (ArgumentException) { }
        }

        // A result of 0 is the success path; anything else is reported with the message returned
        // by the batch.
        int result = query.ExecuteBatch(out errorMessage);
        query = null;

        // On success the amount maps are emptied and the journal is reloaded for the same date, so
        // rows come back with the loaded status.
        if (result == 0)
        {
            loadedAmounts.Clear();
            savedAmounts.Clear();

            editMode = BeepPlayer.EditMode.Browse;
            ApplyEditMode();

            MessageBox.Show(string.Format(StringTable.GetString2(-1717529232)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            LoadJournal(GetDocumentNumber());
            return;
        }

        // On failure the grid keeps the unsaved edits and the mode is Edit, so closing or
        // regenerating prompts again.
        editMode = BeepPlayer.EditMode.Edit;
        ErrorReporter2.ShowError(StringTable.GetString2(-1716548855), errorMessage);
    }

    /// <summary>
    /// Returns 1 and shows one message when any linked-type row's converted quantity differs from
    /// its linked-row count, otherwise 0. SaveJournal and FormClosing both stop on 1.
    /// </summary>
    private int ValidateStockCounts()
    {
        int quantity;
        string message;
        int linkedCount;
        string itemCode = string.Empty;
        message = string.Empty;
        int errorCount;
        string unitCode = string.Empty;
        int result;
        decimal factor;
        factor = 0m;
        result = 0;
        linkedCount = 0;
        quantity = 0;
        errorCount = 0;

        // With no journal table nothing is checked and the result is 0.
        if (journalTable == null)
        {
            return 0;
        }

        message = StringTable.GetString2(-1717061197);

        foreach (DataRow row in journalTable.Rows)
        {
            quantity = 0;

            // Only rows of the linked source type are checked; other rows never count as errors.
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // The difference is read as an int through BeepPlayer.ToInt before it is compared.
                quantity = BeepPlayer.ToInt(row[StringTable.GetString2(-1716988109)]);

                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);

                if (quantity > 0)
                {
                    // A positive difference is matched against incoming rows, a negative one
                    // against outgoing rows, and zero against nothing.
                    linkedCount = CountIncoming(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                }
                else if (quantity < 0)
                {
                    linkedCount = CountOutgoing(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                }
                else
                {
                    linkedCount = 0;
                }
                // Example: difference -3 with a unit factor of 12 gives 36, so 36 outgoing rows
                // must carry this key. Convert.ToInt32 rounds the factor to the nearest integer
                // with ties to even, so 2.5 becomes 2.
                quantity = Math.Abs(quantity);
                factor = priceCalculator.ConvertQuantity(itemCode, unitCode, decimal.One);
                quantity *= Convert.ToInt32(factor);

                // Each mismatch appends the item code and name to the message.
                if (quantity != linkedCount)
                {
                    message = message + StringTable.GetString2(-1716988913) + itemCode + StringTable.GetString2(-1716771662) + BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]) + StringTable.GetString2(-1717061262);
                    errorCount++;
                }
            }
        }

        // The closing text is always appended, but the message is shown only when at least one row
        // failed.
        message += StringTable.GetString2(-1717061255);

        if (errorCount > 0)
        {
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Counts every incoming row under the key, whatever its status, unlike the per-status counts
    /// in SaveJournal.
    /// </summary>
    private int CountIncoming(string rowKey)
    {
        int count = 0;

        foreach (object row in incomingTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)row)[StringTable.GetString2(-1716777419)]).Equals(rowKey))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Outgoing counterpart of CountIncoming, also counting rows of every status.
    /// </summary>
    private int CountOutgoing(string rowKey)
    {
        int count = 0;

        foreach (object row in outgoingTable.Rows)
        {
            if (BeepPlayer.ToText(((DataRow)row)[StringTable.GetString2(-1716777419)]).Equals(rowKey))
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Queues a posting for each new-status linked row under the key; loaded rows are skipped.
    /// Incoming postings take the warehouse from the combo and the row's rate field. Outgoing
    /// postings pass two row fields, a null, the document number, profileKey and a fixed value.
    /// </summary>
    private void PostStockRows(string rowKey, string direction, ref QueryBuilder2 query)
    {
        string linkedKey, linkCode;
        string documentNumber = string.Empty;
        linkCode = string.Empty;
        linkedKey = string.Empty;
        // Recomputed from dtpDate, so it matches the number SaveJournal computed for the same
        // batch.
        documentNumber = GetDocumentNumber();

        if (direction.Equals(StringTable.GetString2(-1716736956)))
        {
            foreach (DataRow row in incomingTable.Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    linkedKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    linkCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
                    if (rowKey.Equals(linkedKey))
                    {
                        priceCalculator.PostIncomingStock(linkCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), rowKey, documentNumber, profileKey, Convert.ToString(cboWarehouse.EditValue), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]), ref query);
                    }
                }
            }
        }
        else if (direction.Equals(StringTable.GetString2(-1716736228)))
        {
            foreach (DataRow row in outgoingTable.Rows)
            {
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                {
                    linkedKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    linkCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717147871)]);
                    if (rowKey.Equals(linkedKey))
                    {
                        priceCalculator.PostOutgoingStock(linkCode, BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]), linkedKey, BeepPlayer.ToText(row[StringTable.GetString2(-1717118314)]), null, documentNumber, profileKey, StringTable.GetString2(-1716767603), ref query);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Joins 16 fixed fragments with 15 copies of the filter clause, so every subquery in the
    /// column part is filtered the same way.
    /// </summary>
    private string BuildColumnsQuery()
    {
        return StringTable.GetString2(-1717529427) + BuildFilterClause()
            + StringTable.GetString2(-1717528928) + BuildFilterClause()
            + StringTable.GetString2(-1717530203) + BuildFilterClause()
            + StringTable.GetString2(-1717529662) + BuildFilterClause()
            + StringTable.GetString2(-1717527050) + BuildFilterClause()
            + StringTable.GetString2(-1717526530) + BuildFilterClause()
            + StringTable.GetString2(-1717526979) + BuildFilterClause()
            + StringTable.GetString2(-1717528381) + BuildFilterClause()
            + StringTable.GetString2(-1717527831) + BuildFilterClause()
            + StringTable.GetString2(-1717508756) + BuildFilterClause()
            + StringTable.GetString2(-1717508108) + BuildFilterClause()
            + StringTable.GetString2(-1717508514) + BuildFilterClause()
            + StringTable.GetString2(-1717509874) + BuildFilterClause()
            + StringTable.GetString2(-1717509305) + BuildFilterClause()
            + StringTable.GetString2(-1717509624) + BuildFilterClause()
            + StringTable.GetString2(-1717506969);
    }

    /// <summary>
    /// Adds the category fragment, then the group fragment, each only when that combo's trimmed
    /// text is non-empty, and always ends with the closing fragment. With both combos blank the
    /// result is the closing fragment alone.
    /// </summary>
    private string BuildFilterClause()
    {
        string clause = string.Empty;

        if (!cboCategory.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716577383);
        }

        if (!cboGroup.Text.Trim().Equals(string.Empty))
        {
            clause += StringTable.GetString2(-1716870074);
        }

        clause += StringTable.GetString2(-1716577323);

        return clause;
    }

    /// <summary>
    /// The warehouse text is placed into the query text, followed by the column subqueries, 13 more
    /// filtered fragments, a final fragment and an inline copy of the filter clause, then the
    /// order-by.
    /// </summary>
    private string BuildQuery()
    {
        string query = string.Empty;

        query = StringTable.GetString2(-1717506999) + cboWarehouse.Text
        + StringTable.GetString2(-1717506331) + BuildColumnsQuery()
        + StringTable.GetString2(-1717507609) + BuildFilterClause()
        + StringTable.GetString2(-1717508068) + BuildFilterClause()
        + StringTable.GetString2(-1717507519) + BuildFilterClause()
        + StringTable.GetString2(-1717504950) + BuildFilterClause()
        + StringTable.GetString2(-1717504376) + BuildFilterClause()
        + StringTable.GetString2(-1717505774) + BuildFilterClause()
        + StringTable.GetString2(-1717505109) + BuildFilterClause()
        + StringTable.GetString2(-1717502543) + BuildFilterClause()
        + StringTable.GetString2(-1717502881) + BuildFilterClause()
        + StringTable.GetString2(-1717502274) + BuildFilterClause()
        + StringTable.GetString2(-1717503645) + BuildFilterClause()
        + StringTable.GetString2(-1717503055) + BuildFilterClause()
        + StringTable.GetString2(-1717503385) + BuildFilterClause()
        + StringTable.GetString2(-1717517078);

        query += StringTable.GetString2(-1717517211);

        // These three steps repeat BuildFilterClause inline for the outer query.
        if (!cboCategory.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716577383);
        }

        if (!cboGroup.Text.Trim().Equals(string.Empty))
        {
            query += StringTable.GetString2(-1716870074);
        }

        query += StringTable.GetString2(-1716577323);

        // Ascending appends only the sort column; otherwise a trailing fragment is added after the
        // column.
        if (chkSortAsc.Checked)
        {
            query = query + StringTable.GetString2(-1716850874) + GetOrderColumn(cboOrderBy.Text);
        }
        else
        {
            query = query + StringTable.GetString2(-1716850874) + GetOrderColumn(cboOrderBy.Text) + StringTable.GetString2(-1716738548);
        }

        return query;
    }

    /// <summary>
    /// Rebuilds the journal and the linked-row tables for the selected day, warehouse and filters.
    /// It ends in Browse with isFilterChanged cleared, but only when the warehouse is set and the
    /// query succeeds.
    /// </summary>
    private void LoadJournal(string documentNumber)
    {
        loadedAmounts.Clear();
        savedAmounts.Clear();

        DataRow newRow;
        string rowKey;
        decimal difference;
        int year;
        DataTable result;
        string sourceType;
        int rowNumber, previousMonth, previousYear;
        string query = string.Empty;
        rowKey = string.Empty;
        sourceType = string.Empty;
        difference = 0m;
        rowNumber = 0;
        int month = 0;
        year = 0;
        previousMonth = 0;
        previousYear = 0;

        // For any selected time of day, dayStart is that day's midnight and dayEnd is that day
        // plus one day minus one second, which is 23:59:59 of the same day.
        DateTime selectedDate = dtpDate.DateTime;
        DateTime dayEnd = new DateTime(selectedDate.Year, selectedDate.Month, selectedDate.Day);
        DateTime dayStart = dayEnd;
        dayEnd = dayEnd.AddDays(1d);
        dayEnd = dayEnd.AddSeconds(-1d);

        int selectedRow;
        string itemCode;
        // monthStart is the first day of the selected month, since dayEnd never leaves the
        // selected day.
        DateTime monthStart = new DateTime(dayEnd.Year, dayEnd.Month, 1);
        month = dayEnd.Month;
        year = dayEnd.Year;

        // The previous month wraps: a day in January gives previousMonth 12 and previousYear one
        // less; any other month gives month minus one in the same year.
        if (dayEnd.Month == 1)
        {
            previousYear = dayEnd.Year - 1;
            previousMonth = 12;
        }
        else
        {
            previousYear = dayEnd.Year;
            previousMonth = dayEnd.Month - 1;
        }

        DateTime periodStart;

        // In the configured start or end year the period begins at a configured month, not at the
        // selected month. EndMonth and OpeningMonth are passed as the month argument, so they must be in
        // 1..12 or the DateTime constructor throws.
        if (year == Settings2.EndYear)
        {
            periodStart = new DateTime(Settings2.EndYear, Settings2.EndMonth, 1);
        }
        else if (year == Settings2.StartYear)
        {
            periodStart = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        }
        else
        {
            periodStart = new DateTime(year, month, 1);
        }

        // Updated before the warehouse check, so the label changes even when the load stops there.
        lblPeriod.Text = StringTable.GetString2(-1717517245) + dayEnd.ToString();

        // Without a warehouse nothing is queried and isFilterChanged keeps its value.
        if (cboWarehouse.Text.ToString().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboWarehouse.Focus();
            return;
        }

        // GetSelectedRows returns an empty array when nothing is selected, and indexing it throws
        // IndexOutOfRangeException; the catch leaves -1.
        selectedRow = -1;

        try
        {
            selectedRow = viewJournal.GetSelectedRows()[0];
        }
        catch (Exception) { }

        // Rows are cleared before the query runs, so a failed Fill leaves the grid empty.
        journalTable.Rows.Clear();

        query = BuildQuery();

        // The bound values are the period start, the month start twice, the day end, the day
        // start, the previous month and year, and the group, category and warehouse.
        database.Prepare(query);
        database.AddParameter(StringTable.GetString2(-1717204219), periodStart);
        database.AddParameter(StringTable.GetString2(-1717204236), monthStart);
        database.AddParameter(StringTable.GetString2(-1716755217), monthStart);
        database.AddParameter(StringTable.GetString2(-1716774203), dayEnd);
        database.AddParameter(StringTable.GetString2(-1717517300), dayStart);
        database.AddParameter(StringTable.GetString2(-1717516293), previousMonth);
        database.AddParameter(StringTable.GetString2(-1717516307), previousYear);
        database.AddParameter(StringTable.GetString2(-1716584910), cboGroup.EditValue);
        database.AddParameter(StringTable.GetString2(-1716584923), cboCategory.Text);
        database.AddParameter(StringTable.GetString2(-1716780076), cboWarehouse.Text);

        result = null;

        // A positive return from Fill ends the load here: the linked tables are not rebuilt and
        // editMode is left unchanged.
        if (database.Fill(journalTableName, ref result, true) > 0)
        {
            return;
        }

        // The linked tables are recreated before the loop because LoadLinkedRows appends to them;
        // journalTable is replaced by a new, empty table.
        CreateIncomingOutgoingTables();
        CreateStockTable();
        CreateJournalTable();
        LoadStockRows(rowKey);

        if (result != null)
        {
            foreach (DataRow row in result.Rows)
            {
                rowNumber++;
                newRow = journalTable.NewRow();

                itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                // The computed key joins the day's date text, the item code and the warehouse text
                // with a fixed separator, so the same item on the same day and warehouse always
                // gives the same key.
                rowKey = dayStart.ToString(StringTable.GetString2(-1716988898)) + StringTable.GetString2(-1716780676) + itemCode + StringTable.GetString2(-1716780676) + cboWarehouse.Text;
                sourceType = BeepPlayer.ToText(row[StringTable.GetString2(-1716596438)]);

                // A non-empty stored key from the query replaces the computed one in the row; the
                // computed key is still used for LoadLinkedRows below.
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]).Equals(string.Empty))
                {
                    newRow[StringTable.GetString2(-1716777419)] = rowKey;
                }
                else
                {
                    newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                }

                // Row numbers start at 1 and follow the query order.
                newRow[StringTable.GetString2(-1716760493)] = rowNumber;
                newRow[StringTable.GetString2(-1716606064)] = sourceType;
                newRow[StringTable.GetString2(-1716729436)] = itemCode;
                newRow[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]);
                newRow[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716748054)]);
                newRow[StringTable.GetString2(-1716729205)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729205)]);
                newRow[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716764765)]);
                // The warehouse cell takes the combo text, not a query column.
                newRow[StringTable.GetString2(-1716708561)] = cboWarehouse.Text;
                newRow[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                // The rate cell is read from a different query column than the one it is stored
                // under.
                newRow[StringTable.GetString2(-1716729315)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
                newRow[StringTable.GetString2(-1717532139)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716844100)]);
                newRow[StringTable.GetString2(-1717219705)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716737810)]);
                newRow[StringTable.GetString2(-1717219689)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716737838)]);

                // A null adjustment field marks an item with no stored journal row. Example: a
                // query system quantity of 10 and a query physical quantity of 8 give system and
                // physical cells of 10 each, a difference and copy of 2, adjustment 0 and the
                // new-row status.
                if (row[StringTable.GetString2(-1716988094)] == DBNull.Value)
                {
                    newRow[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
                    newRow[StringTable.GetString2(-1717532153)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
                    newRow[StringTable.GetString2(-1716988109)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]) - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]);
                    newRow[StringTable.GetString2(-1717529097)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]) - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]);
                    newRow[StringTable.GetString2(-1716988094)] = 0;
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                    difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]) - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]);
                    newRow[StringTable.GetString2(-1716777468)] = dayStart;
                }
                else
                {
                    // Stored rows take their quantities from the query; the difference copy holds
                    // the stored difference, which SaveJournal compares with the edited one to
                    // detect a sign change.
                    newRow[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988077)]);
                    newRow[StringTable.GetString2(-1717532153)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717532153)]);
                    newRow[StringTable.GetString2(-1716988109)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
                    newRow[StringTable.GetString2(-1717529097)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
                    newRow[StringTable.GetString2(-1716988094)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988094)]);
                    newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    difference = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988109)]);
                    newRow[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(row[StringTable.GetString2(-1716777468)]);
                }

                journalTable.Rows.Add(newRow);

                // Linked rows are loaded only for the linked source type and only in the direction
                // of the difference's sign; a zero difference loads none.
                if (sourceType.Equals(StringTable.GetString2(-1716767659)))
                {
                    if (difference > decimal.Zero)
                    {
                        LoadLinkedRows(rowKey, StringTable.GetString2(-1716736956));
                    }
                    else if (difference < decimal.Zero)
                    {
                        LoadLinkedRows(rowKey, StringTable.GetString2(-1716736228));
                    }
                }

                // Keyed by the row's final key, which is the stored key when present.
                loadedAmounts.Add(newRow[StringTable.GetString2(-1716777419)].ToString(), difference);
            }
        }

        // Filters now match the rows shown. The selection index taken before the reload is
        // selected again on the new table.
        isFilterChanged = false;
        viewJournal.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewJournal.OptionsSelection.MultiSelect = true;
        gridJournal.DataSource = journalTable;
        viewJournal.ClearSelection();
        viewJournal.SelectRow(selectedRow);
        editMode = BeepPlayer.EditMode.Browse;
        ApplyEditMode();

        result = null;
    }

    /// <summary>
    /// Reads the stock rows for the warehouse in the combo and gives each the loaded status. A
    /// positive Fill return leaves stockTable as it was.
    /// </summary>
    private void LoadStockRows(string rowKey)
    {
        database.Prepare(StringTable.GetString2(-1717069670));
        database.AddParameter(StringTable.GetString2(-1717024364), cboWarehouse.Text);

        DataTable result = null;

        if (database.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
        {
            return;
        }

        CreateStockTable();

        if (result != null)
        {
            for (int index = 0; index < result.Rows.Count; index++)
            {
                DataRow newRow = stockTable.NewRow();
                newRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716777419)]);
                newRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                newRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716729436)]);
                newRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1717147871)]);
                newRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(result.Rows[index][StringTable.GetString2(-1716729579)]);
                stockTable.Rows.Add(newRow);
            }
        }

        result = null;
    }

    /// <summary>
    /// Appends the stored incoming or outgoing rows for one key, chosen by the direction value,
    /// each with the loaded status; the tables are not cleared here. Incoming rates are stored as
    /// decimals and outgoing rates as text.
    /// </summary>
    private void LoadLinkedRows(string rowKey, string direction)
    {
        DataTable result;
        int outgoingIndex, incomingIndex;
        DataRow outgoingRow, incomingRow;
        string query = string.Empty;

        if (direction.Equals(StringTable.GetString2(-1716736956)))
        {
            query = StringTable.GetString2(-1717516321);
            database.Prepare(query);
            database.AddParameter(StringTable.GetString2(-1716572510), rowKey);
            database.AddParameter(StringTable.GetString2(-1717074708), profileKey);
            result = null;

            if (database.Fill(StringTable.GetString2(-1716596438), ref result, true) > 0)
            {
                return;
            }

            if (result != null)
            {
                for (incomingIndex = 0; incomingIndex < result.Rows.Count; incomingIndex++)
                {
                    incomingRow = incomingTable.NewRow();
                    incomingRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[incomingIndex][StringTable.GetString2(-1716777419)]);
                    incomingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    incomingRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[incomingIndex][StringTable.GetString2(-1716729436)]);
                    incomingRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(result.Rows[incomingIndex][StringTable.GetString2(-1717147871)]);
                    incomingRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(result.Rows[incomingIndex][StringTable.GetString2(-1716729579)]);
                    incomingTable.Rows.Add(incomingRow);
                }
            }
        }
        else if (direction.Equals(StringTable.GetString2(-1716736228)))
        {
            query = StringTable.GetString2(-1717516422);
            database.Prepare(query);
            database.AddParameter(StringTable.GetString2(-1716572510), rowKey);
            database.AddParameter(StringTable.GetString2(-1717074708), profileKey);
            result = null;

            if (database.Fill(StringTable.GetString2(-1716596438), ref result, true) > 0)
            {
                return;
            }

            if (result != null)
            {
                for (outgoingIndex = 0; outgoingIndex < result.Rows.Count; outgoingIndex++)
                {
                    outgoingRow = outgoingTable.NewRow();
                    outgoingRow[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(result.Rows[outgoingIndex][StringTable.GetString2(-1716777419)]);
                    outgoingRow[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    outgoingRow[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(result.Rows[outgoingIndex][StringTable.GetString2(-1716729436)]);
                    outgoingRow[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(result.Rows[outgoingIndex][StringTable.GetString2(-1717147871)]);
                    outgoingRow[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(result.Rows[outgoingIndex][StringTable.GetString2(-1717070241)]);
                    outgoingRow[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(result.Rows[outgoingIndex][StringTable.GetString2(-1716729579)]);
                    outgoingTable.Rows.Add(outgoingRow);
                }
            }
        }

        result = null;
    }

    /// <summary>
    /// Resets the form and reloads the journal for the selected date and filters. When askFirst is
    /// set, the user can answer No to cancel.
    /// </summary>
    private void ReloadJournal(bool askFirst)
    {
        // The date and filters are captured first because ResetForm sets the date to today and the
        // warehouse to the active scope; they are put back after the reset.
        string documentNumber = GetDocumentNumber();
        DateTime selectedDate = dtpDate.DateTime;
        object selectedGroup = cboGroup.EditValue;
        object selectedCategory = cboCategory.EditValue;
        object selectedWarehouse = cboWarehouse.EditValue;
        BeepPlayer.SetProgress(0);

        // Answering No returns before anything is reset.
        if (askFirst && MessageBox.Show(string.Format(StringTable.GetString2(-1717516504), documentNumber), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // Browse, Edit and View all end in Browse with a full reset; in Add the reset is skipped,
        // but the values are still restored and the journal reloaded.
        if (editMode == BeepPlayer.EditMode.Browse)
        {
            editMode = BeepPlayer.EditMode.Browse;
            ApplyEditMode();
            ResetForm();
        }
        else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.View)
        {
            editMode = BeepPlayer.EditMode.Browse;
            ApplyEditMode();
            ResetForm();
        }

        // Restoring these values raises the EditValueChanged handlers and sets isFilterChanged;
        // LoadJournal clears it only when it completes.
        dtpDate.DateTime = selectedDate;
        cboGroup.EditValue = selectedGroup;
        cboCategory.EditValue = selectedCategory;
        cboWarehouse.EditValue = selectedWarehouse;

        LoadJournal(documentNumber);
    }

    /// <summary>
    /// The wait indicator brackets the whole save, including its message boxes.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveJournal();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// The amount maps are cleared before the reload question, so they are empty even when the user
    /// answers No.
    /// </summary>
    private void btnLoad_Click(object sender, EventArgs e)
    {
        loadedAmounts.Clear();
        savedAmounts.Clear();
        BeepPlayer.BeginWait();
        ReloadJournal(true);
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Close raises FormClosing, which still runs the stock count check and the unsaved-changes
    /// prompt.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
        loadedAmounts.Clear();
        savedAmounts.Clear();
        Close();
    }

    /// <summary>
    /// Deletes the selected journal row and, for the linked source type, its linked rows and
    /// postings, all in one batch, then reloads on success. Some rows are refused before the
    /// confirmation question.
    /// </summary>
    private void btnDeleteRow_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string rowKey;
        string itemCode = string.Empty;
        rowKey = string.Empty;
        decimal quantity;
        string documentNumber;
        QueryBuilder2 query;
        string sourceType = string.Empty;
        documentNumber = string.Empty;
        decimal difference;
        difference = 0m;
        string unitCode = string.Empty;

        // With no selected row the handler returns without a message.
        try
        {
            rowHandle = viewJournal.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            return;
        }

        itemCode = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
        rowKey = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        documentNumber = GetDocumentNumber();
        sourceType = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
        difference = Convert.ToDecimal(viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109)));
        unitCode = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();

        if (itemCode.Equals(string.Empty))
        {
            return;
        }

        // A positive-difference linked row whose posting status is 2 cannot be deleted; the
        // message names the item.
        if (sourceType.Equals(StringTable.GetString2(-1716767659)) && difference > decimal.Zero && priceCalculator.GetPostingStatus(documentNumber, itemCode, rowKey, profileKey) == 2)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), itemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        quantity = 0m;
        decimal linkedCount;
        linkedCount = 0m;

        // Uses the same conversion as ValidateStockCounts. When the converted quantity equals the
        // linked-row count, deletion is refused; for example difference 2 with factor 1 and two
        // incoming rows is refused, while one incoming row lets it go on.
        if (sourceType.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = difference;

            if (quantity > decimal.Zero)
            {
                linkedCount = CountIncoming(rowKey);
            }
            else if (quantity < decimal.Zero)
            {
                linkedCount = CountOutgoing(rowKey);
            }
            else
            {
                linkedCount = 0m;
            }

            quantity = Math.Abs(quantity);
            decimal factor = priceCalculator.ConvertQuantity(itemCode, unitCode, decimal.One);
            quantity *= Convert.ToInt32(factor);

            if (quantity == linkedCount)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717516703), itemCode), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1717516793), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            query = new QueryBuilder2();

            string errorMessage = string.Empty;

            // The in-memory linked rows are removed at once, and the posting deletions are queued
            // ahead of the journal delete in the same batch.
            if (sourceType.Equals(StringTable.GetString2(-1716767659)))
            {
                if (difference > decimal.Zero)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(incomingTable, rowKey);
                    priceCalculator.DeleteIncomingStock(documentNumber, itemCode, rowKey, profileKey, ref query);
                }
                else if (difference < decimal.Zero)
                {
                    DataValidationHelpers.DeleteRowsWithValueAlt(outgoingTable, rowKey);
                    priceCalculator.DeleteOutgoingStock(documentNumber, rowKey, profileKey, StringTable.GetString2(-1716767659), ref query);
                }
            }

            // The journal row is deleted by its key.
            query.BeginStatement(QueryBuilder2.QueryMode.Delete, journalTableName);

            query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);

            query.AddToBatch();

            int result = query.ExecuteBatch(out errorMessage);

            query = null;

            // On success the journal is reloaded so the grid matches storage.
            if (result == 0)
            {
                LoadJournal(documentNumber);
                return;
            }

            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717517857)), errorMessage);
        }
    }

    /// <summary>
    /// Opens the linked-row editor for the selected row: CodeEntryForm with incomingTable for a
    /// positive difference, ItemEditorForm with outgoingTable and stockTable for a negative one.
    /// Any change reported by the dialog moves the form to Edit.
    /// </summary>
    private void btnEditRow_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        decimal quantity;
        string rowKey, unitCode, status;
        decimal difference;
        ItemEditorForm itemEditor;
        CodeEntryForm codeEntry;
        string sourceType = string.Empty;

        rowKey = string.Empty;
        unitCode = string.Empty;
        status = string.Empty;
        difference = 0m;
        decimal amount;
        amount = 0m;
        decimal linkedCount, rate;
        rate = 0m;
        bool isComplete = false;

        // If reading any cell throws, the fields read after it keep their defaults; an empty item
        // code then leads to the message below.
        try
        {
            rowHandle = viewJournal.GetSelectedRows()[0];
            itemCode = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            rowKey = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            unitCode = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
            sourceType = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            difference = (decimal)viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109));
            status = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            rate = (decimal)viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729315));
        }
        catch (Exception) { }

        if (itemCode.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Rows of this other source type cannot be edited here.
        if (sourceType.Equals(StringTable.GetString2(-1716767579)))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        quantity = 0m;
        linkedCount = 0m;

        // isComplete is true when the converted quantity equals the linked-row count, using the
        // same rule as ValidateStockCounts.
        if (sourceType.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = difference;

            if (quantity > decimal.Zero)
            {
                linkedCount = CountIncoming(rowKey);
            }
            else if (quantity < decimal.Zero)
            {
                linkedCount = CountOutgoing(rowKey);
            }
            else
            {
                linkedCount = 0m;
            }

            quantity = Math.Abs(quantity);
            decimal factor = priceCalculator.ConvertQuantity(itemCode, unitCode, decimal.One);
            quantity *= Convert.ToInt32(factor);

            if (quantity == linkedCount)
            {
                isComplete = true;
            }
        }

        // The dialog gets the quantity converted through ConvertQuantity and a unit cost derived
        // from the row's rate and the item's unit price.
        if (difference > decimal.Zero)
        {
            amount = priceCalculator.ConvertQuantity(itemCode, unitCode, difference);
            decimal unitPrice = priceCalculator.GetUnitPrice(itemCode, unitCode);
            decimal unitCost = priceCalculator.ComputeUnitCost(rate, unitPrice);

            codeEntry = new CodeEntryForm(itemCode, rowKey, null, amount, profileKey, status, unitCost, incomingTable);

            // For loaded-status rows the dialog opens in a state chosen by isComplete; new and
            // changed rows open in the dialog's default state.
            if (status.Equals(StringTable.GetString2(-1716734090)))
            {
                if (isComplete.Equals(false))
                {
                    codeEntry.ShowBrowsingState();
                }
                else
                {
                    codeEntry.ShowSelectedState();
                }
            }

            codeEntry.ShowDialog();

            // Only a dialog that reports changes moves the form to Edit.
            if (codeEntry.HasChanges())
            {
                MarkAsEdited();
                return;
            }
        }
        else if (difference < decimal.Zero)
        {
            // The absolute difference is converted, and the dialog also receives the document
            // number and uses the hidden scope text as its title.
            amount = priceCalculator.ConvertQuantity(itemCode, unitCode, Math.Abs(difference));

            itemEditor = new ItemEditorForm(itemCode, rowKey, null, GetDocumentNumber(), amount, profileKey, status, outgoingTable, stockTable);
            itemEditor.SetCustomTitle(txtScope.Text);

            if (status.Equals(StringTable.GetString2(-1716734090)))
            {
                if (isComplete.Equals(false))
                {
                    itemEditor.DisableButtons();
                }
                else
                {
                    itemEditor.DisableAllButtons();
                }
            }

            itemEditor.ShowDialog();

            if (itemEditor.IsAccepted())
            {
                MarkAsEdited();
                return;
            }
        }
        else
        {
            // A zero difference has no linked direction, so nothing is opened.
            MessageBox.Show(string.Format(StringTable.GetString2(-1717517907)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
    }

    /// <summary>
    /// Flushes any pending grid change and enables the edit button only for rows of the linked
    /// source type.
    /// </summary>
    private void viewJournal_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string itemCode = string.Empty;
        string sourceType = string.Empty;

        try
        {
            rowHandle = viewJournal.GetSelectedRows()[0];

            if (rowHandle >= 0)
            {
                itemCode = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                sourceType = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            }
        }
        catch (Exception) { }

        // Pending cell changes are turned into the edit state once per selection change.
        if (isGridChanged)
        {
            RefreshEditState();
            isGridChanged = false;
        }

        if (itemCode.Equals(string.Empty))
        {
            btnEditRow.Enabled = false;
            return;
        }

        if (sourceType.Equals(StringTable.GetString2(-1716767659)))
        {
            btnEditRow.Enabled = true;
        }
        else
        {
            btnEditRow.Enabled = false;
        }

        // The item code column stays locked for existing rows.
        colItemCode.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Recomputes difference and amount when the adjustment cell changes, updates the row status
    /// and drops in-memory linked rows whose direction no longer matches the sign. Every change
    /// marks the form edited.
    /// </summary>
    private void viewJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        colItemCode.OptionsColumn.AllowEdit = false;

        decimal difference;
        string status, rowKey;
        decimal previousDifference;
        object value = e.Value;
        decimal systemQuantity;
        systemQuantity = 0m;
        difference = 0m;
        previousDifference = 0m;
        decimal amount;
        amount = 0m;
        status = string.Empty;
        rowKey = string.Empty;

        // The status is read before any cell is set, so the rule below uses the status the row had
        // before this edit.
        try
        {
            status = viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception) { }

        // Changes to the item code column skip all recalculation.
        if (!e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716988094)))
            {
                try
                {
                    // If the value cannot be converted, the catch skips the whole block and the
                    // row's other cells stay as they were.
                    decimal adjustedQuantity = Convert.ToDecimal(value);

                    rowKey = viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)).ToString();
                    previousDifference = Convert.ToDecimal(viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109)));
                    systemQuantity = Convert.ToDecimal(viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988077)));
                    // Example: system 10, adjusted 7, rate 5 gives a difference of -3 and an
                    // amount of 15.
                    difference = adjustedQuantity - systemQuantity;
                    amount = Convert.ToDecimal(viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729315))) * Math.Abs(difference);

                    // These SetRowCellValue calls can raise this handler again for the amount,
                    // difference and status columns; none of those fields matches a branch here,
                    // so the nested calls only mark the form edited.
                    viewJournal.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716713094), amount);
                    viewJournal.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109), difference);

                    // New rows keep the new status so SaveJournal still inserts them; any other
                    // row becomes changed so it is updated.
                    if (!status.Equals(StringTable.GetString2(-1716734726)))
                    {
                        viewJournal.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }

                    // Example: a previous difference of 2 and a new one of -1 remove this key's
                    // incoming rows; a previous -2 and a new 0 remove its outgoing rows.
                    if (viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)).ToString().Equals(StringTable.GetString2(-1716767659)))
                    {
                        if (previousDifference < decimal.Zero)
                        {
                            if (difference >= decimal.Zero)
                            {
                                DataValidationHelpers.DeleteRowsWithValueAlt(outgoingTable, rowKey);
                            }
                        }
                        else if (previousDifference > decimal.Zero)
                        {
                            if (difference <= decimal.Zero)
                            {
                                DataValidationHelpers.DeleteRowsWithValueAlt(incomingTable, rowKey);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716708561)) && !status.Equals(StringTable.GetString2(-1716734726)))
            {
                // A warehouse cell edit also marks a stored row as changed.
                viewJournal.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
        }

        // Every cell change, including the nested ones, marks the form edited and flags the grid
        // for RefreshEditState.
        MarkAsEdited();
        isGridChanged = true;
    }

    /// <summary>
    /// Rejects a row with an empty item code; viewJournal_InvalidRowException suppresses the grid's
    /// own error for the rejected row.
    /// </summary>
    private void viewJournal_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string itemCode = string.Empty;

        try
        {
            itemCode = Convert.ToString(viewJournal.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
        }
        catch (Exception) { }

        if (itemCode.Equals(string.Empty))
        {
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.Valid = false;
        }

        SetDetailReadOnly(true);

        // A negative handle is a row not yet in the data source, so its item code may be typed.
        if (e.RowHandle < 0)
            colItemCode.OptionsColumn.AllowEdit = true;
    }

    /// <summary>
    /// Ticks every 1000 ms, as set on timerClock, to show the current time.
    /// </summary>
    private void timerClock_Tick(object sender, EventArgs e)
    {
        txtClock.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// The stock count check runs first, even when nothing was edited, and a mismatch keeps the
    /// form open.
    /// </summary>
    private void AccountingJournalForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (ValidateStockCounts() == 1)
        {
            e.Cancel = true;
            return;
        }

        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Add)
        {
            DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Yes saves but still cancels the close, so the user has to close again after saving.
            if (answer == DialogResult.Yes)
            {
                SaveJournal();
                e.Cancel = true;
                return;
            }

            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            // No reloads without asking, discarding the edits, and the close then goes ahead.
            if (answer == DialogResult.No)
            {
                ReloadJournal(false);
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Copies the journal without the key, status, source type, rate and amount columns and adds a
    /// header table with company, period and filter texts.
    /// </summary>
    private void PrepareReportData()
    {
        if (journalTable.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboGroup.Focus();
            return;
        }

        DataTable reportTable = null;

        // The copy keeps the grid's table unchanged when the columns are removed.
        reportTable = journalTable.Copy();

        reportTable.TableName = StringTable.GetString2(-1717518052);

        reportTable.Columns.Remove(StringTable.GetString2(-1716777419));
        reportTable.Columns.Remove(StringTable.GetString2(-1716737392));
        reportTable.Columns.Remove(StringTable.GetString2(-1716606064));
        reportTable.Columns.Remove(StringTable.GetString2(-1716729315));
        reportTable.Columns.Remove(StringTable.GetString2(-1716713094));

        // Report tables from the previous print are removed first.
        reportDataSet.Tables.Clear();
        reportDataSet.Tables.Add(reportTable);

        ReportRowTable header = new ReportRowTable();

        // The company name comes from Settings2 when IsHighlighted is set, otherwise from
        // SettingsStore.
        if (Settings2.IsHighlighted)
        {
            header.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyName);
        }
        else
        {
            header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
        }

        // The SettingsStore branch also fills one header field that the Settings2 branch leaves
        // unset.
        if (Settings2.UseCompanyInfo)
        {
            header.SetValue(StringTable.GetString2(-1716755354), Settings2.CompanyAddress);
            header.SetValue(StringTable.GetString2(-1716755352), Settings2.CompanyCity);
            header.SetValue(StringTable.GetString2(-1716755366), Settings2.CompanyPhone);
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

        // The period text is a fixed prefix plus the selected date in a fixed format.
        string period = StringTable.GetString2(-1716755285) + dtpDate.DateTime.ToString(StringTable.GetString2(-1716904519));
        string filter = string.Empty;

        header.SetValue(StringTable.GetString2(-1716754485), period);
        filter = StringTable.GetString2(-1717204354) + cboGroup.Text;
        header.SetValue(StringTable.GetString2(-1716733936), filter);
        filter = StringTable.GetString2(-1717518069) + cboCategory.Text;
        header.SetValue(StringTable.GetString2(-1716733938), filter);

        // The header table is added as the second table of the report dataset.
        reportTable = header.GetTable();
        reportDataSet.Tables.Add(reportTable);
        reportTable = null;
    }

    /// <summary>
    /// Prints only a non-empty journal that matches the current filters.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
        if (journalTable.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboGroup.Focus();
            return;
        }

        if (isFilterChanged)
        {
            MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            btnGenerate.Focus();
            return;
        }

        PrepareReportData();

        string reportName = StringTable.GetString2(-1717518082);
        // The report file path is the startup folder, a fixed subpath, the report name and the
        // configured extension.
        ReportActions.PreviewReport(Application.StartupPath + StringTable.GetString2(-1716733029) + reportName + Settings2.ReportFileExtension, reportDataSet);
    }

    /// <summary>
    /// Same guards and data as printing, but opens the report designer.
    /// </summary>
    private void btnDesign_Click(object sender, EventArgs e)
    {
        if (journalTable.Rows.Count <= 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            cboGroup.Focus();
            return;
        }

        if (isFilterChanged)
        {
            MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            btnGenerate.Focus();
            return;
        }

        PrepareReportData();

        string reportName = StringTable.GetString2(-1717518082);
        ReportActions.OpenReportForm(Application.StartupPath + StringTable.GetString2(-1716733029) + reportName + Settings2.ReportFileExtension, reportDataSet);
    }

    /// <summary>
    /// Form-level shortcuts; each calls the matching button handler only when that button is
    /// enabled where a check is shown.
    /// </summary>
    private void AccountingJournalForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Return sends a fixed key sequence, and the switch below still runs but has no Return
        // case.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F11:
                e.Handled = true;
                if (btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
                break;
            case Keys.F12:
                e.Handled = true;
                if (btnLoad.Enabled)
                {
                    btnLoad_Click(null, null);
                }
                break;
            case Keys.P:
                if (e.Control && btnPrint.Enabled)
                {
                    btnPrint_Click(null, null);
                }
                break;
            case Keys.End:
                if (e.Control)
                {
                    btnClose_Click(null, null);
                }
                break;
            // Keys.Next is Page Down: it moves focus into the grid, or from the grid to the delete
            // button.
            case Keys.Next:
                if (!gridJournal.Focused)
                {
                    gridJournal.Focus();
                    break;
                }
                else
                {
                    btnDeleteRow.Focus();
                    break;
                }
            // Keys.Prior is Page Up and always moves focus to the date editor.
            case Keys.Prior:
                dtpDate.Focus();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Delete in the grid deletes the selected row; every other key is passed to the form's
    /// shortcut handler.
    /// </summary>
    private void gridJournal_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            btnDeleteRow_Click(null, null);
            return;
        }
        AccountingJournalForm_KeyDown(sender, e);
    }

    /// <summary>
    /// KeyPreview is turned off while the grid has focus because gridJournal_KeyDown already
    /// forwards keys to the form handler, which would otherwise see each key twice.
    /// </summary>
    private void gridJournal_Enter(object sender, EventArgs e)
    {
        base.KeyPreview = false;

        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
    }

    /// <summary>
    /// KeyPreview is restored and any pending cell change is turned into the edit state.
    /// </summary>
    private void gridJournal_Leave(object sender, EventArgs e)
    {
        base.KeyPreview = true;

        if (isGridChanged)
        {
            RefreshEditState();
            isGridChanged = false;
        }
    }

    /// <summary>
    /// Rebinds the account lookup with false as the last argument for every user mode, unlike
    /// ResetForm, which depends on the mode.
    /// </summary>
    private void lkpAccount_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText54);
        lookupBinder.BindLookUpWithOptions(lkpAccount, string.Empty, true, false);
    }

    private void btnDeleteRow_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnEditRow_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void btnSave_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Focusing the load button already empties both amount maps.
    /// </summary>
    private void btnLoad_Enter(object sender, EventArgs e)
    {
        loadedAmounts.Clear();
        savedAmounts.Clear();
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Focusing the close button already empties both amount maps.
    /// </summary>
    private void btnClose_Enter(object sender, EventArgs e)
    {
        loadedAmounts.Clear();
        savedAmounts.Clear();
        BeepPlayer.SetStatusText(string.Empty);
    }

    /// <summary>
    /// Rows rejected in ValidateRow raise no message box and keep the user on the row.
    /// </summary>
    private void viewJournal_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Reads the row status safely; group and header cells have negative handles and are skipped.
    /// </summary>
    private void viewJournal_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        int rowHandle = e.RowHandle;
        string status = string.Empty;

        try
        {
            if (rowHandle >= 0)
            {
                status = viewJournal.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            }
        }
        catch (Exception) { }

        // Rows with the loaded status are painted light steel blue; new and changed rows keep the
        // default colour.
        if (status.Equals(StringTable.GetString2(-1716734090)))
        {
            e.Appearance.BackColor = Color.LightSteelBlue;
        }
    }

    /// <summary>
    /// Offers to save pending edits, then loads the journal for the current date and filters.
    /// </summary>
    private void btnGenerate_Click(object sender, EventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Add)
        {
            DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // Yes saves and returns; SaveJournal reloads only on success, so a refused or failed
            // save leaves the old rows shown.
            if (answer == DialogResult.Yes)
            {
                SaveJournal();
                return;
            }

            if (answer == DialogResult.Cancel)
            {
                return;
            }

            // No resets and reloads through ReloadJournal, and LoadJournal then runs once more
            // below.
            if (answer == DialogResult.No)
            {
                ReloadJournal(false);
            }
        }

        LoadJournal(GetDocumentNumber());
    }

    /// <summary>
    /// Marking the spin as handled stops the up, down and wheel spin from changing the adjustment
    /// value.
    /// </summary>
    private void repositoryAdjust_Spin(object sender, SpinEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// Any change to the group, category, warehouse or date marks the shown rows as out of date
    /// until the next load.
    /// </summary>
    private void cboGroup_EditValueChanged(object sender, EventArgs e)
    {
        isFilterChanged = true;
    }

    private void cboCategory_EditValueChanged(object sender, EventArgs e)
    {
        isFilterChanged = true;
    }

    private void cboWarehouse_EditValueChanged(object sender, EventArgs e)
    {
        isFilterChanged = true;
    }

    private void dtpDate_EditValueChanged(object sender, EventArgs e)
    {
        isFilterChanged = true;
    }

    /// <summary>
    /// Keeps exactly one sort button checked. Example: checking descending while ascending is
    /// checked unchecks ascending, whose handler sets descending to checked again; since it is
    /// already checked, no further event fires.
    /// </summary>
    private void chkSortAsc_CheckedChanged(object sender, EventArgs e)
    {
        if (chkSortAsc.Checked)
        {
            chkSortDesc.Checked = false;
            return;
        }

        chkSortDesc.Checked = true;
    }

    private void chkSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        if (chkSortDesc.Checked)
        {
            chkSortAsc.Checked = false;
            return;
        }

        chkSortAsc.Checked = true;
    }

    /// <summary>
    /// The grid's context menu is never shown.
    /// </summary>
    private void viewJournal_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Normalizes cell values as they are displayed: a factor field at zero or below becomes
    /// positive, and the two quantity fields are made non-negative.
    /// </summary>
    private void viewJournal_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        decimal factor;

        string fieldName = e.Column.FieldName;

        object value;
        decimal quantity;
        int rowHandle = e.RowHandle;

        value = e.CellValue;

        // Empty cells are left as they are.
        if (value == null)
        {
            return;
        }

        if (value == DBNull.Value)
        {
            return;
        }

        // Example: a factor of -2 becomes 2 and a factor of 0 becomes 1; a positive factor is left
        // unchanged.
        if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            factor = Convert.ToDecimal(value);

            if (factor <= decimal.Zero)
            {
                factor = Math.Abs(factor);

                if (factor == decimal.Zero)
                {
                    factor = decimal.One;
                }

                viewJournal.SetRowCellValue(rowHandle, fieldName, factor);
                return;
            }
        }
        else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            // Example: a quantity of -4 is rewritten as 4; zero and positive values stay.
            quantity = Convert.ToDecimal(value);

            if (quantity < decimal.Zero)
            {
                quantity = Math.Abs(quantity);
                viewJournal.SetRowCellValue(rowHandle, fieldName, quantity);
            }
        }
    }

    /// <summary>
    /// Allows the item code to be edited only while the focus is on a row that is not yet in the
    /// data source.
    /// </summary>
    private void viewJournal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (e.FocusedRowHandle < 0)
        {
            colItemCode.OptionsColumn.AllowEdit = true;
            return;
        }

        colItemCode.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Disposes the designer container, which owns timerClock, before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Designer Generated Code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingJournalForm));
        this.btnEditRow = new DevExpress.XtraEditors.SimpleButton();
        this.txtScope = new DevExpress.XtraEditors.TextEdit();
        this.btnDeleteRow = new DevExpress.XtraEditors.SimpleButton();
        this.txtUser = new DevExpress.XtraEditors.TextEdit();
        this.txtClock = new DevExpress.XtraEditors.TextEdit();
        this.gridJournal = new DevExpress.XtraGrid.GridControl();
        this.viewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSourceType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colItemCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOpening = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIn = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOut = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSystemQty = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPhysicalQty = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDifference = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAdjustQty = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryAdjust = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.colDifferenceCopy = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
        this.panelButtons = new DevExpress.XtraEditors.PanelControl();
        this.btnDesign = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
        this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
        this.panelClose = new System.Windows.Forms.Panel();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnSave = new DevExpress.XtraEditors.SimpleButton();
        this.viewSpare = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.timerClock = new System.Windows.Forms.Timer(this.components);
        this.panelBottom = new System.Windows.Forms.Panel();
        this.panelBottomRight = new System.Windows.Forms.Panel();
        this.panelTop = new System.Windows.Forms.Panel();
        this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
        this.chkSortDesc = new DevExpress.XtraEditors.CheckButton();
        this.chkSortAsc = new DevExpress.XtraEditors.CheckButton();
        this.lblOrderBy = new DevExpress.XtraEditors.LabelControl();
        this.cboOrderBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.dtpDate = new DevExpress.XtraEditors.DateEdit();
        this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
        this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
        this.cboWarehouse = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblCategory = new DevExpress.XtraEditors.LabelControl();
        this.cboCategory = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblGroup = new DevExpress.XtraEditors.LabelControl();
        this.cboGroup = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblDate = new DevExpress.XtraEditors.LabelControl();
        this.lblAccount = new DevExpress.XtraEditors.LabelControl();
        this.lkpAccount = new DevExpress.XtraEditors.LookUpEdit();
        this.panelUser = new System.Windows.Forms.Panel();
        this.lblUser = new DevExpress.XtraEditors.LabelControl();
        this.lblClock = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.txtScope.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtClock.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridJournal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewJournal)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCode)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryAdjust)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCombo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
        this.panelButtons.SuspendLayout();
        this.panelClose.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.viewSpare)).BeginInit();
        this.panelBottom.SuspendLayout();
        this.panelTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpAccount.Properties)).BeginInit();
        this.panelUser.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnEditRow
        // 
        this.btnEditRow.Location = new System.Drawing.Point(90, 6);
        this.btnEditRow.Name = StringTable.GetString2(-1717072824);
        this.btnEditRow.Size = new System.Drawing.Size(81, 23);
        this.btnEditRow.TabIndex = 1;
        this.btnEditRow.TabStop = false;
        this.btnEditRow.Text = StringTable.GetString2(-1716917261);
        this.btnEditRow.Click += new System.EventHandler(this.btnEditRow_Click);
        this.btnEditRow.Enter += new System.EventHandler(this.btnEditRow_Enter);
        // 
        // txtScope
        // 
        this.txtScope.Location = new System.Drawing.Point(604, 47);
        this.txtScope.Name = StringTable.GetString2(-1716756660);
        this.txtScope.Size = new System.Drawing.Size(30, 20);
        this.txtScope.TabIndex = 11;
        this.txtScope.Visible = false;
        // 
        // btnDeleteRow
        // 
        this.btnDeleteRow.Location = new System.Drawing.Point(5, 6);
        this.btnDeleteRow.Name = StringTable.GetString2(-1716734164);
        this.btnDeleteRow.Size = new System.Drawing.Size(81, 23);
        this.btnDeleteRow.TabIndex = 0;
        this.btnDeleteRow.TabStop = false;
        this.btnDeleteRow.Text = StringTable.GetString2(-1717518123);
        this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
        this.btnDeleteRow.Enter += new System.EventHandler(this.btnDeleteRow_Enter);
        // 
        // txtUser
        // 
        this.txtUser.Enabled = false;
        this.txtUser.Location = new System.Drawing.Point(62, 32);
        this.txtUser.Name = StringTable.GetString2(-1716756712);
        this.txtUser.Size = new System.Drawing.Size(63, 20);
        this.txtUser.TabIndex = 1;
        // 
        // txtClock
        // 
        this.txtClock.Enabled = false;
        this.txtClock.Location = new System.Drawing.Point(62, 9);
        this.txtClock.Name = StringTable.GetString2(-1716756724);
        this.txtClock.Size = new System.Drawing.Size(63, 20);
        this.txtClock.TabIndex = 0;
        // 
        // gridJournal
        // 
        this.gridJournal.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridJournal.Location = new System.Drawing.Point(0, 104);
        this.gridJournal.MainView = this.viewJournal;
        this.gridJournal.Name = StringTable.GetString2(-1716756042);
        this.gridJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemCode,
        this.repositoryCombo,
        this.repositoryAdjust});
        this.gridJournal.Size = new System.Drawing.Size(862, 246);
        this.gridJournal.TabIndex = 1;
        this.gridJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewJournal});
        this.gridJournal.Enter += new System.EventHandler(this.gridJournal_Enter);
        this.gridJournal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridJournal_KeyDown);
        this.gridJournal.Leave += new System.EventHandler(this.gridJournal_Leave);
        // 
        // viewJournal
        // 
        this.viewJournal.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
        this.viewJournal.AppearancePrint.GroupRow.Options.UseBackColor = true;
        this.viewJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colId,
        this.colStatus,
        this.colSourceType,
        this.colType,
        this.colNumber,
        this.colItemCode,
        this.colName,
        this.colUnit,
        this.colWarehouse,
        this.colGroup,
        this.colUnitCode,
        this.colOpening,
        this.colIn,
        this.colOut,
        this.colSystemQty,
        this.colPhysicalQty,
        this.colDifference,
        this.colAdjustQty,
        this.colDifferenceCopy,
        this.colRate,
        this.colAmount,
        this.colDate});
        this.viewJournal.GridControl = this.gridJournal;
        this.viewJournal.Name = StringTable.GetString2(-1716756039);
        this.viewJournal.OptionsNavigation.AutoMoveRowFocus = false;
        this.viewJournal.OptionsNavigation.UseTabKey = false;
        this.viewJournal.OptionsSelection.MultiSelect = true;
        this.viewJournal.OptionsView.ShowGroupPanel = false;
        this.viewJournal.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewJournal_CustomDrawCell);
        this.viewJournal.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.viewJournal_CustomRowCellEdit);
        this.viewJournal.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewJournal_PopupMenuShowing);
        this.viewJournal.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewJournal_SelectionChanged);
        this.viewJournal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewJournal_FocusedRowChanged);
        this.viewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewJournal_CellValueChanged);
        this.viewJournal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewJournal_InvalidRowException);
        this.viewJournal.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewJournal_ValidateRow);
        // 
        // colId
        // 
        this.colId.Caption = StringTable.GetString2(-1716734353);
        this.colId.FieldName = StringTable.GetString2(-1716777419);
        this.colId.Name = StringTable.GetString2(-1716734369);
        this.colId.Width = 57;
        // 
        // colStatus
        // 
        this.colStatus.Caption = StringTable.GetString2(-1716734387);
        this.colStatus.FieldName = StringTable.GetString2(-1716737392);
        this.colStatus.Name = StringTable.GetString2(-1716734402);
        this.colStatus.Width = 26;
        // 
        // colSourceType
        // 
        this.colSourceType.Caption = StringTable.GetString2(-1716606064);
        this.colSourceType.FieldName = StringTable.GetString2(-1716606064);
        this.colSourceType.Name = StringTable.GetString2(-1717071927);
        this.colSourceType.Width = 74;
        // 
        // colType
        // 
        this.colType.Caption = StringTable.GetString2(-1716776633);
        this.colType.FieldName = StringTable.GetString2(-1716776633);
        this.colType.Name = StringTable.GetString2(-1717071943);
        // 
        // colNumber
        // 
        this.colNumber.Caption = StringTable.GetString2(-1717088152);
        this.colNumber.FieldName = StringTable.GetString2(-1716760493);
        this.colNumber.Name = StringTable.GetString2(-1717518142);
        this.colNumber.OptionsColumn.AllowEdit = false;
        this.colNumber.OptionsColumn.AllowFocus = false;
        this.colNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colNumber.OptionsColumn.ReadOnly = true;
        this.colNumber.OptionsFilter.AllowAutoFilter = false;
        this.colNumber.OptionsFilter.AllowFilter = false;
        this.colNumber.Visible = true;
        this.colNumber.VisibleIndex = 0;
        this.colNumber.Width = 27;
        // 
        // colItemCode
        // 
        this.colItemCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colItemCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colItemCode.Caption = StringTable.GetString2(-1716705050);
        this.colItemCode.ColumnEdit = this.repositoryItemCode;
        this.colItemCode.FieldName = StringTable.GetString2(-1716729436);
        this.colItemCode.Name = StringTable.GetString2(-1716705066);
        this.colItemCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colItemCode.OptionsColumn.ReadOnly = true;
        this.colItemCode.OptionsFilter.AllowAutoFilter = false;
        this.colItemCode.OptionsFilter.AllowFilter = false;
        this.colItemCode.Visible = true;
        this.colItemCode.VisibleIndex = 1;
        this.colItemCode.Width = 90;
        // 
        // repositoryItemCode
        // 
        this.repositoryItemCode.AutoHeight = false;
        this.repositoryItemCode.Name = StringTable.GetString2(-1716684125);
        // 
        // colName
        // 
        this.colName.AppearanceHeader.Options.UseTextOptions = true;
        this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colName.Caption = StringTable.GetString2(-1716756119);
        this.colName.FieldName = StringTable.GetString2(-1716748054);
        this.colName.Name = StringTable.GetString2(-1716732888);
        this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colName.OptionsColumn.ReadOnly = true;
        this.colName.OptionsFilter.AllowAutoFilter = false;
        this.colName.OptionsFilter.AllowFilter = false;
        this.colName.Visible = true;
        this.colName.VisibleIndex = 2;
        this.colName.Width = 141;
        // 
        // colUnit
        // 
        this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnit.Caption = StringTable.GetString2(-1716729473);
        this.colUnit.FieldName = StringTable.GetString2(-1716729205);
        this.colUnit.Name = StringTable.GetString2(-1717518160);
        this.colUnit.OptionsColumn.AllowEdit = false;
        this.colUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colUnit.OptionsColumn.ReadOnly = true;
        this.colUnit.OptionsFilter.AllowAutoFilter = false;
        this.colUnit.OptionsFilter.AllowFilter = false;
        this.colUnit.Visible = true;
        this.colUnit.VisibleIndex = 3;
        this.colUnit.Width = 48;
        // 
        // colWarehouse
        // 
        this.colWarehouse.AppearanceHeader.Options.UseTextOptions = true;
        this.colWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colWarehouse.Caption = StringTable.GetString2(-1716561390);
        this.colWarehouse.FieldName = StringTable.GetString2(-1716708561);
        this.colWarehouse.Name = StringTable.GetString2(-1717518173);
        this.colWarehouse.OptionsColumn.AllowEdit = false;
        this.colWarehouse.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colWarehouse.OptionsColumn.ReadOnly = true;
        this.colWarehouse.OptionsFilter.AllowAutoFilter = false;
        this.colWarehouse.OptionsFilter.AllowFilter = false;
        this.colWarehouse.Width = 46;
        // 
        // colGroup
        // 
        this.colGroup.AppearanceHeader.Options.UseTextOptions = true;
        this.colGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colGroup.Caption = StringTable.GetString2(-1716757834);
        this.colGroup.FieldName = StringTable.GetString2(-1716764765);
        this.colGroup.Name = StringTable.GetString2(-1716705175);
        this.colGroup.OptionsColumn.AllowEdit = false;
        this.colGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colGroup.OptionsColumn.ReadOnly = true;
        this.colGroup.OptionsFilter.AllowAutoFilter = false;
        this.colGroup.OptionsFilter.AllowFilter = false;
        this.colGroup.Visible = true;
        this.colGroup.VisibleIndex = 4;
        this.colGroup.Width = 49;
        // 
        // colUnitCode
        // 
        this.colUnitCode.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colUnitCode.AppearanceCell.Options.UseForeColor = true;
        this.colUnitCode.AppearanceHeader.Options.UseTextOptions = true;
        this.colUnitCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colUnitCode.Caption = StringTable.GetString2(-1716729448);
        this.colUnitCode.FieldName = StringTable.GetString2(-1716729196);
        this.colUnitCode.Name = StringTable.GetString2(-1716705138);
        this.colUnitCode.OptionsColumn.AllowEdit = false;
        this.colUnitCode.OptionsColumn.AllowFocus = false;
        this.colUnitCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colUnitCode.OptionsColumn.ReadOnly = true;
        this.colUnitCode.OptionsFilter.AllowAutoFilter = false;
        this.colUnitCode.OptionsFilter.AllowFilter = false;
        this.colUnitCode.Visible = true;
        this.colUnitCode.VisibleIndex = 5;
        this.colUnitCode.Width = 58;
        // 
        // colOpening
        // 
        this.colOpening.AppearanceCell.BackColor = System.Drawing.Color.Pink;
        this.colOpening.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colOpening.AppearanceCell.Options.UseBackColor = true;
        this.colOpening.AppearanceCell.Options.UseForeColor = true;
        this.colOpening.AppearanceHeader.Options.UseTextOptions = true;
        this.colOpening.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOpening.Caption = StringTable.GetString2(-1717518189);
        this.colOpening.FieldName = StringTable.GetString2(-1717532139);
        this.colOpening.Name = StringTable.GetString2(-1717518184);
        this.colOpening.OptionsColumn.AllowEdit = false;
        this.colOpening.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colOpening.OptionsFilter.AllowAutoFilter = false;
        this.colOpening.OptionsFilter.AllowFilter = false;
        this.colOpening.Width = 58;
        // 
        // colIn
        // 
        this.colIn.AppearanceCell.BackColor = System.Drawing.Color.LavenderBlush;
        this.colIn.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colIn.AppearanceCell.Options.UseBackColor = true;
        this.colIn.AppearanceCell.Options.UseForeColor = true;
        this.colIn.AppearanceHeader.Options.UseTextOptions = true;
        this.colIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colIn.Caption = StringTable.GetString2(-1716733332);
        this.colIn.FieldName = StringTable.GetString2(-1717219705);
        this.colIn.Name = StringTable.GetString2(-1717518217);
        this.colIn.OptionsColumn.AllowEdit = false;
        this.colIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colIn.OptionsFilter.AllowAutoFilter = false;
        this.colIn.OptionsFilter.AllowFilter = false;
        this.colIn.Width = 58;
        // 
        // colOut
        // 
        this.colOut.AppearanceCell.BackColor = System.Drawing.Color.Pink;
        this.colOut.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colOut.AppearanceCell.Options.UseBackColor = true;
        this.colOut.AppearanceCell.Options.UseForeColor = true;
        this.colOut.AppearanceHeader.Options.UseTextOptions = true;
        this.colOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colOut.Caption = StringTable.GetString2(-1716733376);
        this.colOut.FieldName = StringTable.GetString2(-1717219689);
        this.colOut.Name = StringTable.GetString2(-1717518235);
        this.colOut.OptionsColumn.AllowEdit = false;
        this.colOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colOut.OptionsFilter.AllowAutoFilter = false;
        this.colOut.OptionsFilter.AllowFilter = false;
        this.colOut.Width = 58;
        // 
        // colSystemQty
        // 
        this.colSystemQty.AppearanceCell.BackColor = System.Drawing.Color.LavenderBlush;
        this.colSystemQty.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colSystemQty.AppearanceCell.Options.UseBackColor = true;
        this.colSystemQty.AppearanceCell.Options.UseForeColor = true;
        this.colSystemQty.AppearanceHeader.Options.UseTextOptions = true;
        this.colSystemQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colSystemQty.Caption = StringTable.GetString2(-1716596432);
        this.colSystemQty.FieldName = StringTable.GetString2(-1716988077);
        this.colSystemQty.Name = StringTable.GetString2(-1717518254);
        this.colSystemQty.OptionsColumn.AllowEdit = false;
        this.colSystemQty.OptionsColumn.AllowFocus = false;
        this.colSystemQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colSystemQty.OptionsColumn.ReadOnly = true;
        this.colSystemQty.OptionsFilter.AllowAutoFilter = false;
        this.colSystemQty.OptionsFilter.AllowFilter = false;
        this.colSystemQty.Visible = true;
        this.colSystemQty.VisibleIndex = 6;
        this.colSystemQty.Width = 58;
        // 
        // colPhysicalQty
        // 
        this.colPhysicalQty.AppearanceCell.BackColor = System.Drawing.Color.OldLace;
        this.colPhysicalQty.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colPhysicalQty.AppearanceCell.Options.UseBackColor = true;
        this.colPhysicalQty.AppearanceCell.Options.UseForeColor = true;
        this.colPhysicalQty.AppearanceHeader.Options.UseTextOptions = true;
        this.colPhysicalQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colPhysicalQty.Caption = StringTable.GetString2(-1716606064);
        this.colPhysicalQty.FieldName = StringTable.GetString2(-1717532153);
        this.colPhysicalQty.Name = StringTable.GetString2(-1717518271);
        this.colPhysicalQty.OptionsColumn.AllowEdit = false;
        this.colPhysicalQty.OptionsColumn.AllowFocus = false;
        this.colPhysicalQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colPhysicalQty.OptionsColumn.ReadOnly = true;
        this.colPhysicalQty.OptionsFilter.AllowAutoFilter = false;
        this.colPhysicalQty.OptionsFilter.AllowFilter = false;
        this.colPhysicalQty.Visible = true;
        this.colPhysicalQty.VisibleIndex = 7;
        this.colPhysicalQty.Width = 60;
        // 
        // colDifference
        // 
        this.colDifference.AppearanceCell.BackColor = System.Drawing.Color.PowderBlue;
        this.colDifference.AppearanceCell.Options.UseBackColor = true;
        this.colDifference.AppearanceHeader.Options.UseTextOptions = true;
        this.colDifference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDifference.Caption = StringTable.GetString2(-1716870898);
        this.colDifference.FieldName = StringTable.GetString2(-1716988109);
        this.colDifference.Name = StringTable.GetString2(-1716870942);
        this.colDifference.OptionsColumn.AllowEdit = false;
        this.colDifference.OptionsColumn.AllowFocus = false;
        this.colDifference.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDifference.OptionsColumn.ReadOnly = true;
        this.colDifference.OptionsFilter.AllowAutoFilter = false;
        this.colDifference.OptionsFilter.AllowFilter = false;
        this.colDifference.Visible = true;
        this.colDifference.VisibleIndex = 8;
        this.colDifference.Width = 59;
        // 
        // colAdjustQty
        // 
        this.colAdjustQty.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
        this.colAdjustQty.AppearanceCell.ForeColor = System.Drawing.Color.Black;
        this.colAdjustQty.AppearanceCell.Options.UseBackColor = true;
        this.colAdjustQty.AppearanceHeader.Options.UseTextOptions = true;
        this.colAdjustQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAdjustQty.Caption = StringTable.GetString2(-1717518274);
        this.colAdjustQty.ColumnEdit = this.repositoryAdjust;
        this.colAdjustQty.FieldName = StringTable.GetString2(-1716988094);
        this.colAdjustQty.Name = StringTable.GetString2(-1717518302);
        this.colAdjustQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAdjustQty.OptionsFilter.AllowAutoFilter = false;
        this.colAdjustQty.OptionsFilter.AllowFilter = false;
        this.colAdjustQty.Width = 58;
        // 
        // repositoryAdjust
        // 
        this.repositoryAdjust.AutoHeight = false;
        this.repositoryAdjust.Name = StringTable.GetString2(-1716748273);
        this.repositoryAdjust.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.repositoryAdjust_Spin);
        // 
        // colDifferenceCopy
        // 
        this.colDifferenceCopy.Caption = StringTable.GetString2(-1717518320);
        this.colDifferenceCopy.FieldName = StringTable.GetString2(-1717529097);
        this.colDifferenceCopy.Name = StringTable.GetString2(-1717518322);
        // 
        // colRate
        // 
        this.colRate.AppearanceHeader.Options.UseTextOptions = true;
        this.colRate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colRate.Caption = StringTable.GetString2(-1716729579);
        this.colRate.FieldName = StringTable.GetString2(-1716729315);
        this.colRate.Name = StringTable.GetString2(-1716705157);
        this.colRate.OptionsColumn.AllowEdit = false;
        this.colRate.OptionsColumn.AllowFocus = false;
        this.colRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colRate.OptionsColumn.ReadOnly = true;
        this.colRate.OptionsFilter.AllowAutoFilter = false;
        this.colRate.OptionsFilter.AllowFilter = false;
        // 
        // colAmount
        // 
        this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colAmount.Caption = StringTable.GetString2(-1716738430);
        this.colAmount.FieldName = StringTable.GetString2(-1716713094);
        this.colAmount.Name = StringTable.GetString2(-1716684247);
        this.colAmount.OptionsColumn.AllowEdit = false;
        this.colAmount.OptionsColumn.AllowFocus = false;
        this.colAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colAmount.OptionsColumn.ReadOnly = true;
        this.colAmount.OptionsFilter.AllowAutoFilter = false;
        this.colAmount.OptionsFilter.AllowFilter = false;
        // 
        // colDate
        // 
        this.colDate.AppearanceHeader.Options.UseTextOptions = true;
        this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.colDate.Caption = StringTable.GetString2(-1716756087);
        this.colDate.FieldName = StringTable.GetString2(-1716777468);
        this.colDate.Name = StringTable.GetString2(-1716732808);
        this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.colDate.OptionsFilter.AllowAutoFilter = false;
        this.colDate.OptionsFilter.AllowFilter = false;
        this.colDate.Width = 57;
        // 
        // repositoryCombo
        // 
        this.repositoryCombo.AutoHeight = false;
        this.repositoryCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryCombo.Name = StringTable.GetString2(-1717517337);
        this.repositoryCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // panelButtons
        // 
        this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelButtons.Controls.Add(this.btnDesign);
        this.panelButtons.Controls.Add(this.btnPrint);
        this.panelButtons.Controls.Add(this.btnLoad);
        this.panelButtons.Controls.Add(this.panelClose);
        this.panelButtons.Controls.Add(this.btnSave);
        this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelButtons.Location = new System.Drawing.Point(0, 33);
        this.panelButtons.Name = StringTable.GetString2(-1716756770);
        this.panelButtons.Size = new System.Drawing.Size(862, 36);
        this.panelButtons.TabIndex = 3;
        // 
        // btnDesign
        // 
        this.btnDesign.Image = Resources.design_16;
        this.btnDesign.Location = new System.Drawing.Point(279, 6);
        this.btnDesign.Name = StringTable.GetString2(-1716765361);
        this.btnDesign.Size = new System.Drawing.Size(84, 24);
        this.btnDesign.TabIndex = 74;
        this.btnDesign.Text = StringTable.GetString2(-1716765377);
        this.btnDesign.Visible = false;
        this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.Image = Resources.printer;
        this.btnPrint.Location = new System.Drawing.Point(189, 6);
        this.btnPrint.Name = StringTable.GetString2(-1716754710);
        this.btnPrint.Size = new System.Drawing.Size(84, 24);
        this.btnPrint.TabIndex = 2;
        this.btnPrint.Text = StringTable.GetString2(-1716754725);
        this.btnPrint.Visible = false;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnLoad
        // 
        this.btnLoad.Image = Resources.refresh_16;
        this.btnLoad.Location = new System.Drawing.Point(99, 6);
        this.btnLoad.Name = StringTable.GetString2(-1716765406);
        this.btnLoad.Size = new System.Drawing.Size(84, 24);
        this.btnLoad.TabIndex = 1;
        this.btnLoad.Text = StringTable.GetString2(-1716773378);
        this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
        this.btnLoad.Enter += new System.EventHandler(this.btnLoad_Enter);
        // 
        // panelClose
        // 
        this.panelClose.Controls.Add(this.btnClose);
        this.panelClose.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelClose.Location = new System.Drawing.Point(760, 0);
        this.panelClose.Name = StringTable.GetString2(-1716756846);
        this.panelClose.Size = new System.Drawing.Size(102, 36);
        this.panelClose.TabIndex = 3;
        // 
        // btnClose
        // 
        this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnClose.Location = new System.Drawing.Point(12, 6);
        this.btnClose.Name = StringTable.GetString2(-1716754758);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = StringTable.GetString2(-1716754773);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
        // 
        // btnSave
        // 
        this.btnSave.Image = Resources.save;
        this.btnSave.Location = new System.Drawing.Point(9, 6);
        this.btnSave.Name = StringTable.GetString2(-1716764821);
        this.btnSave.Size = new System.Drawing.Size(84, 24);
        this.btnSave.TabIndex = 0;
        this.btnSave.Text = StringTable.GetString2(-1716764837);
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
        // 
        // viewSpare
        // 
        this.viewSpare.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.viewSpare.Name = StringTable.GetString2(-1716756839);
        this.viewSpare.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.viewSpare.OptionsView.ShowGroupPanel = false;
        // 
        // timerClock
        // 
        this.timerClock.Enabled = true;
        this.timerClock.Interval = 1000;
        this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
        // 
        // panelBottom
        // 
        this.panelBottom.Controls.Add(this.panelBottomRight);
        this.panelBottom.Controls.Add(this.panelButtons);
        this.panelBottom.Controls.Add(this.btnEditRow);
        this.panelBottom.Controls.Add(this.btnDeleteRow);
        this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.panelBottom.Location = new System.Drawing.Point(0, 350);
        this.panelBottom.Name = StringTable.GetString2(-1716756881);
        this.panelBottom.Size = new System.Drawing.Size(862, 69);
        this.panelBottom.TabIndex = 2;
        // 
        // panelBottomRight
        // 
        this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelBottomRight.Location = new System.Drawing.Point(364, 0);
        this.panelBottomRight.Name = StringTable.GetString2(-1716734220);
        this.panelBottomRight.Size = new System.Drawing.Size(498, 33);
        this.panelBottomRight.TabIndex = 2;
        // 
        // panelTop
        // 
        this.panelTop.Controls.Add(this.lblPeriod);
        this.panelTop.Controls.Add(this.chkSortDesc);
        this.panelTop.Controls.Add(this.chkSortAsc);
        this.panelTop.Controls.Add(this.lblOrderBy);
        this.panelTop.Controls.Add(this.cboOrderBy);
        this.panelTop.Controls.Add(this.dtpDate);
        this.panelTop.Controls.Add(this.btnGenerate);
        this.panelTop.Controls.Add(this.lblWarehouse);
        this.panelTop.Controls.Add(this.cboWarehouse);
        this.panelTop.Controls.Add(this.lblCategory);
        this.panelTop.Controls.Add(this.cboCategory);
        this.panelTop.Controls.Add(this.lblGroup);
        this.panelTop.Controls.Add(this.cboGroup);
        this.panelTop.Controls.Add(this.lblDate);
        this.panelTop.Controls.Add(this.lblAccount);
        this.panelTop.Controls.Add(this.lkpAccount);
        this.panelTop.Controls.Add(this.txtScope);
        this.panelTop.Controls.Add(this.panelUser);
        this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
        this.panelTop.Location = new System.Drawing.Point(0, 0);
        this.panelTop.Name = StringTable.GetString2(-1716754785);
        this.panelTop.Size = new System.Drawing.Size(862, 104);
        this.panelTop.TabIndex = 0;
        // 
        // lblPeriod
        // 
        this.lblPeriod.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblPeriod.Location = new System.Drawing.Point(221, 12);
        this.lblPeriod.Name = StringTable.GetString2(-1717517353);
        this.lblPeriod.Size = new System.Drawing.Size(413, 13);
        this.lblPeriod.TabIndex = 91;
        this.lblPeriod.Text = StringTable.GetString2(-1716780676);
        // 
        // chkSortDesc
        // 
        this.chkSortDesc.Image = Resources.SORT_DESC3;
        this.chkSortDesc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.chkSortDesc.Location = new System.Drawing.Point(453, 75);
        this.chkSortDesc.Name = StringTable.GetString2(-1717043443);
        this.chkSortDesc.Size = new System.Drawing.Size(27, 25);
        this.chkSortDesc.TabIndex = 90;
        this.chkSortDesc.CheckedChanged += new System.EventHandler(this.chkSortDesc_CheckedChanged);
        // 
        // chkSortAsc
        // 
        this.chkSortAsc.Checked = true;
        this.chkSortAsc.Image = Resources.SORT_ASC3;
        this.chkSortAsc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.chkSortAsc.Location = new System.Drawing.Point(426, 75);
        this.chkSortAsc.Name = StringTable.GetString2(-1717043500);
        this.chkSortAsc.Size = new System.Drawing.Size(27, 25);
        this.chkSortAsc.TabIndex = 89;
        this.chkSortAsc.CheckedChanged += new System.EventHandler(this.chkSortAsc_CheckedChanged);
        // 
        // lblOrderBy
        // 
        this.lblOrderBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOrderBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblOrderBy.Location = new System.Drawing.Point(248, 81);
        this.lblOrderBy.Name = StringTable.GetString2(-1716773710);
        this.lblOrderBy.Size = new System.Drawing.Size(43, 13);
        this.lblOrderBy.TabIndex = 87;
        this.lblOrderBy.Text = StringTable.GetString2(-1717517371);
        // 
        // cboOrderBy
        // 
        this.cboOrderBy.Location = new System.Drawing.Point(297, 78);
        this.cboOrderBy.Name = StringTable.GetString2(-1717043532);
        this.cboOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboOrderBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboOrderBy.Size = new System.Drawing.Size(123, 20);
        this.cboOrderBy.TabIndex = 88;
        // 
        // dtpDate
        // 
        this.dtpDate.EditValue = null;
        this.dtpDate.Location = new System.Drawing.Point(81, 9);
        this.dtpDate.Name = StringTable.GetString2(-1717517385);
        this.dtpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpDate.Size = new System.Drawing.Size(130, 20);
        this.dtpDate.TabIndex = 86;
        this.dtpDate.EditValueChanged += new System.EventHandler(this.dtpDate_EditValueChanged);
        // 
        // btnGenerate
        // 
        this.btnGenerate.Image = Resources.setting;
        this.btnGenerate.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
        this.btnGenerate.Location = new System.Drawing.Point(486, 76);
        this.btnGenerate.Name = StringTable.GetString2(-1716733253);
        this.btnGenerate.Size = new System.Drawing.Size(95, 24);
        this.btnGenerate.TabIndex = 8;
        this.btnGenerate.Text = StringTable.GetString2(-1717517384);
        this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
        // 
        // lblWarehouse
        // 
        this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblWarehouse.Location = new System.Drawing.Point(5, 81);
        this.lblWarehouse.Name = StringTable.GetString2(-1716773755);
        this.lblWarehouse.Size = new System.Drawing.Size(70, 13);
        this.lblWarehouse.TabIndex = 85;
        this.lblWarehouse.Text = StringTable.GetString2(-1716733188);
        // 
        // cboWarehouse
        // 
        this.cboWarehouse.Location = new System.Drawing.Point(82, 78);
        this.cboWarehouse.Name = StringTable.GetString2(-1716762426);
        this.cboWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboWarehouse.Size = new System.Drawing.Size(129, 20);
        this.cboWarehouse.TabIndex = 7;
        this.cboWarehouse.EditValueChanged += new System.EventHandler(this.cboWarehouse_EditValueChanged);
        // 
        // lblCategory
        // 
        this.lblCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblCategory.Location = new System.Drawing.Point(5, 58);
        this.lblCategory.Name = StringTable.GetString2(-1716764885);
        this.lblCategory.Size = new System.Drawing.Size(70, 13);
        this.lblCategory.TabIndex = 5;
        this.lblCategory.Text = StringTable.GetString2(-1716616143);
        // 
        // cboCategory
        // 
        this.cboCategory.Location = new System.Drawing.Point(82, 55);
        this.cboCategory.Name = StringTable.GetString2(-1716558145);
        this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboCategory.Size = new System.Drawing.Size(129, 20);
        this.cboCategory.TabIndex = 6;
        this.cboCategory.EditValueChanged += new System.EventHandler(this.cboCategory_EditValueChanged);
        // 
        // lblGroup
        // 
        this.lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblGroup.Location = new System.Drawing.Point(5, 35);
        this.lblGroup.Name = StringTable.GetString2(-1716773520);
        this.lblGroup.Size = new System.Drawing.Size(70, 13);
        this.lblGroup.TabIndex = 3;
        this.lblGroup.Text = StringTable.GetString2(-1716734289);
        // 
        // cboGroup
        // 
        this.cboGroup.Location = new System.Drawing.Point(82, 32);
        this.cboGroup.Name = StringTable.GetString2(-1716758252);
        this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboGroup.Size = new System.Drawing.Size(129, 20);
        this.cboGroup.TabIndex = 4;
        this.cboGroup.EditValueChanged += new System.EventHandler(this.cboGroup_EditValueChanged);
        // 
        // lblDate
        // 
        this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblDate.Location = new System.Drawing.Point(5, 13);
        this.lblDate.Name = StringTable.GetString2(-1716773791);
        this.lblDate.Size = new System.Drawing.Size(70, 13);
        this.lblDate.TabIndex = 0;
        this.lblDate.Text = StringTable.GetString2(-1716758435);
        // 
        // lblAccount
        // 
        this.lblAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblAccount.Location = new System.Drawing.Point(221, 35);
        this.lblAccount.Name = StringTable.GetString2(-1716764941);
        this.lblAccount.Size = new System.Drawing.Size(71, 13);
        this.lblAccount.TabIndex = 9;
        this.lblAccount.Text = StringTable.GetString2(-1716747350);
        this.lblAccount.Visible = false;
        // 
        // lkpAccount
        // 
        this.lkpAccount.Location = new System.Drawing.Point(297, 32);
        this.lkpAccount.Name = StringTable.GetString2(-1716754636);
        this.lkpAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpAccount.Properties.NullText = string.Empty;
        this.lkpAccount.Size = new System.Drawing.Size(130, 20);
        this.lkpAccount.TabIndex = 10;
        this.lkpAccount.Visible = false;
        this.lkpAccount.Enter += new System.EventHandler(this.lkpAccount_Enter);
        // 
        // panelUser
        // 
        this.panelUser.Controls.Add(this.lblUser);
        this.panelUser.Controls.Add(this.lblClock);
        this.panelUser.Controls.Add(this.txtClock);
        this.panelUser.Controls.Add(this.txtUser);
        this.panelUser.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelUser.Location = new System.Drawing.Point(727, 0);
        this.panelUser.Name = StringTable.GetString2(-1716754861);
        this.panelUser.Size = new System.Drawing.Size(135, 104);
        this.panelUser.TabIndex = 12;
        // 
        // lblUser
        // 
        this.lblUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblUser.Location = new System.Drawing.Point(5, 35);
        this.lblUser.Name = StringTable.GetString2(-1716758486);
        this.lblUser.Size = new System.Drawing.Size(51, 13);
        this.lblUser.TabIndex = 61;
        this.lblUser.Text = StringTable.GetString2(-1716758523);
        // 
        // lblClock
        // 
        this.lblClock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblClock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.lblClock.Location = new System.Drawing.Point(5, 12);
        this.lblClock.Name = StringTable.GetString2(-1716758520);
        this.lblClock.Size = new System.Drawing.Size(51, 13);
        this.lblClock.TabIndex = 60;
        this.lblClock.Text = StringTable.GetString2(-1716758435);
        // 
        // AccountingJournalForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(862, 419);
        this.Controls.Add(this.gridJournal);
        this.Controls.Add(this.panelTop);
        this.Controls.Add(this.panelBottom);
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717517418);
        this.Text = StringTable.GetString2(-1717517428);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountingJournalForm_FormClosing);
        this.Load += new System.EventHandler(this.AccountingJournalForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountingJournalForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.txtScope.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtClock.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridJournal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewJournal)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCode)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryAdjust)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryCombo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
        this.panelButtons.ResumeLayout(false);
        this.panelClose.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.viewSpare)).EndInit();
        this.panelBottom.ResumeLayout(false);
        this.panelTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cboOrderBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboWarehouse.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpAccount.Properties)).EndInit();
        this.panelUser.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion

    #endregion
}

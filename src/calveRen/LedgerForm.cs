/*
 * Implements a stock-count ledger window. The user picks a date, warehouse, group and category,
 * and loads rows with opening, counted and difference quantities. The user edits counted figures
 * in the grid, and the form saves each nonzero difference as an insert or an update, together with
 * lot, stock and pricing postings that PriceCalculator2 adds to one QueryBuilder2 batch. For
 * lot-tracked rows, LoadLedger also fills outgoingLots or incomingLots, and ValidateLotCounts
 * checks those lot rows against each difference before a save or a close. Once that batch
 * succeeds, a second batch writes audit records and balanced journal lines, which are read back
 * from the database by a document number built from the date alone. The shared flags editMode,
 * filterChanged and cellsChanged link the grid, filter and button handlers: filter edits block
 * saving until the next load, and cell edits move the form into Edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using iResLib;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace calveRen
{
    /// <summary>
    /// Holds all ledger state in instance fields. Every load, save and delete reads the filter
    /// controls (dateEdit, warehouseCombo, groupCombo, categoryCombo, accountLookUp) at the moment
    /// it runs, not values captured earlier.
    /// </summary>
    public sealed class LedgerForm : XtraForm
    {
        /// <summary>
        /// dataAccess runs every query this form issues itself, always as Prepare, then
        /// AddParameter calls, then Fill. Writes go through QueryBuilder2 batches instead. The
        /// constructor binds it, priceCalculator and lookupService to SharedState.CurrentSession.
        /// </summary>
        private PostgresAccess dataAccess;
        private LookupService lookupService;
        /// <summary>
        /// ResetForm replaces this with a fresh LookupBinder, so anything held inside it does not
        /// outlive a reset.
        /// </summary>
        private LookupBinder lookupBinder;
        private PriceCalculator2 priceCalculator;
        private Bootstrapper bootstrapper;
        private ProfileStore profileStore;

        /// <summary>
        /// Backs ledgerGrid. CreateLedgerTable swaps in a new instance, and LoadLedger rebinds the
        /// grid to it only after all rows are built.
        /// </summary>
        private DataTable ledgerTable;
        /// <summary>
        /// Lot rows for lot-tracked items with a positive difference. LoadLots fills it and
        /// CodeEntryForm receives it. ValidateLotCounts, PostLots and OnDeleteClick read it by the
        /// key field.
        /// </summary>
        private DataTable outgoingLots;
        /// <summary>
        /// Lot rows for lot-tracked items with a negative difference. It mirrors outgoingLots but
        /// has one more column, and it is handed to ItemEditorForm together with pendingLots.
        /// </summary>
        private DataTable incomingLots;
        /// <summary>
        /// Lot rows for the current warehouse. ResetForm fills it through LoadPendingLots, and
        /// ItemEditorForm receives it.
        /// </summary>
        private DataTable pendingLots;

        /// <summary>
        /// Running journal line number shared by successive AddJournalEntries calls in one batch.
        /// The two directions therefore number their lines in one sequence, for example 1 to 3 for
        /// the first direction and 4 to 5 for the second. It is reset to 0 after each journal batch
        /// runs.
        /// </summary>
        private int journalLineNo;

        /// <summary>
        /// Difference per row key as LoadLedger read it. It is cleared on each load and by the
        /// refresh and close handlers.
        /// </summary>
        private Dictionary<string, decimal> originalDifferences = new Dictionary<string, decimal>();
        /// <summary>
        /// Difference per row key collected during SaveLedger. A duplicate key keeps its first
        /// value because the ArgumentException from Add is swallowed.
        /// </summary>
        private Dictionary<string, decimal> savedDifferences = new Dictionary<string, decimal>();

        /// <summary>
        /// Set by any edit to the date, warehouse, group or category controls, and cleared only by
        /// LoadLedger and ResetForm. While it is true, saving, printing, reporting and exporting
        /// refuse to run, so the grid cannot be saved against filters it was not loaded with.
        /// </summary>
        private bool filterChanged;
        /// <summary>
        /// Browse, Query, Edit or New. MarkEdited moves Browse or Query to Edit. Save, reload and
        /// close prompt only in Edit or New.
        /// </summary>
        private BeepPlayer.EditMode editMode;

        /// <summary>
        /// Set by OnCellValueChanged. It is consumed, and RecalculateTotal runs, on the next
        /// selection change or when focus leaves the grid.
        /// </summary>
        private bool cellsChanged;

        private RecordData recordData = new RecordData();

        /// <summary>
        /// Target table for the ledger inserts, updates and deletes. It is also the table name
        /// passed to Fill in LoadLedger.
        /// </summary>
        private readonly string tableName = StringTable.GetString2(-1716988042);
        /// <summary>
        /// Document type passed to ProfileStore and to every PriceCalculator2 posting, lot query
        /// and cancellation, so all of them share one type for this form.
        /// </summary>
        private readonly string documentType = StringTable.GetString2(-1716991272);

        string secondaryAccount = string.Empty;

        /// <summary>
        /// Rebuilt by PrepareReportData before each print or report. It holds a copy of the grid
        /// rows and a header table.
        /// </summary>
        DataSet reportData = new DataSet(StringTable.GetString2(-1716772986));

        private IContainer components;
        private PanelControl buttonPanel;
        private Panel closePanel;
        private SimpleButton refreshButton;
        private SimpleButton closeButton;
        private SimpleButton saveButton;
        private GridControl ledgerGrid;
        private GridView ledgerView;
        private GridView spareView;
        private TextEdit clockEdit;
        private TextEdit userEdit;
        private GridColumn itemCodeColumn;
        private GridColumn itemNameColumn;
        private GridColumn unitColumn;
        private SimpleButton printButton;
        private SimpleButton deleteButton;
        private GridColumn keyColumn;
        private GridColumn statusColumn;
        private System.Windows.Forms.Timer clockTimer;
        private TextEdit branchEdit;
        private SimpleButton detailButton;
        private GridColumn kindColumn;
        private Panel bottomPanel;
        private Panel bottomSpacer;
        private Panel headerPanel;
        private Panel userPanel;
        private LabelControl userLabel;
        private LabelControl clockLabel;
        private RepositoryItemTextEdit itemCodeEditor;
        private LabelControl accountLabel;
        private LookUpEdit accountLookUp;
        private GridColumn warehouseColumn;
        private RepositoryItemComboBox comboEditor;
        private LabelControl dateLabel;
        private GridColumn openingQuantityColumn;
        private GridColumn countedQuantityColumn;
        private GridColumn differenceColumn;
        private GridColumn priceColumn;
        private GridColumn amountColumn;
        private RepositoryItemTextEdit countedQuantityEditor;
        private GridColumn dateColumn;
        private LabelControl groupLabel;
        private ComboBoxEdit groupCombo;
        private LabelControl categoryLabel;
        private ComboBoxEdit categoryCombo;
        private LabelControl warehouseLabel;
        private ComboBoxEdit warehouseCombo;
        private SimpleButton loadButton;
        private GridColumn rowNumberColumn;
        private GridColumn specColumn;
        private SimpleButton reportButton;
        private GridColumn originColumn;
        private GridColumn noteColumn;
        private GridColumn savedDifferenceColumn;
        private DateEdit dateEdit;
        private GridColumn quantity1Column;
        private GridColumn quantity2Column;
        private GridColumn quantity3Column;
        private CheckButton descendingButton;
        private CheckButton ascendingButton;
        private LabelControl sortLabel;
        private ComboBoxEdit sortCombo;
        private LabelControl periodLabel;
        private SimpleButton exportButton;
        private SaveFileDialog exportDialog;
        private SimpleButton checkButton;
        private GridColumn secondaryCodeColumn;

        /// <summary>
        /// InitializeComponent must run first because ApplyEditMode writes to printButton,
        /// detailButton and refreshButton. The data-dependent setup is left to ResetForm, which
        /// runs from the Load event.
        /// </summary>
        public LedgerForm()
        {
            InitializeComponent();

            dataAccess = new PostgresAccess(SharedState.CurrentSession);
            priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
            lookupService = new LookupService(SharedState.CurrentSession);
            lookupBinder = new LookupBinder();
            bootstrapper = new Bootstrapper();
            profileStore = new ProfileStore(documentType);

            editMode = BeepPlayer.EditMode.Browse;

            ApplyEditMode();

            filterChanged = false;
        }

        /// <summary>
        /// ResetForm builds the tables and fills the combos, and then the form starts in Browse
        /// mode.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            ResetForm();

            editMode = BeepPlayer.EditMode.Browse;
        }

        /// <summary>
        /// Kept as a separate entry point. It returns the same value as BuildDocumentNumber.
        /// </summary>
        private string GetDocumentNumber()
        {
            return BuildDocumentNumber();
        }

        /// <summary>
        /// Joins a fixed prefix with dateEdit's date in a fixed format. Any two operations on the
        /// same date therefore share one document number whatever the warehouse, group or category.
        /// Saves, deletes, lot postings and journal lookups all key on this value.
        /// </summary>
        private string BuildDocumentNumber()
        {
            return StringTable.GetString2(-1716988884) + dateEdit.DateTime.ToString(StringTable.GetString2(-1716988898));
        }

        /// <summary>
        /// Columns added without a type are string columns: the first twelve here. The next nine
        /// are decimal and the last is DateTime. LoadLedger and OnCellValueChanged write values
        /// into these columns by field name, and the grid columns bind to the same names.
        /// </summary>
        private void CreateLedgerTable()
        {
            ledgerTable = null;
            ledgerTable = new DataTable(StringTable.GetString2(-1716752118));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716777419));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716737392));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716606064));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716776633));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716760493));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716729436));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716729418));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716748054));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716729205));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716764765));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716708561));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716729196));
            // The decimal columns hold the three quantity figures, opening, counted, difference,
            // saved difference, price and amount. Being typed, they let OnDetailClick cast cell
            // values straight to decimal.
            ledgerTable.Columns.Add(StringTable.GetString2(-1717532139), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1717219705), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1717219689), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716988077), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716988094), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716988109), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1717529097), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716729315), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716713094), typeof(decimal));
            ledgerTable.Columns.Add(StringTable.GetString2(-1716777468), typeof(DateTime));
        }

        /// <summary>
        /// Same table name and the same six string columns as outgoingLots, so lot rows from either
        /// source have one shape.
        /// </summary>
        private void CreatePendingLotTable()
        {
            pendingLots = null;
            pendingLots = new DataTable(StringTable.GetString2(-1716596438));
            pendingLots.Columns.Add(StringTable.GetString2(-1716777419));
            pendingLots.Columns.Add(StringTable.GetString2(-1717118314));
            pendingLots.Columns.Add(StringTable.GetString2(-1716737392));
            pendingLots.Columns.Add(StringTable.GetString2(-1716729436));
            pendingLots.Columns.Add(StringTable.GetString2(-1717147871));
            pendingLots.Columns.Add(StringTable.GetString2(-1716729579));
        }

        /// <summary>
        /// All lot columns are untyped strings, so a price stored here, even one converted with
        /// ToDecimal first, is kept as text. Both tables are new instances, so rows from an earlier
        /// load are dropped.
        /// </summary>
        private void CreateLotTables()
        {
            outgoingLots = null;
            outgoingLots = new DataTable(StringTable.GetString2(-1716596438));
            outgoingLots.Columns.Add(StringTable.GetString2(-1716777419));
            outgoingLots.Columns.Add(StringTable.GetString2(-1717118314));
            outgoingLots.Columns.Add(StringTable.GetString2(-1716737392));
            outgoingLots.Columns.Add(StringTable.GetString2(-1716729436));
            outgoingLots.Columns.Add(StringTable.GetString2(-1717147871));
            outgoingLots.Columns.Add(StringTable.GetString2(-1716729579));

            incomingLots = null;
            incomingLots = new DataTable(StringTable.GetString2(-1717529117));
            incomingLots.Columns.Add(StringTable.GetString2(-1716777419));
            incomingLots.Columns.Add(StringTable.GetString2(-1717118314));
            incomingLots.Columns.Add(StringTable.GetString2(-1716737392));
            incomingLots.Columns.Add(StringTable.GetString2(-1716729436));
            incomingLots.Columns.Add(StringTable.GetString2(-1717147871));
            // incomingLots alone carries this extra column, which LoadLots copies from its query
            // result.
            incomingLots.Columns.Add(StringTable.GetString2(-1717070241));
            incomingLots.Columns.Add(StringTable.GetString2(-1716729579));
        }

        /// <summary>
        /// Maps the sort combo's text to a column name for ORDER BY. Only the second combo entry
        /// selects a different column; the first entry and any unknown text both fall back to the
        /// default column.
        /// </summary>
        private string MapSortColumn(string sortName)
        {
            string column = string.Empty;

            if (sortName == StringTable.GetString2(-1716705050))
            {
                column = StringTable.GetString2(-1716578752);
            }
            else if (sortName == StringTable.GetString2(-1716700155))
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
        /// Adjusts the buttons for the current editMode. Each mode enables printButton and sets the
        /// refresh image. New also resets the refresh caption and unlocks the account lookup
        /// (subject to SetAccountReadOnly's access check), and Browse clears the detail button and
        /// sets the status text.
        /// </summary>
        private void ApplyEditMode()
        {
            switch (editMode)
            {
                case BeepPlayer.EditMode.New:
                    {
                        printButton.Enabled = true;
                        detailButton.Enabled = false;
                        refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                        refreshButton.Text = StringTable.GetString2(-1716773378);
                        SetAccountReadOnly(false);
                        break;
                    }
                case BeepPlayer.EditMode.Edit:
                    {
                        printButton.Enabled = true;
                        refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                        break;
                    }
                case BeepPlayer.EditMode.Query:
                    {
                        printButton.Enabled = true;
                        refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                        break;
                    }
                case BeepPlayer.EditMode.Browse:
                    {
                        printButton.Enabled = true;
                        detailButton.Enabled = false;
                        refreshButton.Image = iResLib.Properties.Resources.refresh_16;
                        BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                        break;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the form for a fresh session: default account, branch and warehouse, filter
        /// combos, empty tables, pending lots, today's date, sort entries and quantity formats.
        /// Setting combo and date values raises their change handlers, which set filterChanged, so
        /// the flags are cleared at the end.
        /// </summary>
        private void ResetForm()
        {
            lookupBinder = new LookupBinder();
            branchEdit.EditValue = Settings2.ActiveScope;
            accountLookUp.EditValue = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754284));
            secondaryAccount = lookupBinder.LookupNameAlias(StringTable.GetString2(-1716754124));
            ledgerGrid.DataSource = null;
            userEdit.EditValue = Bootstrapper.CurrentUser;

            BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

            // Only the last option differs: true outside the Standard and None app modes.
            if (Settings2.CurrentAppMode == Settings2.AppMode.Standard || Settings2.CurrentAppMode == Settings2.AppMode.None)
            {
                lookupBinder.BindLookUpWithOptions(accountLookUp, string.Empty, true, false);
            }
            else
            {
                lookupBinder.BindLookUpWithOptions(accountLookUp, string.Empty, true, true);
            }

            lookupService.FillDescriptionCombo(groupCombo);
            // The blank entry lets the user clear the group filter, because BuildFilterClause adds
            // no condition for blank text. The category combo gets the same entry.
            groupCombo.Properties.Items.Add(string.Empty);

            lookupService.FillComboWithEnable(warehouseCombo, true);

            lookupService.FillComboFromData(categoryCombo);
            categoryCombo.Properties.Items.Add(string.Empty);

            // Must be set before LoadPendingLots below, which reads warehouseCombo.Text as its
            // parameter.
            warehouseCombo.EditValue = Settings2.ActiveScope;

            // The tables are created before the grid is bound at the end of this method.
            CreateLedgerTable();
            CreateLotTables();
            CreatePendingLotTable();
            LoadPendingLots(null);

            // The date goes back to today on every reset, so RefreshLedger and OnFormClosing
            // reload for today rather than for the date shown before.
            dateEdit.DateTime = DateTime.Today;
            periodLabel.Text = string.Empty;
            journalLineNo = 0;

            // Both entries are matched by MapSortColumn, and the first is selected as the default.
            sortCombo.Properties.Items.Add(StringTable.GetString2(-1716705050));
            sortCombo.Properties.Items.Add(StringTable.GetString2(-1716700155));

            sortCombo.EditValue = StringTable.GetString2(-1716705050);

            BeepPlayer.FormatQuantity(countedQuantityEditor);
            BeepPlayer.FormatQuantity(quantity1Column);
            BeepPlayer.FormatQuantity(quantity2Column);
            BeepPlayer.FormatQuantity(quantity3Column);
            BeepPlayer.FormatQuantity(countedQuantityColumn);
            BeepPlayer.FormatQuantity(openingQuantityColumn);
            BeepPlayer.FormatQuantity(differenceColumn);
            BeepPlayer.FormatQuantity(savedDifferenceColumn);

            // Binds the empty ledgerTable so the grid shows its columns before any load.
            ledgerGrid.DataSource = ledgerTable;

            // The report button is disabled when footers are off or the license is restricted;
            // either condition alone is enough.
            if (!Settings2.ShowFooter)
            {
                reportButton.Enabled = false;
            }

            if (LicenseInfo.CurrentMode == LicenseInfo.AccessLevel.Restricted)
            {
                reportButton.Enabled = false;
            }

            // Must stay last: earlier assignments to the combos and the date fire their
            // EditValueChanged handlers, which set filterChanged to true.
            filterChanged = false;

            cellsChanged = false;
        }

        /// <summary>
        /// When HasAccess returns true for that key at Edit level, the lookup is forced read-only
        /// whatever readOnly says; otherwise readOnly is applied as given.
        /// </summary>
        private void SetAccountReadOnly(bool readOnly)
        {
            if (bootstrapper.HasAccess(StringTable.GetString2(-1717063646), Bootstrapper.AccessLevel.Edit, false))
            {
                accountLookUp.Properties.ReadOnly = true;
            }
            else
            {
                accountLookUp.Properties.ReadOnly = readOnly;
            }
        }

        private void UpdateDateHighlight(bool highlight)
        {
        }

        /// <summary>
        /// Only Browse and Query move to Edit; New and Edit are left as they are. That keeps a new
        /// document from being downgraded to Edit by a cell change.
        /// </summary>
        private void MarkEdited()
        {
            if (editMode == BeepPlayer.EditMode.Browse || editMode == BeepPlayer.EditMode.Query)
            {
                editMode = BeepPlayer.EditMode.Edit;

                ApplyEditMode();
            }
        }

        /// <summary>
        /// Sums the amount field over the grid's table and rounds it to Settings2.DecimalPlaces,
        /// then calls MarkEdited. It returns early, without changing the mode, when the grid has no
        /// table bound.
        /// </summary>
        private void RecalculateTotal()
        {
            decimal total = 0;

            DataTable table = (DataTable)ledgerGrid.DataSource;

            if (table == null)
            {
                return;
            }

            foreach (DataRow dr in table.Rows)
            {
                total += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]);
            }

            total = Math.Round(total, Settings2.DecimalPlaces);

            MarkEdited();
        }

        /// <summary>
        /// Runs, in order, the stale-filter check, the warehouse check, the empty-grid check and
        /// ValidateLotCounts. It then builds one batch with a ledger statement per changed row plus
        /// its lot, receipt, return and stock postings, and executes it. Only after success does it
        /// build a second batch with audit records and journal lines, because AddJournalEntries
        /// reads the rows the first batch wrote.
        /// </summary>
        private void SaveLedger()
        {
            string sendMessage = string.Empty;
            string key = string.Empty;
            string code = string.Empty;
            string documentNo = string.Empty;
            string status = string.Empty;
            string kind = string.Empty;
            string unit = string.Empty;
            string note = string.Empty;

            decimal difference = 0;
            decimal savedDifference = 0;
            decimal addedAmount;
            decimal removedAmount;

            int result = -1;

            int processed = 0;

            // A changed filter means the grid rows may not match the current date or warehouse, so
            // saving is refused until the user reloads.
            if (filterChanged)
            {
                MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                loadButton.Focus();
                return;
            }

            // The warehouse text must match a row known to lookupService; otherwise the message
            // names the warehouse and nothing is written.
            if (!lookupService.HasMatchingRowAlt(warehouseCombo.EditValue.ToString()))
            {
                MessageBox.Show(StringTable.GetString2(-1717062732) + warehouseCombo.EditValue.ToString() + StringTable.GetString2(-1717062794),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            DataTable rows = (DataTable)ledgerGrid.DataSource;

            if (rows.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            // ValidateLotCounts returns 1 after showing its own mismatch message, so no batch is
            // started.
            result = ValidateLotCounts();
            if (result == 1)
            {
                return;
            }

            // One document number covers every row in this save, since it depends only on the
            // date.
            documentNo = GetDocumentNumber();

            addedAmount = 0;
            removedAmount = 0;

            QueryBuilder2 query = new QueryBuilder2();

            foreach (DataRow dr in rows.Rows)
            {
                key = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                code = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]);
                status = BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]);
                difference = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716988109)]);
                savedDifference = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717529097)]);
                kind = BeepPlayer.ToText(dr[StringTable.GetString2(-1716606064)]);
                unit = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);
                note = BeepPlayer.ToText(dr[StringTable.GetString2(-1716776633)]);

                DateTime date = dateEdit.DateTime;

                // This status is what LoadLedger writes for rows that had no stored counted value,
                // so those rows become inserts. Rows whose status was changed by
                // OnCellValueChanged take the update branch below. Rows still carrying the third
                // status that LoadLedger writes are not written at all.
                if (status.Equals(StringTable.GetString2(-1716734726)))
                {
                    // A zero difference produces no statement and no posting, and the row is not
                    // counted in the progress.
                    if (difference != 0)
                    {
                        // The insert stores the row key, document number, form date and the row's
                        // quantities and amounts, plus the account, machine, user and current
                        // time.
                        query.BeginStatement(QueryBuilder2.QueryMode.Insert, tableName);

                        query.AddValue(StringTable.GetString2(-1716777419), key);
                        query.AddValue(StringTable.GetString2(-1716988063), documentNo);
                        query.AddValue(StringTable.GetString2(-1716756087), date);

                        query.AddValue(StringTable.GetString2(-1716729436), code);
                        query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(dr[StringTable.GetString2(-1716708561)]));
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716988077), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716988077)]));
                        query.AddValue(StringTable.GetString2(-1716988094), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716988094)]));
                        query.AddValue(StringTable.GetString2(-1716988109), difference);
                        query.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729315)]));
                        query.AddValue(StringTable.GetString2(-1716713094), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]));

                        query.AddValue(StringTable.GetString2(-1716777794), accountLookUp.EditValue);
                        query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());

                        query.AddValue(StringTable.GetString2(-1716760410), userEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);
                        query.AddToBatch();

                        // For a positive difference, outgoing lot rows are posted, then a receipt
                        // with the row's figures and zero extras, then a stock change of
                        // +difference. For example, opening 10 and counted 13 gives difference 3
                        // and a stock change of 3.
                        if (difference > 0)
                        {
                            PostLots(key, StringTable.GetString2(-1716736956), ref query);

                            decimal lotPrice = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]);

                            decimal extra1 = 0;
                            decimal extra2 = 0;

                            string sourceKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]);

                            priceCalculator.PostReceipt(sourceKey, documentNo, date, documentType, warehouseCombo.Text, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]), difference, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]), lotPrice, extra1, extra2, 1, ref query);

                            priceCalculator.UpdateStock(code, warehouseCombo.Text, unit, difference, 1, note, false, ref query);

                            addedAmount += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]);
                        }
                        else if (difference < 0)
                        {
                            // For a negative difference, incoming lots are posted and stock is
                            // changed by the negative difference. For example, opening 10 and
                            // counted 7 posts -3. A return of the absolute value, 3 here, is added
                            // only for rows of the kind checked below.
                            PostLots(key, StringTable.GetString2(-1716736228), ref query);

                            priceCalculator.UpdateStock(code, warehouseCombo.Text, unit, difference, 1, note, false, ref query);

                            if (kind.Equals(StringTable.GetString2(-1716767579)))
                            {
                                priceCalculator.PostReturn(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]), documentNo, date, documentType, note, warehouseCombo.Text, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), Math.Abs(difference), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]), 1, ref query);
                            }

                            removedAmount += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]);
                        }

                        processed++;
                        BeepPlayer.ReportProgress(rows.Rows.Count, processed, 1, 100);
                    }
                }
                else if (status.Equals(StringTable.GetString2(-1716734730)))
                {
                    // Rows edited since they were loaded with a stored count become updates keyed
                    // on the row key. The same rule holds: a zero difference writes nothing.
                    if (difference != 0)
                    {
                        // Unlike the insert, the update leaves the key and document number
                        // unchanged and writes the user into a different field.
                        query.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);

                        query.AddValue(StringTable.GetString2(-1716756087), date);

                        query.AddValue(StringTable.GetString2(-1716708561), BeepPlayer.ToText(dr[StringTable.GetString2(-1716708561)]));
                        query.AddValue(StringTable.GetString2(-1716729196), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]));

                        query.AddValue(StringTable.GetString2(-1716988077), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716988077)]));
                        query.AddValue(StringTable.GetString2(-1716988094), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716988094)]));
                        query.AddValue(StringTable.GetString2(-1716988109), difference);
                        query.AddValue(StringTable.GetString2(-1716729315), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729315)]));
                        query.AddValue(StringTable.GetString2(-1716713094), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]));

                        query.AddValue(StringTable.GetString2(-1716777794), accountLookUp.EditValue);
                        query.AddValue(StringTable.GetString2(-1716988126), BeepPlayer.GetMachineName());

                        query.AddValue(StringTable.GetString2(-1716759777), userEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716776118), DateTime.Now);

                        // The condition matches the ledger row by its key field, so each update
                        // touches the row saved for that key.
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), key, string.Empty);
                        query.AddToBatch();

                        if (difference > 0)
                        {
                            PostLots(key, StringTable.GetString2(-1716736956), ref query);

                            decimal lotPrice = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]);

                            decimal extra1 = 0;
                            decimal extra2 = 0;

                            string sourceKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716732746)]);

                            priceCalculator.PostReceiptUpdate(sourceKey, documentNo, date, documentType, warehouseCombo.Text, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729135)]), difference, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]), lotPrice, extra1, extra2, 1, ref query);

                            // Passes the negated saved difference and the new difference for the
                            // same warehouse and unit in one call. For example, a saved difference
                            // of 4 now counted as 6 passes -4 and 6.
                            priceCalculator.UpdateStockPair(code, warehouseCombo.Text, unit, (-1) * savedDifference, 1, warehouseCombo.Text, unit, difference, 1, note, false, ref query);

                            addedAmount += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]);
                        }
                        else if (difference < 0)
                        {
                            PostLots(key, StringTable.GetString2(-1716736228), ref query);

                            priceCalculator.UpdateStockPair(code, warehouseCombo.Text, unit, (-1) * savedDifference, 1, warehouseCombo.Text, unit, difference, 1, note, false, ref query);

                            if (kind.Equals(StringTable.GetString2(-1716767579)))
                            {
                                priceCalculator.PostReturn(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]), documentNo, date, documentType, note, warehouseCombo.Text, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), Math.Abs(difference), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729448)]), 1, ref query);
                            }

                            removedAmount += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716713094)]);
                        }

                        processed++;
                        BeepPlayer.ReportProgress(rows.Rows.Count, processed, 1, 100);
                    }
                }

                // Every row's difference is recorded by key, including rows skipped above. A
                // duplicate key throws ArgumentException, which is swallowed so the first value
                // stays.
                try
                {
                    savedDifferences.Add(key, difference);
                }
                catch (ArgumentException)
                {
                }
            }

            sendMessage = string.Empty;
            // A result of 0 is treated as success; sendMessage carries the error text otherwise.
            result = query.ExecuteBatch(out sendMessage);
            query = null;

            // The journal batch runs only after the ledger batch has executed, because
            // AddJournalEntries selects the posted amounts from the database by document number.
            if (result == 0)
            {
                query = new QueryBuilder2();

                string journalNote = StringTable.GetString2(-1717490381) + documentNo;

                // Each direction gets an audit record under the document number plus the direction
                // value, then its journal lines. The first call passes one side value and the
                // second passes the other, so the two directions post on opposite sides.
                lookupBinder.WriteSimpleAuditRecord(documentNo + StringTable.GetString2(-1716736956), ref query);
                AddJournalEntries(ref query, journalNote, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716736956), dateEdit.DateTime);

                lookupBinder.WriteSimpleAuditRecord(documentNo + StringTable.GetString2(-1716736228), ref query);
                AddJournalEntries(ref query, journalNote, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716736228), dateEdit.DateTime);

                result = query.ExecuteBatch(out sendMessage);
                query = null;

                journalLineNo = 0;
            }

            // Reached with result 0 only when both batches succeeded. A failure in either one
            // falls to the else branch.
            if (result == 0)
            {
                // key still holds the last row's key from the loop, and that is the key recorded
                // in the audit entry.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.StockCount, string.Empty, StringTable.GetString2(-1717490389), key, string.Empty, EmptyMarker.AuditSeverity.Insert, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);

                originalDifferences.Clear();
                savedDifferences.Clear();

                editMode = BeepPlayer.EditMode.Browse;

                ApplyEditMode();

                MessageBox.Show(string.Format(StringTable.GetString2(-1717529232)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloading replaces the grid with what was saved, so rows just inserted come back
                // with stored counts and their third-status colouring.
                LoadLedger(GetDocumentNumber());
            }
            else
            {
                // The form stays in Edit mode so that close and reload still prompt to save.
                editMode = BeepPlayer.EditMode.Edit;

                ErrorReporter2.ShowError(StringTable.GetString2(-1716548855), sendMessage);
            }
        }

        /// <summary>
        /// Selects the posted amounts of one direction for the current document and adds a journal
        /// line for each positive amount on the given side. It then adds one balancing line of
        /// their total on the opposite side to the account in accountLookUp. Lines are added to the
        /// caller's query and not executed here.
        /// </summary>
        private void AddJournalEntries(ref QueryBuilder2 query, string description, string journalKind, string side, string direction, DateTime date)
        {
            string sourceTable;
            string sourceColumn;

            string documentNo = string.Empty;

            decimal total = 0;
            decimal amount = 0;
            string sql = string.Empty;
            string filterColumn;
            string account = string.Empty;

            sourceColumn = string.Empty;

            sourceTable = string.Empty;

            // journalKind picks the source table and amount column. Both callers in this form pass
            // the same kind. A kind matching none of the branches leaves both names empty.
            if (journalKind.Equals(StringTable.GetString2(-1716753187)))
            {
                sourceTable = StringTable.GetString2(-1716988257);
                sourceColumn = StringTable.GetString2(-1716988280);
            }
            else if (journalKind.Equals(StringTable.GetString2(-1716777189)))
            {
                sourceTable = StringTable.GetString2(-1716988294);
                sourceColumn = StringTable.GetString2(-1716988280);
            }
            else if (journalKind.Equals(StringTable.GetString2(-1716988324)))
            {
                sourceTable = StringTable.GetString2(-1716988351);
                sourceColumn = StringTable.GetString2(-1716988381);
            }
            else if (journalKind.Equals(StringTable.GetString2(-1716988399)))
            {
                sourceTable = StringTable.GetString2(-1716988410);
                sourceColumn = StringTable.GetString2(-1716989442);
            }
            else if (journalKind.Equals(StringTable.GetString2(-1716989468)))
            {
                sourceTable = StringTable.GetString2(-1716989481);
                sourceColumn = StringTable.GetString2(-1716989513);
            }

            // The positive-difference direction value filters on one column; any other value,
            // including the negative-difference one, filters on the other.
            if (direction.Equals(StringTable.GetString2(-1716736956)))
            {
                filterColumn = StringTable.GetString2(-1716989511);
            }
            else
            {
                filterColumn = StringTable.GetString2(-1716989522);
            }

            // The document number is taken from dateEdit again here, not from the caller, so the
            // date must not change between the ledger batch and this call.
            documentNo = GetDocumentNumber();

            total = 0;
            amount = 0;
            // Only table and column names are spliced into the text. The document number travels
            // as a parameter.
            sql = StringTable.GetString2(-1716989549)
                + sourceTable + StringTable.GetString2(-1717529252)
                + sourceColumn + StringTable.GetString2(-1716989802)
                + filterColumn + StringTable.GetString2(-1716989826)
                + sourceTable;

            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1716759929), documentNo);

            DataTable dt = null;
            // Fill returning more than 0 is treated as failure, and the method then adds no
            // journal lines for this direction.
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref dt, true) > 0)
            {
                return;
            }

            foreach (DataRow dr in dt.Rows)
            {
                amount = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716989882)]);
                // Rounding is away from zero at Settings2.DecimalPlaces. For example, with 2
                // places, 12.345 becomes 12.35 and 7.5 stays 7.50.
                amount = Math.Round(amount, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);

                account = BeepPlayer.ToText(dr[StringTable.GetString2(-1716989897)]);

                // Only positive amounts get their own line, and each takes the next journalLineNo.
                if (amount > 0)
                {
                    journalLineNo++;

                    lookupBinder.DistributeAmount(account, amount, side, journalLineNo, documentNo + direction, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, Convert.ToString(branchEdit.EditValue), StringTable.GetString2(-1716778105), 1, LookupBinder.DefaultReportOptions, string.Empty, ref query);
                }

                // Every rounded amount is summed, including zero and negative ones. Amounts of 10
                // and -3 therefore give a single line of 10 and a balancing total of 7.
                total += amount;
            }

            // Flips the side so the balancing line posts opposite the per-account lines.
            if (side.Equals(StringTable.GetString2(-1716767675)))
            {
                side = StringTable.GetString2(-1716767723);
            }
            else
            {
                side = StringTable.GetString2(-1716767675);
            }

            // The balancing line is skipped when the total is zero or negative, so a direction
            // with nothing posted adds no lines.
            if (total > 0)
            {
                journalLineNo++;

                lookupBinder.DistributeAmount(accountLookUp.EditValue.ToString(), total, side, journalLineNo, documentNo + direction, StringTable.GetString2(-1716767587), date, StringTable.GetString2(-1716778092), description, Convert.ToString(branchEdit.EditValue), StringTable.GetString2(-1716778105), 1, LookupBinder.DefaultReportOptions, string.Empty, ref query);
            }
        }

        /// <summary>
        /// For each lot-tracked row, it compares the absolute difference, scaled by the unit's
        /// conversion factor, with the number of lot rows held for its key. It returns 1 after
        /// showing one message that lists every mismatch, and 0 otherwise, including when the
        /// ledger table does not exist yet.
        /// </summary>
        private int ValidateLotCounts()
        {
            int result;

            string message;
            int quantity;
            string code = string.Empty;
            message = string.Empty;

            int lotCount;

            string unit = string.Empty;

            int mismatches;

            decimal factor;

            factor = 0;

            mismatches = 0;

            result = 0;
            quantity = 0;
            lotCount = 0;
            // Before any load the table is null, so closing the form is never blocked at that
            // stage.
            if (ledgerTable == null)
            {
                return 0;
            }

            message = StringTable.GetString2(-1717061197);

            foreach (DataRow dr in ledgerTable.Rows)
            {
                quantity = 0;
                // Only rows of the lot-tracked kind are checked; all other kinds pass.
                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
                {
                    quantity = BeepPlayer.ToInt(dr[StringTable.GetString2(-1716988109)]);
                    code = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]);
                    unit = BeepPlayer.ToText(dr[StringTable.GetString2(-1716729196)]);

                    // The sign of the difference picks the lot table: positive counts outgoingLots
                    // and negative counts incomingLots. A zero difference expects 0 lots and
                    // always matches.
                    if (quantity > 0)
                    {
                        lotCount = CountOutgoingLots(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]));
                    }
                    else if (quantity < 0)
                    {
                        lotCount = CountIncomingLots(BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]));
                    }
                    else
                    {
                        lotCount = 0;
                    }

                    // The comparison uses magnitude only, since lot rows are counted, not signed.
                    quantity = Math.Abs(quantity);

                    factor = priceCalculator.GetConversionFactor(code, unit, 1);

                    // Convert.ToInt32 rounds the factor to the nearest whole number, with halves
                    // going to the even one. For example, a difference of -3 with factor 12 needs
                    // 36 incoming lot rows for that key.
                    quantity *= Convert.ToInt32(factor);

                    // Each mismatching row appends its code and name to the message and increments
                    // mismatches.
                    if (quantity != lotCount)
                    {
                        message += StringTable.GetString2(-1716988913)
                            + code + StringTable.GetString2(-1716771662)
                            + BeepPlayer.ToText(dr[StringTable.GetString2(-1716748054)])
                            + StringTable.GetString2(-1717061262);

                        mismatches++;
                    }
                }
            }
            // The message is closed after the loop, so one dialog lists all mismatches together.
            message += StringTable.GetString2(-1717061255);

            if (mismatches > 0)
            {
                MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                result = 1;
            }
            else
            {
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Linear count of outgoingLots rows whose key field equals key. It returns 0 when none
        /// match.
        /// </summary>
        private int CountOutgoingLots(string key)
        {
            int count = 0;
            foreach (DataRow dr in outgoingLots.Rows)
            {
                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]).Equals(key))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Same count over incomingLots, used for rows with a negative difference.
        /// </summary>
        private int CountIncomingLots(string key)
        {
            int count = 0;
            foreach (DataRow dr in incomingLots.Rows)
            {
                if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]).Equals(key))
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Adds a posting for each lot row of key in the table matching the direction. Only rows
        /// whose status is the value LoadLedger writes for uncounted rows are posted. Rows LoadLots
        /// brought in carry another status, so lots already in the database are not posted again.
        /// </summary>
        private void PostLots(string key, string direction, ref QueryBuilder2 query)
        {
            string lotKey, lot;

            lot = string.Empty;

            string documentNo;

            lotKey = string.Empty;

            documentNo = GetDocumentNumber();

            // The positive-difference direction posts outgoing lots with the lot, code, price and
            // the warehouse.
            if (direction.Equals(StringTable.GetString2(-1716736956)))
            {
                foreach (DataRow dr in outgoingLots.Rows)
                {
                    if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        lotKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                        lot = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);
                        if (key.Equals(lotKey))
                        {
                            priceCalculator.PostOutgoingLot(lot, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), key, documentNo, documentType, Convert.ToString(warehouseCombo.EditValue), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]), ref query);
                        }
                    }
                }
            }
            else if (direction.Equals(StringTable.GetString2(-1716736228)))
            {
                // The negative-difference direction posts each incoming lot and then an internal
                // transfer that links it to the row's source key.
                foreach (DataRow dr in incomingLots.Rows)
                {
                    if (BeepPlayer.ToText(dr[StringTable.GetString2(-1716737392)]) == StringTable.GetString2(-1716734726))
                    {
                        lotKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                        lot = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);
                        if (key.Equals(lotKey))
                        {
                            priceCalculator.PostIncomingLot(lot, lotKey, documentNo, dateEdit.DateTime, documentType, warehouseCombo.EditValue.ToString(), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716729579)]), ref query);

                            priceCalculator.PostInternalTransfer(lot, BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), lotKey, BeepPlayer.ToText(dr[StringTable.GetString2(-1717118314)]), null, documentNo, documentType, StringTable.GetString2(-1716767603), ref query);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the inner query text from fixed fragments, localized alias entries and the filter
        /// clause repeated in every sub-select. The group and category conditions therefore apply
        /// at each level. Filter values are not embedded here: LoadLedger binds them as parameters.
        /// </summary>
        private string BuildBaseQuery()
        {
            return StringTable.GetString2(-1717490149) + BuildFilterClause() + StringTable.GetString2(-1717516141)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717515386)
                + BuildFilterClause() + StringTable.GetString2(-1717515500)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717515760)
                + BuildFilterClause() + StringTable.GetString2(-1717512794)
                + BuildFilterClause() + StringTable.GetString2(-1717492635)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717515760)
                + BuildFilterClause() + StringTable.GetString2(-1717512454)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717513746)
                + BuildFilterClause() + StringTable.GetString2(-1717513902)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717514170)
                + BuildFilterClause() + StringTable.GetString2(-1717513271)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717513552)
                + BuildFilterClause() + StringTable.GetString2(-1717513659)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717510911)
                + BuildFilterClause() + StringTable.GetString2(-1717511000)
                + BuildFilterClause() + StringTable.GetString2(-1717510316)
                + BuildFilterClause() + StringTable.GetString2(-1717510614)
                + BuildFilterClause() + StringTable.GetString2(-1717506969);
        }

        /// <summary>
        /// Adds the category condition and then the group condition, each only when its combo text
        /// is not blank after trimming. With both blank it returns an empty string, and no filter
        /// is applied.
        /// </summary>
        private string BuildFilterClause()
        {
            string filter = string.Empty;

            if (!categoryCombo.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716577383);
            }

            if (!groupCombo.Text.Trim().Equals(string.Empty))
            {
                filter += StringTable.GetString2(-1716870074);
            }

            return filter;
        }

        /// <summary>
        /// Wraps BuildBaseQuery in the outer query, adds the outer filter conditions, then the
        /// ORDER BY from the sort combo and the direction buttons.
        /// </summary>
        private string BuildLedgerQuery()
        {
            string sql = string.Empty;

            // Single quotes in the warehouse name are doubled before it is spliced into the SQL
            // literal. The warehouse is also bound as a parameter in LoadLedger.
            sql = StringTable.GetString2(-1717491563) + warehouseCombo.Text.Replace("'", "''") + StringTable.GetString2(-1717490908)
                + BuildBaseQuery() + StringTable.GetString2(-1717516141)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717511532)
                + BuildFilterClause() + StringTable.GetString2(-1717515500)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1717511642)
                + BuildFilterClause() + StringTable.GetString2(-1717492288)
                + BuildFilterClause() + StringTable.GetString2(-1717492635)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716777999)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570208)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717511642)
                + BuildFilterClause() + StringTable.GetString2(-1717513902)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717491860)
                + BuildFilterClause() + StringTable.GetString2(-1717512454)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716570596)) + StringTable.GetString2(-1717492013)
                + BuildFilterClause() + StringTable.GetString2(-1717513271)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780405)) + StringTable.GetString2(-1716766670)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780423)) + StringTable.GetString2(-1717492133)
                + BuildFilterClause() + StringTable.GetString2(-1717513659)
                + LocaleAliasTable.BuildAliasEntry(StringTable.GetString2(-1716780433)) + StringTable.GetString2(-1717493276)
                + BuildFilterClause() + StringTable.GetString2(-1717493361)
                + BuildFilterClause() + StringTable.GetString2(-1717493681)
                + BuildFilterClause() + StringTable.GetString2(-1717492967)
                + BuildFilterClause() + StringTable.GetString2(-1717491167);

            sql += StringTable.GetString2(-1717517211);

            // The outer filter repeats the same category-then-group rule as BuildFilterClause.
            if (!categoryCombo.Text.Trim().Equals(string.Empty))
            {
                sql += StringTable.GetString2(-1716577383);
            }

            if (!groupCombo.Text.Trim().Equals(string.Empty))
            {
                sql += StringTable.GetString2(-1716870074);
            }

            // Ascending appends only the column. Otherwise a descending suffix follows it.
            // OnAscendingChanged and OnDescendingChanged keep exactly one button checked.
            if (ascendingButton.Checked)
            {
                sql = sql + StringTable.GetString2(-1716850874) + MapSortColumn(sortCombo.Text);
            }
            else
            {
                sql = sql + StringTable.GetString2(-1716850874) + MapSortColumn(sortCombo.Text) + StringTable.GetString2(-1716738548);
            }

            return sql;
        }

        /// <summary>
        /// Delegates to LoadLedger; OnReloadClick is its only caller.
        /// </summary>
        private void ReloadLedger(string documentNo)
        {
            LoadLedger(documentNo);
        }

        /// <summary>
        /// Derives the day, month and prior-month bounds from dateEdit and runs the ledger query
        /// with them. It then rebuilds ledgerTable and, for lot-tracked rows, the lot tables. Rows
        /// without a stored counted value start with counted equal to opening and a zero
        /// difference. The previous selection is restored and the form returns to Browse.
        /// </summary>
        private void LoadLedger(string documentNo)
        {
            // Both maps are cleared before any early return, so a failed load also discards the
            // saved differences.
            originalDifferences.Clear();
            savedDifferences.Clear();

            DataRow dr;

            string key;
            int year;
            DataTable data;
            string kind;
            decimal difference;
            int rowNo, previousMonth, previousYear;
            string sql = string.Empty;

            key = string.Empty;
            kind = string.Empty;

            difference = 0;

            rowNo = 0;

            int month = 0;

            year = 0;

            previousMonth = 0;

            previousYear = 0;

            // The time part of dateEdit is dropped; dayStart is midnight of the chosen day.
            DateTime dayStart = new DateTime(dateEdit.DateTime.Year, dateEdit.DateTime.Month, dateEdit.DateTime.Day);
            // dayEnd is the last second of the chosen day, one day minus one second after
            // dayStart.
            DateTime dayEnd = dayStart.AddDays(1).AddSeconds(-1);
            DateTime periodStart, periodEnd;
            // First day of the chosen month. One second later it becomes the base for periodEnd.
            DateTime monthStart = new DateTime(dayEnd.Year, dayEnd.Month, 1);

            month = dayEnd.Month;
            year = dayEnd.Year;

            // January wraps to month 12 of the year before; other months keep the year and
            // subtract one. For example, a date in March gives previousMonth 2 with the same year.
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

            // In the configured end year or start year, the EndMonth or OpeningMonth setting is passed
            // as the month argument of DateTime. A value outside 1 to 12 throws
            // ArgumentOutOfRangeException.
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

            // periodEnd is the last second of the month before the chosen one. For a date in
            // March, that is the last day of February at 23:59:59.
            DateTime lastDayOfLastMonth = monthStart.AddDays(-1);
            periodEnd = new DateTime(lastDayOfLastMonth.Year, lastDayOfLastMonth.Month, lastDayOfLastMonth.Day, 23, 59, 59);

            // The label shows dayEnd as its default string, including the 23:59:59 time.
            periodLabel.Text = StringTable.GetString2(-1717517245) + dayEnd.ToString();

            // An empty warehouse stops the load after the dates and label are set but before any
            // rows are cleared.
            if (warehouseCombo.Text.ToString().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.GetString2(-1717517267), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                warehouseCombo.Focus();
                return;
            }

            int selectedRow;

            selectedRow = -1;
            try
            {
                // Throws when nothing is selected. The catch leaves selectedRow at -1, so no row
                // is reselected afterwards.
                selectedRow = ledgerView.GetSelectedRows()[0];
            }
            catch (Exception)
            {
            }

            // The old rows are cleared before the query runs. If Fill fails, the grid is left
            // empty and filterChanged keeps its value.
            ledgerTable.Rows.Clear();

            sql = BuildLedgerQuery();

            // Parameters follow the Prepare call that sets up the text, and Fill runs last; any
            // new parameter must be added between them.
            dataAccess.Prepare(sql);
            dataAccess.AddParameter(StringTable.GetString2(-1717204219), periodStart);
            dataAccess.AddParameter(StringTable.GetString2(-1717204236), periodEnd);
            dataAccess.AddParameter(StringTable.GetString2(-1716755217), monthStart);
            dataAccess.AddParameter(StringTable.GetString2(-1716774203), dayEnd);
            dataAccess.AddParameter(StringTable.GetString2(-1717517300), dayStart);
            dataAccess.AddParameter(StringTable.GetString2(-1717516293), previousMonth);
            dataAccess.AddParameter(StringTable.GetString2(-1717516307), previousYear);
            dataAccess.AddParameter(StringTable.GetString2(-1716584910), groupCombo.EditValue);
            dataAccess.AddParameter(StringTable.GetString2(-1716584923), categoryCombo.Text);
            dataAccess.AddParameter(StringTable.GetString2(-1716780076), warehouseCombo.Text);

            data = null;
            // On a failed Fill the method returns before the lot tables are reset, so lot rows
            // from the previous load remain.
            if (dataAccess.Fill(tableName, ref data, true) > 0)
            {
                return;
            }

            // The lot and pending tables are rebuilt before the row loop, because LoadLots appends
            // to outgoingLots and incomingLots without clearing them.
            CreateLotTables();
            CreatePendingLotTable();
            CreateLedgerTable();
            // Reloads the pending lots for the current warehouse into the fresh table.
            LoadPendingLots(key);

            if (data != null)
            {
                foreach (DataRow source in data.Rows)
                {
                    rowNo++;

                    dr = ledgerTable.NewRow();

                    string code = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                    string secondaryCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716729418)]);

                    // The composed key is the day, code and warehouse joined by a separator
                    // string, so one item on one day in one warehouse yields one key.
                    key = dayStart.ToString(StringTable.GetString2(-1716988898)) + StringTable.GetString2(-1716780676) + code + StringTable.GetString2(-1716780676) + warehouseCombo.Text;

                    kind = BeepPlayer.ToText(source[StringTable.GetString2(-1716596438)]);

                    // The source's own key is preferred. The composed key fills in only when that
                    // source value is empty.
                    if (BeepPlayer.ToText(source[StringTable.GetString2(-1716732746)]).Equals(string.Empty))
                    {
                        dr[StringTable.GetString2(-1716777419)] = key;
                    }
                    else
                    {
                        dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716732746)]);
                    }

                    // rowNo counts rows from 1 in query order and fills the row number column.
                    dr[StringTable.GetString2(-1716760493)] = rowNo;

                    dr[StringTable.GetString2(-1716606064)] = kind;
                    dr[StringTable.GetString2(-1716729436)] = code;
                    dr[StringTable.GetString2(-1716729418)] = secondaryCode;

                    dr[StringTable.GetString2(-1716776633)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716776633)]);

                    dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716748054)]);
                    dr[StringTable.GetString2(-1716729205)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729205)]);
                    dr[StringTable.GetString2(-1716764765)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716764765)]);

                    dr[StringTable.GetString2(-1716708561)] = warehouseCombo.Text;

                    dr[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729196)]);
                    dr[StringTable.GetString2(-1716729315)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716726311)]);

                    dr[StringTable.GetString2(-1717532139)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716844100)]);
                    dr[StringTable.GetString2(-1717219705)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716737810)]);
                    dr[StringTable.GetString2(-1717219689)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716737838)]);

                    // No stored counted value: opening fills both opening and counted, both
                    // differences are 0, the status is the value SaveLedger inserts, and the row
                    // date is the chosen day.
                    if (source[StringTable.GetString2(-1716988094)] == DBNull.Value)
                    {
                        dr[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988077)]);
                        dr[StringTable.GetString2(-1716988094)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988077)]);
                        dr[StringTable.GetString2(-1716988109)] = 0;
                        dr[StringTable.GetString2(-1717529097)] = 0;

                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);

                        difference = 0;

                        dr[StringTable.GetString2(-1716777468)] = dayStart;
                    }
                    else
                    {
                        // A stored count is copied as read. The saved-difference field takes the
                        // same stored difference, which SaveLedger later reverses through
                        // UpdateStockPair. The status is the value that OnShowingEditor locks and
                        // OnCustomDrawCell shades.
                        dr[StringTable.GetString2(-1716988077)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988077)]);
                        dr[StringTable.GetString2(-1716988094)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988094)]);
                        dr[StringTable.GetString2(-1716988109)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988109)]);
                        dr[StringTable.GetString2(-1717529097)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988109)]);

                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);

                        difference = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716988109)]);
                        dr[StringTable.GetString2(-1716777468)] = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716777468)]);
                    }

                    ledgerTable.Rows.Add(dr);

                    // Only lot-tracked rows with a nonzero stored difference load their existing
                    // lots, from the direction that matches the sign. LoadLots is passed the
                    // composed key built above.
                    if (kind.Equals(StringTable.GetString2(-1716767659)))
                    {
                        if (difference > 0)
                        {
                            LoadLots(key, StringTable.GetString2(-1716736956));
                        }
                        else if (difference < 0)
                        {
                            LoadLots(key, StringTable.GetString2(-1716736228));
                        }
                    }

                    // Dictionary.Add throws ArgumentException on a key already seen in this load;
                    // nothing here catches it.
                    originalDifferences.Add(dr[StringTable.GetString2(-1716777419)].ToString(), difference);
                }
            }

            // A finished load matches the current filters, so save, print and export are allowed
            // again.
            filterChanged = false;

            // Row multi-select is set before rebinding, and then the earlier selection is restored
            // by handle.
            ledgerView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            ledgerView.OptionsSelection.MultiSelect = true;

            ledgerGrid.DataSource = ledgerTable;

            ledgerView.ClearSelection();
            // The handle is reused as is. If the new result is shorter, it may point at a
            // different row or at none.
            ledgerView.SelectRow(selectedRow);
            editMode = BeepPlayer.EditMode.Browse;
            ApplyEditMode();

            data = null;
        }

        /// <summary>
        /// Runs the pending-lot query for warehouseCombo.Text and copies code, lot and price per
        /// row into a fresh pendingLots table. Every copied row gets the stored status. A failed
        /// Fill returns before the table is rebuilt, so the previous pendingLots stays.
        /// </summary>
        private void LoadPendingLots(string key)
        {
            dataAccess.Prepare(StringTable.GetString2(-1717069670));

            dataAccess.AddParameter(StringTable.GetString2(-1717024364), warehouseCombo.Text);

            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return;
            }

            // The table is rebuilt only after a successful Fill, which is why the rebuild sits
            // here rather than first.
            CreatePendingLotTable();

            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = pendingLots.NewRow();

                    row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716777419)]);
                    row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                    row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729436)]);
                    row[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1717147871)]);
                    row[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1716729579)]);

                    pendingLots.Rows.Add(row);
                }
            }

            table = null;
        }

        /// <summary>
        /// Appends the lots already stored for key and documentType to outgoingLots
        /// (positive-difference direction) or incomingLots (negative-difference direction). Any
        /// other direction value loads nothing. Rows get the stored status, so PostLots skips them
        /// on save.
        /// </summary>
        private void LoadLots(string key, string direction)
        {
            string sql;

            if (direction.Equals(StringTable.GetString2(-1716736956)))
            {
                sql = StringTable.GetString2(-1717516321);

                dataAccess.Prepare(sql);

                dataAccess.AddParameter(StringTable.GetString2(-1716572510), key);
                dataAccess.AddParameter(StringTable.GetString2(-1717074708), documentType);

                DataTable dt = null;
                if (dataAccess.Fill(StringTable.GetString2(-1716596438), ref dt, true) > 0)
                {
                    return;
                }

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = outgoingLots.NewRow();

                        dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                        // This status marks the lot as coming from the database. PostLots posts
                        // only rows of the other status.
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                        dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                        dr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717147871)]);
                        dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);

                        outgoingLots.Rows.Add(dr);
                    }
                }
            }
            else if (direction.Equals(StringTable.GetString2(-1716736228)))
            {
                sql = StringTable.GetString2(-1717516422);

                dataAccess.Prepare(sql);

                dataAccess.AddParameter(StringTable.GetString2(-1716572510), key);
                dataAccess.AddParameter(StringTable.GetString2(-1717074708), documentType);

                DataTable dt = null;
                if (dataAccess.Fill(StringTable.GetString2(-1716596438), ref dt, true) > 0)
                {
                    return;
                }

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = incomingLots.NewRow();

                        dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                        dr[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                        dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                        dr[StringTable.GetString2(-1717147871)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717147871)]);
                        dr[StringTable.GetString2(-1717070241)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1717070241)]);
                        dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729579)]);

                        incomingLots.Rows.Add(dr);
                    }
                }
            }
        }

        /// <summary>
        /// Captures the document number before resetting, optionally asks for confirmation, and
        /// resets the form unless it is in New mode. It then reloads. ResetForm puts the date back
        /// to today, and LoadLedger reads the date from dateEdit.
        /// </summary>
        private void RefreshLedger(bool confirm)
        {
            string s = GetDocumentNumber();

            BeepPlayer.SetProgress(0);

            if (confirm && MessageBox.Show(string.Format(StringTable.GetString2(-1717489708), s),
                AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Browse, Edit and Query all reset the form and return to Browse. New mode skips the
            // reset and keeps its controls.
            if (editMode == BeepPlayer.EditMode.Browse)
            {
                editMode = BeepPlayer.EditMode.Browse;
                ApplyEditMode();
                ResetForm();
            }
            else if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.Query)
            {
                editMode = BeepPlayer.EditMode.Browse;
                ApplyEditMode();
                ResetForm();
            }

            LoadLedger(s);
        }

        /// <summary>
        /// Wraps SaveLedger in the wait indicator and clears the status afterwards, whatever the
        /// save returned.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            BeepPlayer.BeginWait();

            SaveLedger();

            BeepPlayer.ClearStatus();
        }

        /// <summary>
        /// Clears the difference maps and then refreshes with a confirmation prompt; answering No
        /// returns without resetting anything.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            originalDifferences.Clear();
            savedDifferences.Clear();

            BeepPlayer.BeginWait();

            RefreshLedger(true);

            BeepPlayer.ClearStatus();
        }

        /// <summary>
        /// Clears the difference maps before Close. OnFormClosing can still cancel the close
        /// afterwards.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            originalDifferences.Clear();
            savedDifferences.Clear();

            Close();
        }

        /// <summary>
        /// Looks up the lot rows stored for key. For each, it adds two RemoveLotEntry calls to
        /// query: one keyed by lot plus the lot row's key, and one by lot plus its source key. A
        /// failed Fill adds nothing.
        /// </summary>
        private void RemoveLotEntries(string key, ref QueryBuilder2 query)
        {
            string lot = string.Empty;

            dataAccess.Prepare(StringTable.GetString2(-1717516639));

            dataAccess.AddParameter(StringTable.GetString2(-1717541709), key);

            DataTable table = null;
            if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
            {
                return;
            }

            foreach (DataRow dr in table.Rows)
            {
                lot = BeepPlayer.ToText(dr[StringTable.GetString2(-1717147871)]);

                string lotKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1716777419)]);
                string sourceKey = BeepPlayer.ToText(dr[StringTable.GetString2(-1717118314)]);

                // Both calls join the lot and a key with the same separator used for ledger keys,
                // so each lot is removed under both of the keys it is linked to.
                priceCalculator.RemoveLotEntry(lot + StringTable.GetString2(-1716780676) + lotKey, BeepPlayer.ToText(dr[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), ref query);
                priceCalculator.RemoveLotEntry(lot + StringTable.GetString2(-1716780676) + sourceKey, BeepPlayer.ToText(dr[StringTable.GetString2(-1716777434)]), BeepPlayer.ToText(dr[StringTable.GetString2(-1716729436)]), ref query);
            }
        }

        /// <summary>
        /// Deletes the selected ledger row after several checks. It reverses the row's stock change
        /// and cancels its lots and postings in one batch, then rebuilds the journal for the
        /// document in a second batch. A row that is refused or cancelled at any step leaves the
        /// database untouched.
        /// </summary>
        private void OnDeleteClick(object sender, EventArgs e)
        {
            int rowHandle = -1;

            string key, code, documentNo;

            documentNo = string.Empty;

            key = string.Empty;
            code = string.Empty;

            QueryBuilder2 query;

            decimal difference, quantity;

            string kind = string.Empty;

            string note, unit;

            decimal lotCount, savedDifference;

            int result;

            savedDifference = 0;

            note = string.Empty;

            unit = string.Empty;

            // Throws when nothing is selected, and the catch simply returns.
            try
            {
                rowHandle = ledgerView.GetSelectedRows()[0];
            }
            catch (Exception)
            {
                return;
            }

            code = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            key = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            documentNo = GetDocumentNumber();
            ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            kind = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();

            difference = Convert.ToDecimal(ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109)));
            savedDifference = Convert.ToDecimal(ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717529097)));

            unit = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
            note = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716776633)).ToString();

            // A row with an empty code has nothing to delete.
            if (code.Equals(""))
            {
                return;
            }

            // A lot-tracked row with a positive difference is refused when GetDocumentStatus
            // returns 2, with a message naming the code.
            if (kind.Equals(StringTable.GetString2(-1716767659)) && difference > 0)
            {
                if (priceCalculator.GetDocumentStatus(documentNo, code, key, documentType) == 2)
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717075723), code),
                        AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }
            }

            quantity = 0;
            lotCount = 0;

            // Same lot arithmetic as ValidateLotCounts. For example, a difference of -3 with
            // factor 12 compares 36 against the incoming lot count for the key.
            if (kind.Equals(StringTable.GetString2(-1716767659)))
            {
                quantity = difference;

                string itemCode = code;
                string itemUnit = unit;

                if (quantity > 0)
                {
                    lotCount = CountOutgoingLots(key);
                }
                else if (quantity < 0)
                {
                    lotCount = CountIncomingLots(key);
                }
                else
                {
                    lotCount = 0;
                }

                quantity = Math.Abs(quantity);

                decimal factor = priceCalculator.GetConversionFactor(itemCode, itemUnit, 1);

                quantity *= Convert.ToInt32(factor);

                // Deletion is refused when the lot count equals the scaled quantity.
                if (quantity == lotCount)
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1717516703), code),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }
            }

            // Only positive differences consult the period lock, and any nonzero result stops the
            // delete silently.
            if (difference > 0 && priceCalculator.CheckPeriodLock(string.Empty, documentNo, documentType, string.Empty) != 0)
            {
                return;
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1717489798), code),
                AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                query = new QueryBuilder2();

                string message = string.Empty;

                // For lot-tracked rows, the local lot rows for the key are removed first and the
                // matching cancellation is added to the batch: outgoing for positive, incoming for
                // negative.
                if (kind.Equals(StringTable.GetString2(-1716767659)))
                {
                    if (difference > 0)
                    {
                        DataValidationHelpers.DeleteRowsWithValueAlt(outgoingLots, key);

                        priceCalculator.CancelOutgoing(documentNo, code, key, documentType, ref query);
                    }
                    else if (difference < 0)
                    {
                        DataValidationHelpers.DeleteRowsWithValueAlt(incomingLots, key);

                        priceCalculator.CancelIncoming(documentNo, key, documentType, StringTable.GetString2(-1716767659), ref query);
                    }
                }

                // Passing the negated saved difference reverses the stored stock change. For
                // example, a saved difference of 5 posts -5.
                priceCalculator.UpdateStock(code, warehouseCombo.Text, unit, (-1) * savedDifference, 1, note, false, ref query);

                // A positive difference deletes the posting for the document. A negative one
                // removes the lot entries linked to the key and then the entry under the key
                // itself.
                if (difference > 0)
                {
                    priceCalculator.DeletePosting(string.Empty, documentNo, documentType, PriceCalculator2.PostingKind.Reversal, ref query);
                }
                else if (difference < 0)
                {
                    RemoveLotEntries(key, ref query);
                    priceCalculator.RemoveLotEntry(key, documentNo, code, ref query);
                }

                // The ledger row itself is deleted last in the batch, matched on its key field.
                query.BeginStatement(QueryBuilder2.QueryMode.Delete, tableName);

                query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), key, string.Empty);

                query.AddToBatch();

                result = query.ExecuteBatch(out message);

                query = null;

                // As in SaveLedger, journal lines are rebuilt only after the delete batch has run,
                // because AddJournalEntries reads the remaining postings from the database.
                if (result == 0)
                {
                    query = new QueryBuilder2();

                    string journalNote = StringTable.GetString2(-1717490381) + documentNo;

                    lookupBinder.WriteSimpleAuditRecord(documentNo + StringTable.GetString2(-1716736956), ref query);
                    AddJournalEntries(ref query, journalNote, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716736956), dateEdit.DateTime);

                    lookupBinder.WriteSimpleAuditRecord(documentNo + StringTable.GetString2(-1716736228), ref query);
                    AddJournalEntries(ref query, journalNote, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716736228), dateEdit.DateTime);

                    result = query.ExecuteBatch(out message);

                    query = null;

                    journalLineNo = 0;
                }

                if (result == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction.StockCount, documentType, StringTable.GetString2(-1717489844), string.Empty, key, EmptyMarker.AuditSeverity.Delete, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion);

                    // Reloading shows the row as the query now returns it, so it may reappear
                    // without a stored count.
                    LoadLedger(documentNo);
                }
                else
                {
                    ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717489873)), message);
                }
            }
        }

        /// <summary>
        /// Opens the lot editor that matches the sign of the selected row's difference:
        /// CodeEntryForm for positive and ItemEditorForm for negative. When the row's lots already
        /// cover the difference, the editor opens in a limited state. Any accepted change marks the
        /// form as edited.
        /// </summary>
        private void OnDetailClick(object sender, EventArgs e)
        {
            int rowHandle = -1;

            string code = string.Empty;

            decimal quantity;

            string key, unit, status;

            string kind = string.Empty;
            key = string.Empty;

            unit = string.Empty;
            status = string.Empty;

            decimal lotCount;

            decimal difference;

            difference = 0;

            decimal factor, price;
            factor = 0;
            price = 0;

            bool fullyCounted = false;

            // Each value is read in turn. A failure leaves the rest at their defaults, for example
            // an empty code, which the next check reports.
            try
            {
                rowHandle = ledgerView.GetSelectedRows()[0];

                code = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                key = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
                unit = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729196)).ToString();
                kind = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
                difference = (decimal)ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716988109));
                status = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
                price = (decimal)ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579));
            }
            catch (Exception)
            {
            }

            if (code.Equals(string.Empty))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717075810)),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rows of this kind are refused with a message before any lot logic runs.
            if (kind.Equals(StringTable.GetString2(-1716767579)))
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1717075869)),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            quantity = 0;
            lotCount = 0;

            // fullyCounted becomes true when the lot rows for the key already match the scaled
            // difference, using the same arithmetic as ValidateLotCounts.
            if (kind.Equals(StringTable.GetString2(-1716767659)))
            {
                quantity = difference;

                string itemCode = code;
                string itemUnit = unit;

                if (quantity > 0)
                {
                    lotCount = CountOutgoingLots(key);
                }
                else if (quantity < 0)
                {
                    lotCount = CountIncomingLots(key);
                }
                else
                {
                    lotCount = 0;
                }

                quantity = Math.Abs(quantity);

                decimal conversion = priceCalculator.GetConversionFactor(itemCode, itemUnit, 1);

                quantity *= Convert.ToInt32(conversion);

                if (quantity == lotCount)
                {
                    fullyCounted = true;
                }
            }

            // For a positive difference, the factor is scaled by the difference and the price goes
            // through MultiplyRate with the unit price before CodeEntryForm receives outgoingLots.
            if (difference > 0)
            {
                factor = priceCalculator.GetConversionFactor(code, unit, difference);

                decimal unitPrice = priceCalculator.GetUnitPrice(code, unit);

                decimal value = priceCalculator.MultiplyRate(price, unitPrice);

                CodeEntryForm codeForm = new CodeEntryForm(code, key, null, factor, documentType, status, value, outgoingLots);

                // Only rows with a stored count get a restricted state: the browsing state while
                // lots are short and the selected state once they match. Other rows open
                // unrestricted.
                if (status.Equals(StringTable.GetString2(-1716734090)))
                {
                    if (fullyCounted.Equals(false))
                    {
                        codeForm.ShowBrowsingState();
                    }
                    else
                    {
                        codeForm.ShowSelectedState();
                    }
                }

                codeForm.ShowDialog();

                // MarkEdited runs only when the dialog reports changes. Closing it without changes
                // keeps the current mode.
                if (codeForm.HasChanges())
                {
                    MarkEdited();
                }
            }
            else if (difference < 0)
            {
                // For a negative difference, the factor uses the absolute difference.
                // ItemEditorForm receives both incomingLots and pendingLots, and it is titled with
                // the branch text.
                factor = priceCalculator.GetConversionFactor(code, unit, Math.Abs(difference));

                ItemEditorForm itemForm = new ItemEditorForm(code, key, null, GetDocumentNumber(), factor, documentType, status, incomingLots, pendingLots);
                itemForm.SetCustomTitle(branchEdit.Text);

                // The same restriction rule as above applies, with DisableButtons while lots are
                // short and DisableAllButtons once they match.
                if (status.Equals(StringTable.GetString2(-1716734090)))
                {
                    if (fullyCounted.Equals(false))
                    {
                        itemForm.DisableButtons();
                    }
                    else
                    {
                        itemForm.DisableAllButtons();
                    }
                }

                itemForm.ShowDialog();

                if (itemForm.IsAccepted())
                {
                    MarkEdited();
                }
            }
            else
            {
                // A zero difference has no lot direction, so only a message is shown.
                MessageBox.Show(string.Format(StringTable.GetString2(-1717517907)),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
        }

        /// <summary>
        /// Enables the detail button only for a selected row of the lot-tracked kind. It also
        /// flushes any pending cell changes into RecalculateTotal before the new selection is
        /// handled.
        /// </summary>
        private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int rowHandle = -1;

            string code = string.Empty;
            string kind = string.Empty;

            try
            {
                rowHandle = ledgerView.GetSelectedRows()[0];
                if (rowHandle >= 0)
                {
                    code = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                    kind = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
                }
            }
            catch (Exception)
            {
            }

            // Pending cell edits are totalled on the first selection change after them, even when
            // the new selection is empty.
            if (cellsChanged == true)
            {
                RecalculateTotal();
                cellsChanged = false;
            }

            if (code.Equals(string.Empty))
            {
                detailButton.Enabled = false;
                return;
            }
            else if (kind.Equals(StringTable.GetString2(-1716767659)))
            {
                detailButton.Enabled = true;
            }
            else
            {
                detailButton.Enabled = false;
            }

            // Item codes stay read-only on existing rows; OnFocusedRowChanged reopens them only on
            // the new-item row.
            itemCodeColumn.OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Handles counted-quantity edits: it recomputes the difference and amount and marks stored
        /// rows as changed. Lot rows made stale by a sign change are dropped. SetRowCellValue
        /// raises this event again for the amount, difference and status fields, and those calls
        /// match no branch, so they only reach MarkEdited.
        /// </summary>
        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            itemCodeColumn.OptionsColumn.AllowEdit = false;

            decimal opening, previousDifference;
            decimal difference;

            string status, key;

            object value = e.Value;

            decimal amount;

            opening = 0;
            previousDifference = 0;
            difference = 0;

            status = string.Empty;

            key = string.Empty;
            amount = 0;

            try
            {
                status = ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
            }
            catch (Exception)
            {
            }

            if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
            {
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716988094)))
            {
                try
                {
                    // A value that cannot convert throws, and the catch leaves the row as it was
                    // before the edit.
                    decimal counted = Convert.ToDecimal(value);

                    key = ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)).ToString();
                    previousDifference = Convert.ToDecimal(ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109)));
                    opening = Convert.ToDecimal(ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988077)));

                    // The difference is always counted minus opening. For example, opening 10 and
                    // counted 7 give -3.
                    difference = counted - opening;

                    // The amount uses the absolute difference times the price. For example, a
                    // price of 2.5 and a difference of -3 give 7.5.
                    amount = Convert.ToDecimal(ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729315))) * Math.Abs(difference);

                    ledgerView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716713094), amount);

                    ledgerView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716988109), difference);

                    // Rows already carrying the insert status keep it. Any other row gets the
                    // status that SaveLedger turns into an update.
                    if (!status.Equals(StringTable.GetString2(-1716734726)))
                    {
                        ledgerView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                    }

                    string kind = ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)).ToString();

                    // For lot-tracked rows, a change of sign drops the lot rows of the old
                    // direction. For example, -2 becoming +1 removes the key's incoming lots, and
                    // +4 becoming 0 removes its outgoing lots.
                    if (kind.Equals(StringTable.GetString2(-1716767659)))
                    {
                        if (previousDifference < 0)
                        {
                            if (difference >= 0)
                            {
                                DataValidationHelpers.DeleteRowsWithValueAlt(incomingLots, key);
                            }
                        }
                        else if (previousDifference > 0)
                        {
                            if (difference <= 0)
                            {
                                DataValidationHelpers.DeleteRowsWithValueAlt(outgoingLots, key);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716708561)))
            {
                // An edit to the warehouse field also marks a stored row for update.
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    ledgerView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }

            // Every handled change, including re-raised ones, sets cellsChanged so the total is
            // recomputed later.
            MarkEdited();
            cellsChanged = true;
        }

        /// <summary>
        /// Rejects rows with an empty code and reopens the item code for editing on the new-item
        /// row. OnInvalidRowException then suppresses the grid's own error dialog for the rejected
        /// row.
        /// </summary>
        private void OnValidateRow(object sender, ValidateRowEventArgs e)
        {
            decimal quantity;

            quantity = 0;

            string kind = string.Empty;
            string code = string.Empty;

            try
            {
                kind = Convert.ToString(ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
                code = Convert.ToString(ledgerView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            }
            catch (Exception)
            {
            }

            // The key string is sent to the focused control before the row is marked invalid.
            if (code.Equals(string.Empty))
            {
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.Valid = false;
            }

            if (kind.Equals(StringTable.GetString2(-1716767659)))
            {
                quantity = Math.Floor(quantity);
            }

            UpdateDateHighlight(true);

            // A negative handle is the grid's new-item row, the only row whose code may be typed.
            if (e.RowHandle < 0)
            {
                itemCodeColumn.OptionsColumn.AllowEdit = true;
            }
        }

        private void OnShownEditor(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels editing of the counted field for rows with the stored-count status, so rows
        /// loaded with a saved count cannot be recounted in the grid.
        /// </summary>
        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
            GridView gv = (GridView)sender;

            if (gv.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716988094)))
            {
                string status = string.Empty;

                try
                {
                    status = ledgerView.GetRowCellValue(gv.FocusedRowHandle, StringTable.GetString2(-1716737392)).ToString();
                }
                catch (Exception)
                {
                }

                if (status.Equals(StringTable.GetString2(-1716734090)))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Reads the unit column of a row through the view; Convert.ToString turns a null cell into
        /// an empty string.
        /// </summary>
        private string GetUnit(GridView view, int rowHandle)
        {
            GridColumn column = view.Columns[StringTable.GetString2(-1716729196)];

            return Convert.ToString(view.GetRowCellValue(rowHandle, column));
        }

        /// <summary>
        /// Runs on the one-second clockTimer and shows the current time in clockEdit.
        /// </summary>
        private void OnClockTick(object sender, EventArgs e)
        {
            clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
        }

        /// <summary>
        /// Blocks closing while lot counts mismatch. With unsaved work, it asks first: Yes saves
        /// and keeps the form open, Cancel keeps it open, and No discards through a reset and
        /// reload before the form closes.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // This check runs in every mode, including Browse, so lots left short always keep the
            // form open.
            if (ValidateLotCounts() == 1)
            {
                e.Cancel = true;
                return;
            }

            if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
            {
                DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981),
                    AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // The close is cancelled after saving, so the user sees SaveLedger's result and
                // must close again.
                if (answer == DialogResult.Yes)
                {
                    SaveLedger();
                    e.Cancel = true;
                    return;
                }
                else if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else if (answer == DialogResult.No)
                {
                    // RefreshLedger(false) skips its confirmation because the user has just
                    // answered.
                    RefreshLedger(false);
                }
            }

            BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
        }

        /// <summary>
        /// Copies the grid rows into reportData without the key, status, kind, price and amount
        /// columns. It adds a one-row header table with company details, the dated title and the
        /// group and category lines. Both tables replace whatever an earlier report left in
        /// reportData.
        /// </summary>
        private void PrepareReportData()
        {
            if (ledgerTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            DataTable table = null;

            // The copy is modified so that removing columns does not touch the bound ledgerTable.
            table = ledgerTable.Copy();
            table.TableName = StringTable.GetString2(-1717518052);

            table.Columns.Remove(StringTable.GetString2(-1716777419));
            table.Columns.Remove(StringTable.GetString2(-1716737392));
            table.Columns.Remove(StringTable.GetString2(-1716606064));
            table.Columns.Remove(StringTable.GetString2(-1716729315));
            table.Columns.Remove(StringTable.GetString2(-1716713094));

            // The DataSet is cleared first because the table names are fixed and Add would reject
            // a second table with the same name.
            reportData.Tables.Clear();
            reportData.Tables.Add(table);

            ReportRowTable header = new ReportRowTable();

            // The title comes from Settings2 when IsHighlighted is set, otherwise from the
            // settings store.
            if (Settings2.IsHighlighted)
            {
                header.SetValue(StringTable.GetString2(-1716755302), Settings2.CompanyTitle);
            }
            else
            {
                header.SetValue(StringTable.GetString2(-1716755302), SettingsStore.GetSetting(StringTable.GetString2(-1716755339)));
            }

            // With UseCompanyInfo, three company fields come from Settings2. Otherwise four fields
            // are read from the settings store, including one the Settings2 branch does not set.
            if (Settings2.UseCompanyInfo)
            {
                header.SetValue(StringTable.GetString2(-1716755354), Settings2.CompanyName);
                header.SetValue(StringTable.GetString2(-1716755352), Settings2.CompanyAddress);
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

            string title = StringTable.GetString2(-1716755285) + dateEdit.DateTime.ToString(StringTable.GetString2(-1716904519));
            string line = string.Empty;

            header.SetValue(StringTable.GetString2(-1716754485), title);

            line = StringTable.GetString2(-1717204354) + groupCombo.Text;

            header.SetValue(StringTable.GetString2(-1716733936), line);

            line = StringTable.GetString2(-1717518069) + categoryCombo.Text;

            header.SetValue(StringTable.GetString2(-1716733938), line);

            // GetTable turns the collected header values into the second table of reportData.
            table = header.GetTable();
            reportData.Tables.Add(table);

            table = null;
        }

        /// <summary>
        /// Refuses an empty grid or stale filters, then previews the report file under the startup
        /// path with the prepared data.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            if (ledgerTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            if (filterChanged)
            {
                MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                loadButton.Focus();
                return;
            }

            PrepareReportData();

            string reportName = StringTable.GetString2(-1717518082);

            ReportActions.PreviewReport(Application.StartupPath + StringTable.GetString2(-1716733029) + reportName + Settings2.ReportFileExtension, reportData);
        }

        /// <summary>
        /// Same checks and data as printing, but the report file is opened in the report form
        /// instead of previewed.
        /// </summary>
        private void OnReportClick(object sender, EventArgs e)
        {
            if (ledgerTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            if (filterChanged)
            {
                MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                loadButton.Focus();
                return;
            }

            PrepareReportData();

            string reportName = StringTable.GetString2(-1717518082);

            ReportActions.OpenReportForm(Application.StartupPath + StringTable.GetString2(-1716733029) + reportName + Settings2.ReportFileExtension, reportData);
        }

        /// <summary>
        /// Marks the form as edited on any change of the editor it is attached to.
        /// </summary>
        private void OnEditorChanged(object sender, EventArgs e)
        {
            MarkEdited();
        }

        private void OnEditorChanged2(object sender, EventArgs e)
        {
            MarkEdited();
        }

        /// <summary>
        /// Form-level shortcuts. Enter forwards a key string; F11 saves and F12 refreshes when
        /// their buttons are enabled; Ctrl+P prints and Ctrl+End closes. Page Down switches focus
        /// between the grid and the delete button, and Page Up goes to the date.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            // Enter is forwarded before the switch and is not marked handled, so the forwarded key
            // and Enter both proceed.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send(StringTable.GetString2(-1716776417));
            }

            switch (e.KeyCode)
            {
                // F11 and F12 are marked handled even when their button is disabled, so the key
                // goes no further.
                case Keys.F11:
                    {
                        e.Handled = true;

                        if (saveButton.Enabled)
                        {
                            OnSaveClick(null, null);
                        }

                        break;
                    }
                case Keys.F12:
                    {
                        e.Handled = true;

                        if (refreshButton.Enabled)
                        {
                            OnRefreshClick(null, null);
                        }

                        break;
                    }

                // P alone is ignored; only Ctrl+P with printing enabled prints.
                case Keys.P:
                    {
                        if (e.Control && printButton.Enabled)
                        {
                            OnPrintClick(null, null);
                        }

                        break;
                    }

                case Keys.End:
                    {
                        if (e.Control)
                        {
                            OnCloseClick(null, null);
                        }
                        break;
                    }

                // Keys.Next is Page Down. It focuses the grid first, and a second press moves on
                // to the delete button.
                case Keys.Next:
                    {
                        if (!ledgerGrid.Focused)
                        {
                            ledgerGrid.Focus();
                        }
                        else
                        {
                            deleteButton.Focus();
                        }

                        break;
                    }

                // Keys.Prior is Page Up, which always returns focus to the date editor.
                case Keys.Prior:
                    {
                        dateEdit.Focus();

                        break;
                    }
            }
        }

        /// <summary>
        /// Delete in the grid deletes the selected row; every other key goes to the form shortcuts.
        /// </summary>
        private void OnGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                OnDeleteClick(null, null);
            }
            else
            {
                OnFormKeyDown(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is turned off while the grid has focus because OnGridKeyDown already forwards
        /// keys to OnFormKeyDown. With preview on, each shortcut would run twice.
        /// </summary>
        private void OnGridEnter(object sender, EventArgs e)
        {
            KeyPreview = false;

            BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
        }

        /// <summary>
        /// Restores form-level key handling and totals any cell edits left pending when focus
        /// leaves the grid.
        /// </summary>
        private void OnGridLeave(object sender, EventArgs e)
        {
            KeyPreview = true;

            if (cellsChanged == true)
            {
                RecalculateTotal();
                cellsChanged = false;
            }
        }

        private void OnFieldEnter52(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText52);
        }

        private void OnFieldEnter53(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText53);
        }

        /// <summary>
        /// The account lookup is rebound on every entry, always with the last option false,
        /// whatever ResetForm chose for the app mode.
        /// </summary>
        private void OnAccountEnter(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText54);
            lookupBinder.BindLookUpWithOptions(accountLookUp, string.Empty, true, false);
        }

        private void OnDeleteEnter(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
        }

        private void OnDetailEnter(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
        }

        private void OnStatusClearEnter(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(string.Empty);
        }

        private void OnSaveEnter(object sender, EventArgs e)
        {
            BeepPlayer.SetStatusText(string.Empty);
        }

        /// <summary>
        /// Entering the refresh button already clears both difference maps, even if it is never
        /// clicked.
        /// </summary>
        private void OnRefreshEnter(object sender, EventArgs e)
        {
            originalDifferences.Clear();
            savedDifferences.Clear();

            BeepPlayer.SetStatusText(string.Empty);
        }

        /// <summary>
        /// Entering the close button clears both difference maps, as entering refresh does.
        /// </summary>
        private void OnCloseEnter(object sender, EventArgs e)
        {
            originalDifferences.Clear();
            savedDifferences.Clear();

            BeepPlayer.SetStatusText(string.Empty);
        }

        /// <summary>
        /// Ignore mode stops the grid from showing its own dialog for rows that OnValidateRow
        /// rejects.
        /// </summary>
        private void OnInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Shades every cell of rows with the stored-count status LightSteelBlue, the same rows
        /// whose counted cell OnShowingEditor locks.
        /// </summary>
        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rowHandle = e.RowHandle;

            string status = string.Empty;

            try
            {
                if (rowHandle >= 0)
                {
                    status = ledgerView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
                }
            }
            catch (Exception)
            {
            }

            if (status.Equals(StringTable.GetString2(-1716734090)))
            {
                e.Appearance.BackColor = Color.LightSteelBlue;
            }
        }

        /// <summary>
        /// With unsaved work it asks first: Yes saves and then reloads anyway, No discards, and
        /// Cancel stops. The rows are cleared before the reload, so a failed load leaves the grid
        /// empty.
        /// </summary>
        private void OnReloadClick(object sender, EventArgs e)
        {
            if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
            {
                DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981),
                    AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.Yes)
                {
                    SaveLedger();
                }
                else if (answer == DialogResult.Cancel)
                {
                    return;
                }
            }

            ledgerTable.Rows.Clear();

            ReloadLedger(GetDocumentNumber());
        }

        /// <summary>
        /// Asks to save unsaved work, then clears the grid rows. On Cancel it returns before
        /// clearing, although the callers still set filterChanged.
        /// </summary>
        private void ConfirmPendingChanges()
        {
            if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
            {
                DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981),
                AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.Yes)
                {
                    SaveLedger();
                }
                else if (answer == DialogResult.Cancel)
                {
                    return;
                }
            }

            ledgerTable.Rows.Clear();
        }

        /// <summary>
        /// Whatever the answer, the filter is marked changed, so saving stays blocked until the
        /// next load.
        /// </summary>
        private void OnFilterButtonClick(object sender, EventArgs e)
        {
            ConfirmPendingChanges();

            filterChanged = true;
        }

        private void OnFilterSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            ConfirmPendingChanges();

            filterChanged = true;
        }

        /// <summary>
        /// With unsaved work: Yes saves and stops, because SaveLedger already reloads on success;
        /// Cancel stops; No resets and reloads, and then the load below runs again.
        /// </summary>
        private void OnLoadClick(object sender, EventArgs e)
        {
            if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
            {
                DialogResult answer = MessageBox.Show(StringTable.GetString2(-1717517981),
                AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.Yes)
                {
                    SaveLedger();
                    return;
                }
                else if (answer == DialogResult.Cancel)
                {
                    return;
                }
                else if (answer == DialogResult.No)
                {
                    RefreshLedger(false);
                }
            }

            LoadLedger(GetDocumentNumber());
        }

        /// <summary>
        /// Handling the spin event stops the mouse wheel and arrow keys from changing a counted
        /// value by accident.
        /// </summary>
        private void OnCountedSpin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Any group change makes the loaded rows stale until the next load.
        /// </summary>
        private void OnGroupChanged(object sender, EventArgs e)
        {
            filterChanged = true;
        }

        private void OnCategoryChanged(object sender, EventArgs e)
        {
            filterChanged = true;
        }

        private void OnWarehouseChanged(object sender, EventArgs e)
        {
            filterChanged = true;
        }

        private void OnDateChanged(object sender, EventArgs e)
        {
            filterChanged = true;
        }

        /// <summary>
        /// Keeps the two sort buttons exclusive. Unchecking descending here raises
        /// OnDescendingChanged, which rechecks ascending; that button is already checked, so no
        /// further event fires and the pair settles.
        /// </summary>
        private void OnAscendingChanged(object sender, EventArgs e)
        {
            if (ascendingButton.Checked)
            {
                descendingButton.Checked = false;
            }
            else
            {
                descendingButton.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of OnAscendingChanged, so exactly one sort direction stays checked whichever
        /// button the user toggles.
        /// </summary>
        private void OnDescendingChanged(object sender, EventArgs e)
        {
            if (descendingButton.Checked)
            {
                ascendingButton.Checked = false;
            }
            else
            {
                ascendingButton.Checked = true;
            }
        }

        /// <summary>
        /// Suppresses every grid context menu, so column and group menus cannot change the layout.
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
        }

        /// <summary>
        /// Forces values in the handled fields to be positive when the cell editor is chosen. Null
        /// and DBNull cells are left alone.
        /// </summary>
        private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            decimal quantity;

            string fieldName = e.Column.FieldName;
            object value;

            int rowHandle = e.RowHandle;

            value = e.CellValue;

            if (value == null)
            {
                return;
            }

            if (value == DBNull.Value)
            {
                return;
            }

            if (fieldName.Equals(StringTable.GetString2(-1716760397)))
            {
                quantity = 0;

                quantity = Convert.ToDecimal(value);

                // Non-positive values become their absolute value, and zero becomes 1. For
                // example, -3 is written back as 3 and 0 as 1; positive values are not touched.
                if (quantity <= 0)
                {
                    quantity = Math.Abs(quantity);

                    if (quantity == 0)
                    {
                        quantity = 1;
                    }

                    ledgerView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
            }
            else if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)))
            {
                decimal amount;

                amount = 0;

                amount = Convert.ToDecimal(value);

                // For the price-type fields, only negatives are rewritten. For example, -4.5
                // becomes 4.5, while zero stays.
                if (amount < 0)
                {
                    amount = Math.Abs(amount);

                    ledgerView.SetRowCellValue(rowHandle, fieldName, amount);
                }
            }
        }

        /// <summary>
        /// Only the new-item row, which has a negative handle, allows typing an item code.
        /// </summary>
        private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                itemCodeColumn.OptionsColumn.AllowEdit = true;
            }
            else
            {
                itemCodeColumn.OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Exports the grid view as it is shown to an Excel file chosen by the user. It refuses an
        /// empty grid or stale filters, and any export error is shown with its message.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e)
        {
            if (ledgerTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            if (filterChanged)
            {
                MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                loadButton.Focus();
                return;
            }

            string fileName = string.Empty;

            // FileName is cleared first, so closing the dialog without choosing leaves it empty,
            // and the export is skipped.
            exportDialog.FileName = string.Empty;
            exportDialog.Title = StringTable.GetString2(-1716598914);
            exportDialog.Filter = StringTable.GetString2(-1717488231);

            exportDialog.ShowDialog();

            if (!exportDialog.FileName.Trim().Equals(string.Empty))
            {
                fileName = exportDialog.FileName.Trim();
            }
            else
            {
                return;
            }

            try
            {
                ledgerView.ExportToXls(fileName);

                MessageBox.Show(string.Format(StringTable.GetString2(-1716598968)),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            catch (Exception ex)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1716599007), ex.Message),
                    AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnCheckClick(object sender, EventArgs e)
        {
            if (ledgerTable.Rows.Count <= 0)
            {
                MessageBox.Show(StringTable.GetString2(-1717529169), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                groupCombo.Focus();
                return;
            }

            if (filterChanged)
            {
                MessageBox.Show(StringTable.GetString2(-1717529133), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                loadButton.Focus();
                return;
            }
        }

        private void OnAccountChanged(object sender, EventArgs e)
        {
        }

        private void OnWarehouseIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's component container, which owns clockTimer, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls: grid columns bound by field name, header filters,
        /// buttons, the one-second clock timer and the form events. KeyPreview starts true. The
        /// ascending button starts checked. Grid columns with no Visible setting stay out of the
        /// view but keep their field names, so GetRowCellValue can still read them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LedgerForm));
            detailButton = new SimpleButton();
            branchEdit = new TextEdit();
            deleteButton = new SimpleButton();
            userEdit = new TextEdit();
            clockEdit = new TextEdit();
            ledgerGrid = new GridControl();
            ledgerView = new GridView();
            keyColumn = new GridColumn();
            statusColumn = new GridColumn();
            kindColumn = new GridColumn();
            noteColumn = new GridColumn();
            rowNumberColumn = new GridColumn();
            itemCodeColumn = new GridColumn();
            itemCodeEditor = new RepositoryItemTextEdit();
            secondaryCodeColumn = new GridColumn();
            itemNameColumn = new GridColumn();
            specColumn = new GridColumn();
            warehouseColumn = new GridColumn();
            originColumn = new GridColumn();
            unitColumn = new GridColumn();
            quantity1Column = new GridColumn();
            quantity2Column = new GridColumn();
            quantity3Column = new GridColumn();
            openingQuantityColumn = new GridColumn();
            countedQuantityColumn = new GridColumn();
            countedQuantityEditor = new RepositoryItemTextEdit();
            differenceColumn = new GridColumn();
            savedDifferenceColumn = new GridColumn();
            priceColumn = new GridColumn();
            amountColumn = new GridColumn();
            dateColumn = new GridColumn();
            comboEditor = new RepositoryItemComboBox();
            buttonPanel = new PanelControl();
            checkButton = new SimpleButton();
            exportButton = new SimpleButton();
            reportButton = new SimpleButton();
            printButton = new SimpleButton();
            refreshButton = new SimpleButton();
            closePanel = new Panel();
            closeButton = new SimpleButton();
            saveButton = new SimpleButton();
            spareView = new GridView();
            clockTimer = new System.Windows.Forms.Timer(components);
            bottomPanel = new Panel();
            bottomSpacer = new Panel();
            headerPanel = new Panel();
            periodLabel = new LabelControl();
            descendingButton = new CheckButton();
            ascendingButton = new CheckButton();
            sortLabel = new LabelControl();
            sortCombo = new ComboBoxEdit();
            dateEdit = new DateEdit();
            loadButton = new SimpleButton();
            warehouseLabel = new LabelControl();
            warehouseCombo = new ComboBoxEdit();
            categoryLabel = new LabelControl();
            categoryCombo = new ComboBoxEdit();
            groupLabel = new LabelControl();
            groupCombo = new ComboBoxEdit();
            dateLabel = new LabelControl();
            accountLabel = new LabelControl();
            accountLookUp = new LookUpEdit();
            userPanel = new Panel();
            userLabel = new LabelControl();
            clockLabel = new LabelControl();
            exportDialog = new SaveFileDialog();
            ((ISupportInitialize)branchEdit.Properties).BeginInit();
            ((ISupportInitialize)userEdit.Properties).BeginInit();
            ((ISupportInitialize)clockEdit.Properties).BeginInit();
            ((ISupportInitialize)ledgerGrid).BeginInit();
            ((ISupportInitialize)ledgerView).BeginInit();
            ((ISupportInitialize)itemCodeEditor).BeginInit();
            ((ISupportInitialize)countedQuantityEditor).BeginInit();
            ((ISupportInitialize)comboEditor).BeginInit();
            ((ISupportInitialize)buttonPanel).BeginInit();
            buttonPanel.SuspendLayout();
            closePanel.SuspendLayout();
            ((ISupportInitialize)spareView).BeginInit();
            bottomPanel.SuspendLayout();
            headerPanel.SuspendLayout();
            ((ISupportInitialize)sortCombo.Properties).BeginInit();
            ((ISupportInitialize)dateEdit.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEdit.Properties).BeginInit();
            ((ISupportInitialize)warehouseCombo.Properties).BeginInit();
            ((ISupportInitialize)categoryCombo.Properties).BeginInit();
            ((ISupportInitialize)groupCombo.Properties).BeginInit();
            ((ISupportInitialize)accountLookUp.Properties).BeginInit();
            userPanel.SuspendLayout();
            SuspendLayout();
            //
            // detailButton
            //
            detailButton.Location = new Point(130, 6);
            detailButton.Name = StringTable.GetString2(-1717072824);
            detailButton.Size = new Size(81, 23);
            detailButton.TabIndex = 1;
            detailButton.TabStop = false;
            detailButton.Text = StringTable.GetString2(-1716917261);
            detailButton.Click += new EventHandler(OnDetailClick);
            detailButton.Enter += new EventHandler(OnDetailEnter);
            //
            // branchEdit
            //
            branchEdit.Location = new Point(604, 47);
            branchEdit.Name = StringTable.GetString2(-1716756660);
            branchEdit.Size = new Size(30, 20);
            branchEdit.TabIndex = 11;
            branchEdit.Visible = false;
            //
            // deleteButton
            //
            deleteButton.Location = new Point(5, 6);
            deleteButton.Name = StringTable.GetString2(-1716734164);
            deleteButton.Size = new Size(119, 23);
            deleteButton.TabIndex = 0;
            deleteButton.TabStop = false;
            deleteButton.Text = StringTable.GetString2(-1717488270);
            deleteButton.Click += new EventHandler(OnDeleteClick);
            deleteButton.Enter += new EventHandler(OnDeleteEnter);
            //
            // userEdit
            //
            userEdit.Enabled = false;
            userEdit.Location = new Point(62, 32);
            userEdit.Name = StringTable.GetString2(-1716756712);
            userEdit.Size = new Size(63, 20);
            userEdit.TabIndex = 1;
            //
            // clockEdit
            //
            clockEdit.Enabled = false;
            clockEdit.Location = new Point(62, 9);
            clockEdit.Name = StringTable.GetString2(-1716756724);
            clockEdit.Size = new Size(63, 20);
            clockEdit.TabIndex = 0;
            //
            // ledgerGrid
            //
            ledgerGrid.Dock = DockStyle.Fill;
            ledgerGrid.Location = new Point(0, 104);
            ledgerGrid.MainView = ledgerView;
            ledgerGrid.Name = StringTable.GetString2(-1716756042);
            ledgerGrid.RepositoryItems.AddRange(new RepositoryItem[] { itemCodeEditor, comboEditor, countedQuantityEditor });
            ledgerGrid.Size = new Size(862, 246);
            ledgerGrid.TabIndex = 1;
            ledgerGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ledgerView });
            ledgerGrid.Enter += new EventHandler(OnGridEnter);
            ledgerGrid.KeyDown += new KeyEventHandler(OnGridKeyDown);
            ledgerGrid.Leave += new EventHandler(OnGridLeave);
            //
            // ledgerView
            //
            ledgerView.AppearancePrint.GroupRow.BackColor = Color.White;
            ledgerView.AppearancePrint.GroupRow.Options.UseBackColor = true;
            ledgerView.Columns.AddRange(new GridColumn[] {
                keyColumn, statusColumn, kindColumn, noteColumn, rowNumberColumn, itemCodeColumn, secondaryCodeColumn, itemNameColumn,
                specColumn, warehouseColumn, originColumn, unitColumn, quantity1Column, quantity2Column, quantity3Column,
                openingQuantityColumn, countedQuantityColumn, differenceColumn, savedDifferenceColumn, priceColumn, amountColumn, dateColumn });
            ledgerView.GridControl = ledgerGrid;
            ledgerView.Name = StringTable.GetString2(-1716756039);
            ledgerView.OptionsNavigation.AutoMoveRowFocus = false;
            ledgerView.OptionsNavigation.UseTabKey = false;
            ledgerView.OptionsSelection.MultiSelect = true;
            ledgerView.OptionsView.ShowGroupPanel = false;
            ledgerView.CustomDrawCell += new RowCellCustomDrawEventHandler(OnCustomDrawCell);
            ledgerView.CustomRowCellEdit += new CustomRowCellEditEventHandler(OnCustomRowCellEdit);
            ledgerView.PopupMenuShowing += new PopupMenuShowingEventHandler(OnPopupMenuShowing);
            ledgerView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(OnSelectionChanged);
            ledgerView.ShowingEditor += new CancelEventHandler(OnShowingEditor);
            ledgerView.ShownEditor += new EventHandler(OnShownEditor);
            ledgerView.FocusedRowChanged += new FocusedRowChangedEventHandler(OnFocusedRowChanged);
            ledgerView.CellValueChanged += new CellValueChangedEventHandler(OnCellValueChanged);
            ledgerView.InvalidRowException += new InvalidRowExceptionEventHandler(OnInvalidRowException);
            ledgerView.ValidateRow += new ValidateRowEventHandler(OnValidateRow);
            //
            // keyColumn
            //
            keyColumn.Caption = StringTable.GetString2(-1716734353);
            keyColumn.FieldName = StringTable.GetString2(-1716777419);
            keyColumn.Name = StringTable.GetString2(-1716734369);
            keyColumn.Width = 57;
            //
            // statusColumn
            //
            statusColumn.Caption = StringTable.GetString2(-1716734387);
            statusColumn.FieldName = StringTable.GetString2(-1716737392);
            statusColumn.Name = StringTable.GetString2(-1716734402);
            statusColumn.Visible = true;
            statusColumn.VisibleIndex = 13;
            statusColumn.Width = 37;
            //
            // kindColumn
            //
            kindColumn.Caption = StringTable.GetString2(-1716606064);
            kindColumn.FieldName = StringTable.GetString2(-1716606064);
            kindColumn.Name = StringTable.GetString2(-1717071927);
            kindColumn.Width = 74;
            //
            // noteColumn
            //
            noteColumn.Caption = StringTable.GetString2(-1716776633);
            noteColumn.FieldName = StringTable.GetString2(-1716776633);
            noteColumn.Name = StringTable.GetString2(-1717071943);
            //
            // rowNumberColumn
            //
            rowNumberColumn.Caption = StringTable.GetString2(-1717088152);
            rowNumberColumn.FieldName = StringTable.GetString2(-1716760493);
            rowNumberColumn.Name = StringTable.GetString2(-1717518142);
            rowNumberColumn.OptionsColumn.AllowEdit = false;
            rowNumberColumn.OptionsColumn.AllowFocus = false;
            rowNumberColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            rowNumberColumn.OptionsColumn.ReadOnly = true;
            rowNumberColumn.OptionsFilter.AllowAutoFilter = false;
            rowNumberColumn.OptionsFilter.AllowFilter = false;
            rowNumberColumn.Visible = true;
            rowNumberColumn.VisibleIndex = 0;
            rowNumberColumn.Width = 25;
            //
            // itemCodeColumn
            //
            itemCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            itemCodeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            itemCodeColumn.Caption = StringTable.GetString2(-1716705050);
            itemCodeColumn.ColumnEdit = itemCodeEditor;
            itemCodeColumn.FieldName = StringTable.GetString2(-1716729436);
            itemCodeColumn.Name = StringTable.GetString2(-1716705066);
            itemCodeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            itemCodeColumn.OptionsColumn.ReadOnly = true;
            itemCodeColumn.OptionsFilter.AllowAutoFilter = false;
            itemCodeColumn.Visible = true;
            itemCodeColumn.VisibleIndex = 1;
            itemCodeColumn.Width = 83;
            //
            // itemCodeEditor
            //
            itemCodeEditor.AutoHeight = false;
            itemCodeEditor.Name = StringTable.GetString2(-1716684125);
            //
            // secondaryCodeColumn
            //
            secondaryCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
            secondaryCodeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            secondaryCodeColumn.Caption = StringTable.GetString2(-1716705513);
            secondaryCodeColumn.FieldName = StringTable.GetString2(-1716729418);
            secondaryCodeColumn.Name = StringTable.GetString2(-1716599249);
            secondaryCodeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            secondaryCodeColumn.OptionsColumn.ReadOnly = true;
            secondaryCodeColumn.OptionsFilter.AllowAutoFilter = false;
            secondaryCodeColumn.Visible = true;
            secondaryCodeColumn.VisibleIndex = 2;
            secondaryCodeColumn.Width = 92;
            //
            // itemNameColumn
            //
            itemNameColumn.AppearanceHeader.Options.UseTextOptions = true;
            itemNameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            itemNameColumn.Caption = StringTable.GetString2(-1716756119);
            itemNameColumn.FieldName = StringTable.GetString2(-1716748054);
            itemNameColumn.Name = StringTable.GetString2(-1716732888);
            itemNameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            itemNameColumn.OptionsColumn.ReadOnly = true;
            itemNameColumn.OptionsFilter.AllowAutoFilter = false;
            itemNameColumn.OptionsFilter.AllowFilter = false;
            itemNameColumn.Visible = true;
            itemNameColumn.VisibleIndex = 3;
            itemNameColumn.Width = 125;
            //
            // specColumn
            //
            specColumn.AppearanceHeader.Options.UseTextOptions = true;
            specColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            specColumn.Caption = StringTable.GetString2(-1716729473);
            specColumn.FieldName = StringTable.GetString2(-1716729205);
            specColumn.Name = StringTable.GetString2(-1717518160);
            specColumn.OptionsColumn.AllowEdit = false;
            specColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            specColumn.OptionsColumn.ReadOnly = true;
            specColumn.OptionsFilter.AllowAutoFilter = false;
            specColumn.OptionsFilter.AllowFilter = false;
            specColumn.Visible = true;
            specColumn.VisibleIndex = 4;
            specColumn.Width = 42;
            //
            // warehouseColumn
            //
            warehouseColumn.AppearanceHeader.Options.UseTextOptions = true;
            warehouseColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            warehouseColumn.Caption = StringTable.GetString2(-1716561390);
            warehouseColumn.FieldName = StringTable.GetString2(-1716708561);
            warehouseColumn.Name = StringTable.GetString2(-1717518173);
            warehouseColumn.OptionsColumn.AllowEdit = false;
            warehouseColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            warehouseColumn.OptionsColumn.ReadOnly = true;
            warehouseColumn.OptionsFilter.AllowAutoFilter = false;
            warehouseColumn.OptionsFilter.AllowFilter = false;
            warehouseColumn.Width = 39;
            //
            // originColumn
            //
            originColumn.AppearanceHeader.Options.UseTextOptions = true;
            originColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            originColumn.Caption = StringTable.GetString2(-1716757834);
            originColumn.FieldName = StringTable.GetString2(-1716764765);
            originColumn.Name = StringTable.GetString2(-1716705175);
            originColumn.OptionsColumn.AllowEdit = false;
            originColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            originColumn.OptionsColumn.ReadOnly = true;
            originColumn.OptionsFilter.AllowAutoFilter = false;
            originColumn.OptionsFilter.AllowFilter = false;
            originColumn.Visible = true;
            originColumn.VisibleIndex = 5;
            originColumn.Width = 43;
            //
            // unitColumn
            //
            unitColumn.AppearanceCell.ForeColor = Color.Black;
            unitColumn.AppearanceCell.Options.UseForeColor = true;
            unitColumn.AppearanceHeader.Options.UseTextOptions = true;
            unitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            unitColumn.Caption = StringTable.GetString2(-1716729448);
            unitColumn.FieldName = StringTable.GetString2(-1716729196);
            unitColumn.Name = StringTable.GetString2(-1716705138);
            unitColumn.OptionsColumn.AllowEdit = false;
            unitColumn.OptionsColumn.AllowFocus = false;
            unitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            unitColumn.OptionsColumn.ReadOnly = true;
            unitColumn.OptionsFilter.AllowAutoFilter = false;
            unitColumn.OptionsFilter.AllowFilter = false;
            unitColumn.Visible = true;
            unitColumn.VisibleIndex = 6;
            unitColumn.Width = 51;
            //
            // quantity1Column
            //
            quantity1Column.AppearanceCell.BackColor = Color.Pink;
            quantity1Column.AppearanceCell.ForeColor = Color.Black;
            quantity1Column.AppearanceCell.Options.UseBackColor = true;
            quantity1Column.AppearanceCell.Options.UseForeColor = true;
            quantity1Column.AppearanceHeader.Options.UseTextOptions = true;
            quantity1Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            quantity1Column.Caption = StringTable.GetString2(-1717518189);
            quantity1Column.FieldName = StringTable.GetString2(-1717532139);
            quantity1Column.Name = StringTable.GetString2(-1717518184);
            quantity1Column.OptionsColumn.AllowEdit = false;
            quantity1Column.OptionsColumn.AllowSort = DefaultBoolean.False;
            quantity1Column.OptionsFilter.AllowAutoFilter = false;
            quantity1Column.OptionsFilter.AllowFilter = false;
            quantity1Column.Visible = true;
            quantity1Column.VisibleIndex = 7;
            quantity1Column.Width = 51;
            //
            // quantity2Column
            //
            quantity2Column.AppearanceCell.BackColor = Color.LavenderBlush;
            quantity2Column.AppearanceCell.ForeColor = Color.Black;
            quantity2Column.AppearanceCell.Options.UseBackColor = true;
            quantity2Column.AppearanceCell.Options.UseForeColor = true;
            quantity2Column.AppearanceHeader.Options.UseTextOptions = true;
            quantity2Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            quantity2Column.Caption = StringTable.GetString2(-1716733332);
            quantity2Column.FieldName = StringTable.GetString2(-1717219705);
            quantity2Column.Name = StringTable.GetString2(-1717518217);
            quantity2Column.OptionsColumn.AllowEdit = false;
            quantity2Column.OptionsColumn.AllowSort = DefaultBoolean.False;
            quantity2Column.OptionsFilter.AllowAutoFilter = false;
            quantity2Column.OptionsFilter.AllowFilter = false;
            quantity2Column.Visible = true;
            quantity2Column.VisibleIndex = 8;
            quantity2Column.Width = 51;
            //
            // quantity3Column
            //
            quantity3Column.AppearanceCell.BackColor = Color.Pink;
            quantity3Column.AppearanceCell.ForeColor = Color.Black;
            quantity3Column.AppearanceCell.Options.UseBackColor = true;
            quantity3Column.AppearanceCell.Options.UseForeColor = true;
            quantity3Column.AppearanceHeader.Options.UseTextOptions = true;
            quantity3Column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            quantity3Column.Caption = StringTable.GetString2(-1716733376);
            quantity3Column.FieldName = StringTable.GetString2(-1717219689);
            quantity3Column.Name = StringTable.GetString2(-1717518235);
            quantity3Column.OptionsColumn.AllowEdit = false;
            quantity3Column.OptionsColumn.AllowSort = DefaultBoolean.False;
            quantity3Column.OptionsFilter.AllowAutoFilter = false;
            quantity3Column.OptionsFilter.AllowFilter = false;
            quantity3Column.Visible = true;
            quantity3Column.VisibleIndex = 9;
            quantity3Column.Width = 51;
            //
            // openingQuantityColumn
            //
            openingQuantityColumn.AppearanceCell.BackColor = Color.LavenderBlush;
            openingQuantityColumn.AppearanceCell.ForeColor = Color.Black;
            openingQuantityColumn.AppearanceCell.Options.UseBackColor = true;
            openingQuantityColumn.AppearanceCell.Options.UseForeColor = true;
            openingQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
            openingQuantityColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            openingQuantityColumn.Caption = StringTable.GetString2(-1717490013);
            openingQuantityColumn.FieldName = StringTable.GetString2(-1716988077);
            openingQuantityColumn.Name = StringTable.GetString2(-1717518254);
            openingQuantityColumn.OptionsColumn.AllowEdit = false;
            openingQuantityColumn.OptionsColumn.AllowFocus = false;
            openingQuantityColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            openingQuantityColumn.OptionsColumn.ReadOnly = true;
            openingQuantityColumn.OptionsFilter.AllowAutoFilter = false;
            openingQuantityColumn.OptionsFilter.AllowFilter = false;
            openingQuantityColumn.Visible = true;
            openingQuantityColumn.VisibleIndex = 10;
            openingQuantityColumn.Width = 51;
            //
            // countedQuantityColumn
            //
            countedQuantityColumn.AppearanceCell.BackColor = Color.LemonChiffon;
            countedQuantityColumn.AppearanceCell.ForeColor = Color.Black;
            countedQuantityColumn.AppearanceCell.Options.UseBackColor = true;
            countedQuantityColumn.AppearanceHeader.Options.UseTextOptions = true;
            countedQuantityColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            countedQuantityColumn.Caption = StringTable.GetString2(-1717518274);
            countedQuantityColumn.ColumnEdit = countedQuantityEditor;
            countedQuantityColumn.FieldName = StringTable.GetString2(-1716988094);
            countedQuantityColumn.Name = StringTable.GetString2(-1717518302);
            countedQuantityColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            countedQuantityColumn.OptionsFilter.AllowAutoFilter = false;
            countedQuantityColumn.OptionsFilter.AllowFilter = false;
            countedQuantityColumn.Visible = true;
            countedQuantityColumn.VisibleIndex = 11;
            countedQuantityColumn.Width = 51;
            //
            // countedQuantityEditor
            //
            countedQuantityEditor.AutoHeight = false;
            countedQuantityEditor.Name = StringTable.GetString2(-1716748273);
            countedQuantityEditor.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(OnCountedSpin);
            //
            // differenceColumn
            //
            differenceColumn.AppearanceCell.BackColor = Color.PowderBlue;
            differenceColumn.AppearanceCell.Options.UseBackColor = true;
            differenceColumn.AppearanceHeader.Options.UseTextOptions = true;
            differenceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            differenceColumn.Caption = StringTable.GetString2(-1716870898);
            differenceColumn.FieldName = StringTable.GetString2(-1716988109);
            differenceColumn.Name = StringTable.GetString2(-1716870942);
            differenceColumn.OptionsColumn.AllowEdit = false;
            differenceColumn.OptionsColumn.AllowFocus = false;
            differenceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            differenceColumn.OptionsColumn.ReadOnly = true;
            differenceColumn.OptionsFilter.AllowAutoFilter = false;
            differenceColumn.OptionsFilter.AllowFilter = false;
            differenceColumn.Visible = true;
            differenceColumn.VisibleIndex = 12;
            differenceColumn.Width = 52;
            //
            // savedDifferenceColumn
            //
            savedDifferenceColumn.Caption = StringTable.GetString2(-1717518320);
            savedDifferenceColumn.FieldName = StringTable.GetString2(-1717529097);
            savedDifferenceColumn.Name = StringTable.GetString2(-1717518322);
            //
            // priceColumn
            //
            priceColumn.AppearanceHeader.Options.UseTextOptions = true;
            priceColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            priceColumn.Caption = StringTable.GetString2(-1716729579);
            priceColumn.FieldName = StringTable.GetString2(-1716729315);
            priceColumn.Name = StringTable.GetString2(-1716705157);
            priceColumn.OptionsColumn.AllowEdit = false;
            priceColumn.OptionsColumn.AllowFocus = false;
            priceColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            priceColumn.OptionsColumn.ReadOnly = true;
            priceColumn.OptionsFilter.AllowAutoFilter = false;
            priceColumn.OptionsFilter.AllowFilter = false;
            //
            // amountColumn
            //
            amountColumn.AppearanceHeader.Options.UseTextOptions = true;
            amountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            amountColumn.Caption = StringTable.GetString2(-1716738430);
            amountColumn.FieldName = StringTable.GetString2(-1716713094);
            amountColumn.Name = StringTable.GetString2(-1716684247);
            amountColumn.OptionsColumn.AllowEdit = false;
            amountColumn.OptionsColumn.AllowFocus = false;
            amountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            amountColumn.OptionsColumn.ReadOnly = true;
            amountColumn.OptionsFilter.AllowAutoFilter = false;
            amountColumn.OptionsFilter.AllowFilter = false;
            //
            // dateColumn
            //
            dateColumn.AppearanceHeader.Options.UseTextOptions = true;
            dateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            dateColumn.Caption = StringTable.GetString2(-1716756087);
            dateColumn.FieldName = StringTable.GetString2(-1716777468);
            dateColumn.Name = StringTable.GetString2(-1716732808);
            dateColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            dateColumn.OptionsFilter.AllowAutoFilter = false;
            dateColumn.OptionsFilter.AllowFilter = false;
            dateColumn.Width = 57;
            //
            // comboEditor
            //
            comboEditor.AutoHeight = false;
            comboEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboEditor.Name = StringTable.GetString2(-1717517337);
            comboEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // buttonPanel
            //
            buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            buttonPanel.Controls.Add(checkButton);
            buttonPanel.Controls.Add(exportButton);
            buttonPanel.Controls.Add(reportButton);
            buttonPanel.Controls.Add(printButton);
            buttonPanel.Controls.Add(refreshButton);
            buttonPanel.Controls.Add(closePanel);
            buttonPanel.Controls.Add(saveButton);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Location = new Point(0, 33);
            buttonPanel.Name = StringTable.GetString2(-1716756770);
            buttonPanel.Size = new Size(862, 36);
            buttonPanel.TabIndex = 3;
            //
            // checkButton
            //
            checkButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716597700));
            checkButton.Location = new Point(489, 6);
            checkButton.Name = StringTable.GetString2(-1716597738);
            checkButton.Size = new Size(104, 24);
            checkButton.TabIndex = 76;
            checkButton.Text = StringTable.GetString2(-1716597754);
            checkButton.Click += new EventHandler(OnCheckClick);
            //
            // exportButton
            //
            exportButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716596749));
            exportButton.Location = new Point(379, 6);
            exportButton.Name = StringTable.GetString2(-1716596755);
            exportButton.Size = new Size(104, 24);
            exportButton.TabIndex = 75;
            exportButton.Text = StringTable.GetString2(-1716596771);
            exportButton.Click += new EventHandler(OnExportClick);
            //
            // reportButton
            //
            reportButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754683));
            reportButton.Location = new Point(279, 6);
            reportButton.Name = StringTable.GetString2(-1716765361);
            reportButton.Size = new Size(84, 24);
            reportButton.TabIndex = 74;
            reportButton.Text = StringTable.GetString2(-1716765377);
            reportButton.Click += new EventHandler(OnReportClick);
            //
            // printButton
            //
            printButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754689));
            printButton.Location = new Point(189, 6);
            printButton.Name = StringTable.GetString2(-1716754710);
            printButton.Size = new Size(84, 24);
            printButton.TabIndex = 2;
            printButton.Text = StringTable.GetString2(-1716754725);
            printButton.Click += new EventHandler(OnPrintClick);
            //
            // refreshButton
            //
            refreshButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
            refreshButton.Location = new Point(99, 6);
            refreshButton.Name = StringTable.GetString2(-1716765406);
            refreshButton.Size = new Size(84, 24);
            refreshButton.TabIndex = 1;
            refreshButton.Text = StringTable.GetString2(-1716773378);
            refreshButton.Click += new EventHandler(OnRefreshClick);
            refreshButton.Enter += new EventHandler(OnRefreshEnter);
            //
            // closePanel
            //
            closePanel.Controls.Add(closeButton);
            closePanel.Dock = DockStyle.Right;
            closePanel.Location = new Point(760, 0);
            closePanel.Name = StringTable.GetString2(-1716756846);
            closePanel.Size = new Size(102, 36);
            closePanel.TabIndex = 3;
            //
            // closeButton
            //
            closeButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
            closeButton.Location = new Point(12, 6);
            closeButton.Name = StringTable.GetString2(-1716754758);
            closeButton.Size = new Size(84, 24);
            closeButton.TabIndex = 0;
            closeButton.Text = StringTable.GetString2(-1716754773);
            closeButton.Click += new EventHandler(OnCloseClick);
            closeButton.Enter += new EventHandler(OnCloseEnter);
            //
            // saveButton
            //
            saveButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
            saveButton.Location = new Point(9, 6);
            saveButton.Name = StringTable.GetString2(-1716764821);
            saveButton.Size = new Size(84, 24);
            saveButton.TabIndex = 0;
            saveButton.Text = StringTable.GetString2(-1716764837);
            saveButton.Click += new EventHandler(OnSaveClick);
            saveButton.Enter += new EventHandler(OnSaveEnter);
            //
            // spareView
            //
            spareView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            spareView.Name = StringTable.GetString2(-1716756839);
            spareView.OptionsSelection.EnableAppearanceFocusedCell = false;
            spareView.OptionsView.ShowGroupPanel = false;
            //
            // clockTimer
            //
            clockTimer.Enabled = true;
            clockTimer.Interval = 1000;
            clockTimer.Tick += new EventHandler(OnClockTick);
            //
            // bottomPanel
            //
            bottomPanel.Controls.Add(bottomSpacer);
            bottomPanel.Controls.Add(buttonPanel);
            bottomPanel.Controls.Add(detailButton);
            bottomPanel.Controls.Add(deleteButton);
            bottomPanel.Dock = DockStyle.Bottom;
            bottomPanel.Location = new Point(0, 350);
            bottomPanel.Name = StringTable.GetString2(-1716756881);
            bottomPanel.Size = new Size(862, 69);
            bottomPanel.TabIndex = 2;
            //
            // bottomSpacer
            //
            bottomSpacer.Dock = DockStyle.Right;
            bottomSpacer.Location = new Point(364, 0);
            bottomSpacer.Name = StringTable.GetString2(-1716734220);
            bottomSpacer.Size = new Size(498, 33);
            bottomSpacer.TabIndex = 2;
            //
            // headerPanel
            //
            headerPanel.Controls.Add(periodLabel);
            headerPanel.Controls.Add(descendingButton);
            headerPanel.Controls.Add(ascendingButton);
            headerPanel.Controls.Add(sortLabel);
            headerPanel.Controls.Add(sortCombo);
            headerPanel.Controls.Add(dateEdit);
            headerPanel.Controls.Add(loadButton);
            headerPanel.Controls.Add(warehouseLabel);
            headerPanel.Controls.Add(warehouseCombo);
            headerPanel.Controls.Add(categoryLabel);
            headerPanel.Controls.Add(categoryCombo);
            headerPanel.Controls.Add(groupLabel);
            headerPanel.Controls.Add(groupCombo);
            headerPanel.Controls.Add(dateLabel);
            headerPanel.Controls.Add(accountLabel);
            headerPanel.Controls.Add(accountLookUp);
            headerPanel.Controls.Add(branchEdit);
            headerPanel.Controls.Add(userPanel);
            headerPanel.Dock = DockStyle.Top;
            headerPanel.Location = new Point(0, 0);
            headerPanel.Name = StringTable.GetString2(-1716754785);
            headerPanel.Size = new Size(862, 104);
            headerPanel.TabIndex = 0;
            //
            // periodLabel
            //
            periodLabel.Appearance.ForeColor = Color.Red;
            periodLabel.AutoSizeMode = LabelAutoSizeMode.None;
            periodLabel.Location = new Point(221, 12);
            periodLabel.Name = StringTable.GetString2(-1717517353);
            periodLabel.Size = new Size(413, 13);
            periodLabel.TabIndex = 91;
            periodLabel.Text = StringTable.GetString2(-1716780676);
            //
            // descendingButton
            //
            descendingButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717043435));
            descendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            descendingButton.Location = new Point(453, 75);
            descendingButton.Name = StringTable.GetString2(-1717043443);
            descendingButton.Size = new Size(27, 25);
            descendingButton.TabIndex = 90;
            descendingButton.CheckedChanged += new EventHandler(OnDescendingChanged);
            //
            // ascendingButton
            //
            ascendingButton.Checked = true;
            ascendingButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1717043461));
            ascendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            ascendingButton.Location = new Point(426, 75);
            ascendingButton.Name = StringTable.GetString2(-1717043500);
            ascendingButton.Size = new Size(27, 25);
            ascendingButton.TabIndex = 89;
            ascendingButton.CheckedChanged += new EventHandler(OnAscendingChanged);
            //
            // sortLabel
            //
            sortLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            sortLabel.AutoSizeMode = LabelAutoSizeMode.None;
            sortLabel.Location = new Point(248, 81);
            sortLabel.Name = StringTable.GetString2(-1716773710);
            sortLabel.Size = new Size(43, 13);
            sortLabel.TabIndex = 87;
            sortLabel.Text = StringTable.GetString2(-1717517371);
            //
            // sortCombo
            //
            sortCombo.Location = new Point(297, 78);
            sortCombo.Name = StringTable.GetString2(-1717043532);
            sortCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sortCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            sortCombo.Size = new Size(123, 20);
            sortCombo.TabIndex = 88;
            //
            // dateEdit
            //
            dateEdit.EditValue = null;
            dateEdit.Location = new Point(81, 9);
            dateEdit.Name = StringTable.GetString2(-1717517385);
            dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateEdit.Size = new Size(130, 20);
            dateEdit.TabIndex = 86;
            dateEdit.EditValueChanged += new EventHandler(OnDateChanged);
            //
            // loadButton
            //
            loadButton.Image = (Image)resources.GetObject(StringTable.GetString2(-1716727840));
            loadButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            loadButton.Location = new Point(486, 76);
            loadButton.Name = StringTable.GetString2(-1716733253);
            loadButton.Size = new Size(95, 24);
            loadButton.TabIndex = 8;
            loadButton.Text = StringTable.GetString2(-1717517384);
            loadButton.Click += new EventHandler(OnLoadClick);
            //
            // warehouseLabel
            //
            warehouseLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            warehouseLabel.AutoSizeMode = LabelAutoSizeMode.None;
            warehouseLabel.Location = new Point(5, 81);
            warehouseLabel.Name = StringTable.GetString2(-1716773755);
            warehouseLabel.Size = new Size(70, 13);
            warehouseLabel.TabIndex = 85;
            warehouseLabel.Text = StringTable.GetString2(-1716733188);
            //
            // warehouseCombo
            //
            warehouseCombo.Location = new Point(82, 78);
            warehouseCombo.Name = StringTable.GetString2(-1716762426);
            warehouseCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            warehouseCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            warehouseCombo.Size = new Size(129, 20);
            warehouseCombo.TabIndex = 7;
            warehouseCombo.SelectedIndexChanged += new EventHandler(OnWarehouseIndexChanged);
            warehouseCombo.EditValueChanged += new EventHandler(OnWarehouseChanged);
            //
            // categoryLabel
            //
            categoryLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            categoryLabel.AutoSizeMode = LabelAutoSizeMode.None;
            categoryLabel.Location = new Point(5, 58);
            categoryLabel.Name = StringTable.GetString2(-1716764885);
            categoryLabel.Size = new Size(70, 13);
            categoryLabel.TabIndex = 5;
            categoryLabel.Text = StringTable.GetString2(-1716616143);
            //
            // categoryCombo
            //
            categoryCombo.Location = new Point(82, 55);
            categoryCombo.Name = StringTable.GetString2(-1716558145);
            categoryCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            categoryCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            categoryCombo.Size = new Size(129, 20);
            categoryCombo.TabIndex = 6;
            categoryCombo.EditValueChanged += new EventHandler(OnCategoryChanged);
            //
            // groupLabel
            //
            groupLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            groupLabel.AutoSizeMode = LabelAutoSizeMode.None;
            groupLabel.Location = new Point(5, 35);
            groupLabel.Name = StringTable.GetString2(-1716773520);
            groupLabel.Size = new Size(70, 13);
            groupLabel.TabIndex = 3;
            groupLabel.Text = StringTable.GetString2(-1716734289);
            //
            // groupCombo
            //
            groupCombo.Location = new Point(82, 32);
            groupCombo.Name = StringTable.GetString2(-1716758252);
            groupCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            groupCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            groupCombo.Size = new Size(129, 20);
            groupCombo.TabIndex = 4;
            groupCombo.EditValueChanged += new EventHandler(OnGroupChanged);
            //
            // dateLabel
            //
            dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
            dateLabel.Location = new Point(5, 13);
            dateLabel.Name = StringTable.GetString2(-1716773791);
            dateLabel.Size = new Size(70, 13);
            dateLabel.TabIndex = 0;
            dateLabel.Text = StringTable.GetString2(-1716758435);
            //
            // accountLabel
            //
            accountLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            accountLabel.AutoSizeMode = LabelAutoSizeMode.None;
            accountLabel.Location = new Point(221, 35);
            accountLabel.Name = StringTable.GetString2(-1716764941);
            accountLabel.Size = new Size(71, 13);
            accountLabel.TabIndex = 9;
            accountLabel.Text = StringTable.GetString2(-1716747350);
            //
            // accountLookUp
            //
            accountLookUp.Location = new Point(297, 32);
            accountLookUp.Name = StringTable.GetString2(-1716754636);
            accountLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            accountLookUp.Properties.NullText = string.Empty;
            accountLookUp.Size = new Size(130, 20);
            accountLookUp.TabIndex = 10;
            accountLookUp.EditValueChanged += new EventHandler(OnAccountChanged);
            accountLookUp.Enter += new EventHandler(OnAccountEnter);
            //
            // userPanel
            //
            userPanel.Controls.Add(userLabel);
            userPanel.Controls.Add(clockLabel);
            userPanel.Controls.Add(clockEdit);
            userPanel.Controls.Add(userEdit);
            userPanel.Dock = DockStyle.Right;
            userPanel.Location = new Point(727, 0);
            userPanel.Name = StringTable.GetString2(-1716754861);
            userPanel.Size = new Size(135, 104);
            userPanel.TabIndex = 12;
            //
            // userLabel
            //
            userLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            userLabel.AutoSizeMode = LabelAutoSizeMode.None;
            userLabel.Location = new Point(5, 35);
            userLabel.Name = StringTable.GetString2(-1716758486);
            userLabel.Size = new Size(51, 13);
            userLabel.TabIndex = 61;
            userLabel.Text = StringTable.GetString2(-1716758523);
            //
            // clockLabel
            //
            clockLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            clockLabel.AutoSizeMode = LabelAutoSizeMode.None;
            clockLabel.Location = new Point(5, 12);
            clockLabel.Name = StringTable.GetString2(-1716758520);
            clockLabel.Size = new Size(51, 13);
            clockLabel.TabIndex = 60;
            clockLabel.Text = StringTable.GetString2(-1716758435);
            //
            // LedgerForm
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(862, 419);
            Controls.Add(ledgerGrid);
            Controls.Add(headerPanel);
            Controls.Add(bottomPanel);
            KeyPreview = true;
            Name = StringTable.GetString2(-1717488280);
            Text = StringTable.GetString2(-1717488317);
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            Load += new EventHandler(OnFormLoad);
            KeyDown += new KeyEventHandler(OnFormKeyDown);
            ((ISupportInitialize)branchEdit.Properties).EndInit();
            ((ISupportInitialize)userEdit.Properties).EndInit();
            ((ISupportInitialize)clockEdit.Properties).EndInit();
            ((ISupportInitialize)ledgerGrid).EndInit();
            ((ISupportInitialize)ledgerView).EndInit();
            ((ISupportInitialize)itemCodeEditor).EndInit();
            ((ISupportInitialize)countedQuantityEditor).EndInit();
            ((ISupportInitialize)comboEditor).EndInit();
            ((ISupportInitialize)buttonPanel).EndInit();
            buttonPanel.ResumeLayout(false);
            closePanel.ResumeLayout(false);
            ((ISupportInitialize)spareView).EndInit();
            bottomPanel.ResumeLayout(false);
            headerPanel.ResumeLayout(false);
            ((ISupportInitialize)sortCombo.Properties).EndInit();
            ((ISupportInitialize)dateEdit.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEdit.Properties).EndInit();
            ((ISupportInitialize)warehouseCombo.Properties).EndInit();
            ((ISupportInitialize)categoryCombo.Properties).EndInit();
            ((ISupportInitialize)groupCombo.Properties).EndInit();
            ((ISupportInitialize)accountLookUp.Properties).EndInit();
            userPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

/*
 * Provides a DevExpress WinForms screen for creating, viewing, editing and deleting a multi-row
 * entry stored in one database table under a shared entry number, where each row holds a code,
 * debit and credit amounts, currency, rate, base amount and an optional remark. The constructors
 * pick the starting mode, and Load then either clears the form for a new entry or loads an
 * existing one. Grid edits pass through the grid event handlers, which fill row defaults,
 * recompute base amounts, tag each row with a status marker and refresh the debit and credit
 * totals. SaveEntry checks the header and that the totals balance, then sends one batch of insert,
 * update and delete statements chosen from those row markers. The editMode field is the state
 * shared by every path: it decides which buttons are live and which branch Save, Reset, New and
 * Close take.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iResLib.Properties;

/// <summary>
/// The mode moves through a cycle. New becomes Modify after a successful insert. Any edit turns
/// Modify into View, which re-enables saving. A save turns View back into Modify. A reset or delete
/// from New, View or Modify ends in Remark, where only the New button stays active.
/// </summary>
public sealed class EntryForm2 : XtraForm
{
    /// <summary>
    /// Reads and writes the entry table: existence checks, prepared selects and Fill.
    /// </summary>
    private PostgresAccess database = null;
    /// <summary>
    /// Sets up the remark search lookup and supplies currency symbols, currency rates, the ratio
    /// calculation and the year warning shown after a save.
    /// </summary>
    private LookupService lookupService = null;
    /// <summary>
    /// Binds the code search lookup and resolves a code into its group name, its currency and
    /// whether it requires a remark.
    /// </summary>
    private LookupBinder lookupBinder = null;
    /// <summary>
    /// Supplies the default debit and credit remark texts. ResetForm replaces this instance on
    /// every reset.
    /// </summary>
    private LookupProvider lookupProvider = null;
    private PriceCalculator2 priceCalculator = null;
    /// <summary>
    /// Created in Load rather than in the constructors. It stores and returns entry numbers for
    /// AssignNewNumber and ResetOrDeleteEntry, so neither may run before Load.
    /// </summary>
    private ProfileStore profileStore;
    /// <summary>
    /// Answers the access-level checks. It must exist before ApplyEditMode runs, because
    /// SetReadOnly queries it.
    /// </summary>
    private Bootstrapper bootstrapper = null;
    /// <summary>
    /// Holds the grid's rows and is rebuilt by CreateItemsTable. SaveEntry reads the rows through
    /// the grid's DataSource rather than through this field.
    /// </summary>
    private DataTable itemsTable = null;
    /// <summary>
    /// Highest line number seen so far. LoadEntry raises it from the stored keys, and
    /// CellValueChanged increments it for each new row so that the temporary row keys it builds
    /// stay distinct within one session.
    /// </summary>
    private int lastLineNumber = 0;

    /// <summary>
    /// Table name used by every insert, update, delete, existence check and select in SaveEntry and
    /// ResetOrDeleteEntry.
    /// </summary>
    private string tableName = StringTable.GetString2(-1716777383);
    /// <summary>
    /// Key passed to ProfileStore and to the print form.
    /// </summary>
    private string profileKey = StringTable.GetString2(-1716737369);
    /// <summary>
    /// ResetForm sets a default value and LoadEntry overwrites it from the stored rows. One
    /// particular value locks the form: no saving, no row deletion and no prompt on close.
    /// </summary>
    private string entryType = string.Empty;
    /// <summary>
    /// Number of the entry as last loaded or saved. In View mode SaveEntry compares the edited
    /// number against it to decide whether to run the duplicate check.
    /// </summary>
    private string currentNumber = string.Empty;
    /// <summary>
    /// Toggled by InitNewRow and cleared by ValidateRow.
    /// </summary>
    private bool newRowPending;
    private BeepPlayer.EditMode editMode;
    /// <summary>
    /// Set after every committed cell edit. ItemsGrid_Leave uses it to recompute the totals once
    /// when focus leaves the grid.
    /// </summary>
    private bool totalsChanged;
    /// <summary>
    /// Default remark written into a remark-required row that has a positive debit and no remark
    /// yet.
    /// </summary>
    private string debitRemark = string.Empty;
    /// <summary>
    /// Default remark for a positive credit. Where both sides are positive it is written after the
    /// debit remark, so it wins.
    /// </summary>
    private string creditRemark = string.Empty;

    /// <summary>
    /// Filled by the out parameter of the access checks and passed into every audit record. It is
    /// public, so callers can read it after an operation.
    /// </summary>
    public string ApprovalCode = string.Empty;

    /// <summary>
    /// Owns clockTimer, so disposing the form also disposes the timer.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PanelControl buttonPanel;
    private System.Windows.Forms.Panel closePanel;
    private SimpleButton resetButton;
    private SimpleButton closeButton;
    private SimpleButton saveButton;
    private GridView unusedView1;
    private GridView unusedView2;
    private TextEdit clockEdit;
    private TextEdit userEdit;
    private SimpleButton printButton;
    private SimpleButton newButton;
    private SimpleButton deleteRowButton;
    private System.Windows.Forms.Timer clockTimer;
    private System.Windows.Forms.Panel bottomPanel;
    private System.Windows.Forms.Panel totalsPanel;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Panel infoPanel;
    private LabelControl userLabel;
    private LabelControl clockLabel;
    private LabelControl dateLabel;
    private LabelControl numberLabel;
    private TextEdit numberEdit;
    private DateEdit dateEdit;
    private ComboBoxEdit typeCombo;
    private LabelControl typeLabel;
    private TextEdit remarksEdit;
    private LabelControl remarksLabel;
    private TextEdit creditTotalEdit;
    private TextEdit debitTotalEdit;
    /// <summary>
    /// Grid bound to itemsTable. It is disabled as a whole when SetReadOnly receives true.
    /// </summary>
    private GridControl itemsGrid;
    private GridView itemsView;
    private GridColumn noColumn;
    private GridColumn statusColumn;
    private GridColumn lineColumn;
    private GridColumn codeColumn;
    private GridColumn nameColumn;
    private GridColumn debitColumn;
    private RepositoryItemTextEdit debitRepository;
    private GridColumn creditColumn;
    private RepositoryItemTextEdit creditRepository;
    private GridColumn rateColumn;
    private GridColumn currencyColumn;
    private RepositoryItemTextEdit rateRepository;
    private GridColumn baseAmountColumn;
    /// <summary>
    /// Shows or hides the currency, rate and base amount columns through UpdateCurrencyColumns.
    /// Load hides the checkbox itself when the Settings2.ailt setting is false.
    /// </summary>
    private CheckEdit foreignCurrencyCheck;
    private TextEdit scopeEdit;
    private LabelControl scopeLabel;
    private GridColumn descriptionColumn;
    /// <summary>
    /// Search lookup used as the editor for the code column. It is rebound on reset, on grid entry
    /// and whenever the code column gets focus.
    /// </summary>
    private RepositoryItemSearchLookUpEdit codeLookup;
    private GridView codeLookupView;
    private GridColumn flagColumn;
    private GridColumn remarkColumn;
    private GridView unusedView3;
    /// <summary>
    /// Search lookup used as the editor for the remark column. lookupService fills it during
    /// ResetForm.
    /// </summary>
    private RepositoryItemSearchLookUpEdit remarkLookup;
    private GridView remarkLookupView;

    /// <summary>
    /// Opens the form for a new entry. The data helpers are created before ApplyEditMode because
    /// SetReadOnly, which ApplyEditMode calls, queries bootstrapper.
    /// </summary>
    public EntryForm2()
    {
        InitializeComponent();
        editMode = BeepPlayer.EditMode.New;
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupProvider = new LookupProvider();
        bootstrapper = new Bootstrapper();
        currentNumber = string.Empty;
        // For New mode, ApplyEditMode only sets buttons, caption and read-only state. Clearing and
        // numbering the form waits for Load, once profileStore exists.
        ApplyEditMode();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Opens an existing entry in View mode. The rows themselves are loaded during Load.
    /// </summary>
    public EntryForm2(string entryNumber)
    {
        InitializeComponent();
        editMode = BeepPlayer.EditMode.View;
        database = new PostgresAccess(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        lookupBinder = new LookupBinder();
        lookupProvider = new LookupProvider();
        bootstrapper = new Bootstrapper();
        // Must be set before ApplyEditMode, because the View caption shows currentNumber.
        currentNumber = entryNumber;
        ApplyEditMode();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    /// <summary>
    /// Runs once when the form is first shown. It creates profileStore, then fills the form
    /// according to the mode chosen by the constructor, then applies visibility and styling.
    /// </summary>
    private void EntryForm2_Load(object sender, EventArgs e)
    {
        profileStore = new ProfileStore(profileKey);

        // Only New and View can reach this switch, because those are the only modes the
        // constructors set.
        switch (editMode)
        {
            case BeepPlayer.EditMode.New:
                StartNewEntry();
                break;

            case BeepPlayer.EditMode.View:
                LoadEntry(currentNumber);
                break;
        }

        if (!Settings2.ailt)
        {
            foreignCurrencyCheck.Visible = false;
        }

        // The header remarks editor and its label are hidden in every mode. LoadEntry and the
        // change handlers still act on the editor.
        remarksEdit.Visible = false;
        remarksLabel.Visible = false;

        // Styling is applied after the data is loaded. ResetForm separately styles the
        // repositories, columns and total editors it formats.
        BeepPlayer.ApplyStyle(buttonPanel);
        BeepPlayer.ApplyStyle(newButton);
        BeepPlayer.ApplyStyle(saveButton);
        BeepPlayer.ApplyStyle(resetButton);
        BeepPlayer.ApplyStyle(printButton);
        BeepPlayer.ApplyStyle(closeButton);

        BeepPlayer.ApplyStyle(itemsView);

        BeepPlayer.ApplyStyle(lineColumn);
        BeepPlayer.ApplyStyle(codeColumn);
        BeepPlayer.ApplyStyle(nameColumn);
        BeepPlayer.ApplyStyle(descriptionColumn);
        BeepPlayer.ApplyStyle(debitColumn);
        BeepPlayer.ApplyStyle(creditColumn);
        BeepPlayer.ApplyStyle(currencyColumn);
        BeepPlayer.ApplyStyle(rateColumn);
        BeepPlayer.ApplyStyle(remarkColumn);
    }

    /// <summary>
    /// Builds a new, empty row table. The columns, in order, are the row key, the status marker,
    /// the line number, the code, the name, the description and the currency, which use the default
    /// string type. They are followed by decimal debit, credit, rate and base amount, a bool
    /// remark-required flag, and the remark. Grid column field names match these names, so a change
    /// in one place must be made in the other.
    /// </summary>
    private void CreateItemsTable()
    {
        itemsTable = null;
        itemsTable = new DataTable(StringTable.GetString2(-1716737363));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemsTable.Columns.Add(StringTable.GetString2(-1716760493));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777794));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777095));
        itemsTable.Columns.Add(StringTable.GetString2(-1716778506));
        itemsTable.Columns.Add(StringTable.GetString2(-1716777607));
        itemsTable.Columns.Add(StringTable.GetString2(-1716778523), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716778519), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716778545), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716778572), typeof(decimal));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737405), typeof(bool));
        itemsTable.Columns.Add(StringTable.GetString2(-1716737419));

        // Resets the line counter, so line numbers and row keys built later start again from one.
        lastLineNumber = 0;
    }

    /// <summary>
    /// Sets button states, the reset button's image and caption, the form caption and the read-only
    /// state for the current editMode. Only Remark also clears the form. A mode value outside the
    /// four cases leaves everything unchanged.
    /// </summary>
    private void ApplyEditMode()
    {
        switch (editMode)
        {
            case BeepPlayer.EditMode.New:
                // A new entry cannot be printed and cannot start another new entry. Reset clears
                // the form instead of deleting anything.
                newButton.Enabled = false;
                printButton.Enabled = false;
                resetButton.Enabled = true;
                saveButton.Enabled = true;

                resetButton.Image = Resources.refresh_16;

                BeepPlayer.SetFormCaption(this, 1,
                    StringTable.GetString2(-1716737437),
                    StringTable.GetString2(-1716778092),
                    string.Empty);

                resetButton.Text = StringTable.GetString2(-1716773378);

                SetReadOnly(false);
                break;

            // View means an existing entry with unsaved changes. Save is enabled, and Reset
            // becomes a delete of the whole entry.
            case BeepPlayer.EditMode.View:
                newButton.Enabled = true;
                printButton.Enabled = true;
                resetButton.Enabled = true;
                saveButton.Enabled = true;

                resetButton.Image = Resources.delete;

                BeepPlayer.SetFormCaption(this, 2,
                    StringTable.GetString2(-1716737456),
                    StringTable.GetString2(-1716778092),
                    currentNumber);

                resetButton.Text = StringTable.GetString2(-1716765309);

                SetReadOnly(false);
                break;

            // Modify means the entry was just saved with no edits since. Save stays disabled until
            // ReturnToViewMode switches the mode back to View.
            case BeepPlayer.EditMode.Modify:
                newButton.Enabled = true;
                printButton.Enabled = true;
                resetButton.Enabled = true;
                saveButton.Enabled = false;

                resetButton.Image = Resources.delete;

                BeepPlayer.SetFormCaption(this, 2,
                    StringTable.GetString2(-1716737456),
                    StringTable.GetString2(-1716778092),
                    currentNumber);

                resetButton.Text = StringTable.GetString2(-1716765309);

                SetReadOnly(false);
                break;

            // Remark is reached only after a reset or delete. The form is cleared and locked, and
            // only New remains usable.
            case BeepPlayer.EditMode.Remark:
                newButton.Enabled = true;
                printButton.Enabled = false;
                resetButton.Enabled = false;
                saveButton.Enabled = false;

                resetButton.Image = Resources.refresh_16;

                BeepPlayer.SetFormCaption(this, 1,
                    StringTable.GetString2(-1716737437),
                    StringTable.GetString2(-1716778092),
                    string.Empty);

                // ResetForm runs while editMode is already Remark. The header change handlers it
                // fires therefore leave the mode unchanged, because ReturnToViewMode acts only on
                // Modify.
                ResetForm();

                resetButton.Text = StringTable.GetString2(-1716773378);

                SetReadOnly(true);

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText19);
                break;
        }
    }

    /// <summary>
    /// Returns the form to an empty state. It resets the header fields, the default entry type, the
    /// lookups, the default remarks, a fresh row table bound to the grid, the two fixed type
    /// options and the currency columns.
    /// </summary>
    private void ResetForm()
    {
        scopeEdit.EditValue = Settings2.ActiveScope;
        numberEdit.Text = string.Empty;
        // Assigning the header editors fires their EditValueChanged handlers. If editMode is
        // Modify at this point, those handlers switch it to View.
        dateEdit.EditValue = DateTime.Now;
        remarksEdit.Text = string.Empty;

        // The grid is unbound before the table is replaced, so the old table is never shown
        // against the new column setup.
        itemsGrid.DataSource = null;

        userEdit.EditValue = Bootstrapper.CurrentUser;

        debitTotalEdit.EditValue = 0m;
        creditTotalEdit.EditValue = 0m;

        // This default entry type is the value LoadEntry later checks before copying a row's
        // remark-required flag.
        entryType = StringTable.GetString2(-1716767555);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);

        codeLookup.ShowClearButton = false;
        lookupBinder.BindRepositorySearchLookUp(codeLookup);

        lookupService.SetupSearchLookup(remarkLookup);

        // A new provider is created on each reset, so the default remarks are read afresh every
        // time.
        lookupProvider = new LookupProvider();
        debitRemark = lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716737460));
        creditRemark = lookupProvider.GetAltLabelByKey(StringTable.GetString2(-1716737478));

        // The table is recreated here, and LoadEntry recreates it again after its query. That also
        // resets lastLineNumber to zero both times.
        CreateItemsTable();

        BeepPlayer.ApplyStyle(debitRepository);
        BeepPlayer.ApplyStyle(creditRepository);

        BeepPlayer.FormatAmount(rateRepository);

        BeepPlayer.FormatRateEdit(debitColumn);
        BeepPlayer.FormatRateEdit(creditColumn);
        BeepPlayer.FormatRateEdit(baseAmountColumn);

        BeepPlayer.ApplyStyle(rateColumn);

        BeepPlayer.FormatAmount(debitTotalEdit, true);
        BeepPlayer.FormatAmount(creditTotalEdit, true);

        BeepPlayer.ApplyStyle(dateEdit);

        // The grid is rebound only after the columns and repositories have been formatted.
        itemsGrid.DataSource = itemsTable;

        // The type combo always holds exactly these two items. The first one is selected, and
        // selecting it can fire TypeCombo_EditValueChanged.
        typeCombo.Properties.Items.Clear();
        typeCombo.Properties.Items.Add(StringTable.GetString2(-1716778092));
        typeCombo.Properties.Items.Add(StringTable.GetString2(-1716737513));
        typeCombo.EditValue = StringTable.GetString2(-1716778092);

        // The check is cleared and UpdateCurrencyColumns is also called directly, so the columns
        // are hidden even when the check was already false and CheckedChanged does not fire.
        foreignCurrencyCheck.Checked = false;
        UpdateCurrencyColumns();

        // Totals were just set to zero, so there is nothing pending for ItemsGrid_Leave.
        totalsChanged = false;
    }

    /// <summary>
    /// Locks or unlocks the header and the grid. The number and date editors ignore the readOnly
    /// argument and stay locked whenever the access check for their level returns true. The remarks
    /// editor, the grid and the delete-row button follow readOnly directly.
    /// </summary>
    private void SetReadOnly(bool readOnly)
    {
        if (bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.A4_Print, true))
        {
            numberEdit.Properties.ReadOnly = true;
        }
        else
        {
            numberEdit.Properties.ReadOnly = readOnly;
        }

        if (bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.A5_DateUpdate, true))
        {
            dateEdit.Properties.ReadOnly = true;
        }
        else
        {
            dateEdit.Properties.ReadOnly = readOnly;
        }

        remarksEdit.Properties.ReadOnly = readOnly;
        // Disabling the whole grid also blocks the new item row, so no rows can be added in Remark
        // mode.
        itemsGrid.Enabled = !readOnly;
        deleteRowButton.Enabled = !readOnly;
    }

    /// <summary>
    /// Called from every edit path. A change made after a successful save turns Modify back into
    /// View, and ApplyEditMode then re-enables Save. In any other mode it does nothing.
    /// </summary>
    private void ReturnToViewMode()
    {
        if (editMode == BeepPlayer.EditMode.Modify)
        {
            editMode = BeepPlayer.EditMode.View;
            ApplyEditMode();
        }
    }

    /// <summary>
    /// Reloads every open form whose Name matches a fixed value, so list screens show the saved or
    /// deleted entry. Forms are walked by index and each match is cast to PageListForm.
    /// </summary>
    private void RefreshListForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            if (form.Name.Equals(StringTable.GetString2(-1716734473)))
            {
                ((PageListForm)form).ReloadData();
            }
        }
    }

    /// <summary>
    /// Replaces the number field with the value profileStore returns and records it as
    /// currentNumber. Only SaveEntry in New mode calls it.
    /// </summary>
    private void AssignNewNumber()
    {
        numberEdit.Text = profileStore.ReadStoredValue();
        currentNumber = numberEdit.Text;
    }

    /// <summary>
    /// ResetForm must run first, because it clears numberEdit. The fixed text written afterwards
    /// would otherwise be wiped.
    /// </summary>
    private void StartNewEntry()
    {
        ResetForm();

        numberEdit.Text = StringTable.GetString2(-1716758839);

        currentNumber = numberEdit.Text;
    }

    /// <summary>
    /// Sums debit and credit over every row of the grid's table and rounds each sum to
    /// Settings2.DecimalPlaces. Math.Round's default rounding sends midpoints to the even digit:
    /// with two places, debits 10.005 and 2.5 sum to 12.505 and show as 12.50.
    /// </summary>
    private void RecalculateTotals()
    {
        DataTable table = (DataTable)brlDataSource();
        decimal debitTotal = 0;
        decimal creditTotal = 0;

        // With no bound table the totals are left as they are and the mode is not changed.
        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            // The per-row values are summed unrounded. Only the totals are rounded, whereas
            // SaveEntry rounds each row before writing it.
            debitTotal += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
            creditTotal += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);
        }

        debitTotalEdit.EditValue = Math.Round(debitTotal, Settings2.DecimalPlaces);
        creditTotalEdit.EditValue = Math.Round(creditTotal, Settings2.DecimalPlaces);

        // A change in the totals counts as an edit, so Modify drops back to View.
        ReturnToViewMode();
    }

    /// <summary>
    /// Returns the grid's DataSource unchanged. A null source passes through the casts in the
    /// callers.
    /// </summary>
    private object brlDataSource()
    {
        return itemsGrid.DataSource;
    }

    /// <summary>
    /// Validates the form, then writes it as one batch. In New mode every row is inserted. In View
    /// mode stored rows missing from the grid are deleted, rows marked modified are updated and
    /// rows marked new are inserted. On success it audits, reloads the entry, reports and switches
    /// to Modify. Any other mode reaches none of the branches and writes nothing.
    /// </summary>
    private void SaveEntry()
    {
        // Only an existing entry needs the update right here, and this check may fill
        // ApprovalCode. A new entry passed its access check in NewButton_Click.
        if (editMode == BeepPlayer.EditMode.View
            && !bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.A2_Update, true, out ApprovalCode))
        {
            return;
        }

        // A second, session-wide gate applies in every mode. A refusal returns silently.
        AccessChecker checker = new AccessChecker(SharedState.CurrentSession, true);

        if (!checker.IsAllowed())
        {
            return;
        }

        QueryBuilder2 query;
        string message = string.Empty;
        string number;
        int progress;
        int result = -1;
        DataTable rows;
        DataTable savedRows;
        string error = string.Empty;

        // The trimmed number is used as the key for the existence check, every row and the audit.
        number = numberEdit.Text.Trim();

        if (numberEdit.Text.Trim().Equals(string.Empty))
        {
            message = StringTable.GetString2(-1716758850);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            numberEdit.Focus();
            // Writes the trimmed text back after the warning. Since it is already empty, the field
            // simply stays blank.
            numberEdit.EditValue = number;
            return;
        }

        if (dateEdit.EditValue == null)
        {
            message = StringTable.GetString2(-1716758887);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            dateEdit.Focus();
            return;
        }

        // A missing table and a table with no rows get the same warning.
        rows = (DataTable)itemsGrid.DataSource;

        if (rows == null)
        {
            message = StringTable.GetString2(-1716734493);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        if (rows.Rows.Count == 0)
        {
            message = StringTable.GetString2(-1716734493);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // The totals are read from the total editors rather than recomputed, so they reflect the
        // last RecalculateTotals run.
        decimal debitTotal = Convert.ToDecimal(debitTotalEdit.EditValue);
        decimal creditTotal = Convert.ToDecimal(creditTotalEdit.EditValue);

        // The entry must balance exactly. Debits of 100 against credits of 99.99 are refused.
        if (debitTotal != creditTotal)
        {
            message = StringTable.GetString2(-1716734515);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Once the totals are known to be equal, this rejects an entry whose balance is zero on
        // both sides.
        if (debitTotal == 0 && creditTotal == 0)
        {
            message = StringTable.GetString2(-1716734586);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Passed to GetYearWarning after a successful save.
        DateTime startTime = DateTime.Now;
        progress = 0;

        BeepPlayer.SetProgress(20);

        if (editMode == BeepPlayer.EditMode.New)
        {
            // A number matching this fixed text, compared in upper case, is replaced by the number
            // profileStore returns before the duplicate check.
            if (numberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                AssignNewNumber();

                number = numberEdit.Text.Trim();
            }

            // A return value of 1 means rows with this number already exist, so the insert is
            // refused.
            result = database.CheckExists(tableName, StringTable.GetString2(-1716777434), number);
            if (result == 1)
            {
                message = string.Format(StringTable.GetString2(-1716760264), number);
                MessageBox.Show(message, AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                numberEdit.Focus();
                return;
            }

            query = new QueryBuilder2();
            foreach (DataRow row in rows.Rows)
            {
                string flag = string.Empty;
                decimal debit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
                decimal credit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);

                debit = Math.Round(debit, Settings2.DecimalPlaces);
                credit = Math.Round(credit, Settings2.DecimalPlaces);

                // The direction flag comes from the rounded amounts. Debit 0 and credit 50 take
                // the second marker. Equal amounts, including both zero, also take the second
                // marker.
                if (debit > credit)
                {
                    flag = StringTable.GetString2(-1716767675);
                }
                else
                {
                    flag = StringTable.GetString2(-1716767723);
                }

                // The stored key is the entry number followed by the key the grid row received in
                // CellValueChanged. Keys of different entries therefore cannot collide, even when
                // their row keys match.
                string rowKey = number + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                query.BeginStatement(QueryBuilder2.QueryMode.New, tableName);

                query.AddValue(StringTable.GetString2(-1716777419), rowKey);
                query.AddValue(StringTable.GetString2(-1716764777), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                query.AddValue(StringTable.GetString2(-1716777434), number);
                // Header values such as the entry type, date, type combo text and scope are copied
                // into every row. That is why header edits mark every row modified.
                query.AddValue(StringTable.GetString2(-1716777452), entryType);
                query.AddValue(StringTable.GetString2(-1716777468), dateEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716764765), typeCombo.Text);
                query.AddValue(StringTable.GetString2(-1716778506), BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]));
                query.AddValue(StringTable.GetString2(-1716777794), BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]));
                query.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
                query.AddValue(StringTable.GetString2(-1716778523), debit);
                query.AddValue(StringTable.GetString2(-1716778519), credit);
                query.AddValue(StringTable.GetString2(-1716778532), flag);
                query.AddValue(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]));
                query.AddValue(StringTable.GetString2(-1716778572), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
                query.AddValue(StringTable.GetString2(-1716777702), BeepPlayer.ToBool(row[StringTable.GetString2(-1716737405)]));

                // An empty remark is written as null rather than as an empty string.
                string remark = BeepPlayer.ToText(row[StringTable.GetString2(-1716737419)]);
                if (!remark.Equals(string.Empty))
                {
                    query.AddValue(StringTable.GetString2(-1716778594), remark);
                }
                else
                {
                    query.AddValue(StringTable.GetString2(-1716778594), null);
                }

                query.AddValue(StringTable.GetString2(-1716778585), scopeEdit.EditValue);
                query.AddValue(StringTable.GetString2(-1716778582), LookupBinder.TextKeySix);

                // Each row becomes its own insert in the batch. Nothing reaches the database until
                // ExecuteBatch runs.
                query.AddToBatch();

                progress++;
                BeepPlayer.ReportProgress((decimal)rows.Rows.Count, progress, 20, 80);
            }
            // A result of 0 means the whole batch succeeded. Any other value leaves the form as it
            // was and shows the returned error text.
            result = query.ExecuteBatch(out error);
            query = null;

            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Entry,
                    LookupBinder.TextKeySix,
                    StringTable.GetString2(-1716734625),
                    number,
                    number,
                    number,
                    EmptyMarker.AuditSeverity.NewRec,
                    Bootstrapper.CurrentUser,
                    Settings2.Remarks,
                    BeepPlayer.GetMachineName(),
                    Settings2.ActiveScope,
                    DateTime.Now,
                    AppInfo.ProgramName,
                    Application.ProductVersion,
                    ApprovalCode);

                currentNumber = number;
                // Reloading replaces the grid rows with the stored ones, so later saves see the
                // stored keys and the loaded status marker.
                LoadEntry(number);

                message = string.Format(StringTable.GetString2(-1716760528), number);

                string yearWarning = lookupService.GetYearWarning(startTime);
                if (yearWarning != string.Empty)
                {
                    message += yearWarning;
                }

                MessageBox.Show(message, AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The mode is set after LoadEntry because the header assignments inside LoadEntry
                // fire the change handlers. Setting Modify earlier would let those handlers switch
                // it straight back to View.
                editMode = BeepPlayer.EditMode.Modify;
                ApplyEditMode();

                RefreshListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                return;
            }

            // A result of -2 switches the mode to View without calling ApplyEditMode, so the next
            // save takes the update branch.
            if (result == -2)
            {
                editMode = BeepPlayer.EditMode.View;
            }

            message = string.Format(StringTable.GetString2(-1716760573), number, error);
            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (editMode == BeepPlayer.EditMode.View)
        {
            BeepPlayer.SetProgress(20);

            // An existing entry cannot be saved under the fixed text that, in New mode, requests a
            // stored number.
            if (numberEdit.Text.Trim().ToUpper() == StringTable.GetString2(-1716760269))
            {
                message = string.Format(StringTable.GetString2(-1716759609), number);
                MessageBox.Show(message, AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                numberEdit.Focus();
                return;
            }

            // The duplicate check runs only when the number was edited away from currentNumber.
            if (!number.Equals(currentNumber))
            {
                result = database.CheckExists(tableName, StringTable.GetString2(-1716777434), number);
                if (result == 1)
                {
                    message = string.Format(StringTable.GetString2(-1716760264), number);
                    MessageBox.Show(message, AppInfo.ApplicationName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    numberEdit.Focus();
                    return;
                }
            }

            query = new QueryBuilder2();

            // Loads the rows currently stored under the number in the field. Their keys drive the
            // delete pass below.
            database.Prepare(StringTable.GetString2(-1716734645) + tableName + StringTable.GetString2(-1716734673));
            database.AddParameter(StringTable.GetString2(-1716759929), number);

            savedRows = null;
            // A positive return from Fill ends the save with no message and no batch.
            if (database.Fill(StringTable.GetString2(-1716779134), ref savedRows, true) > 0)
            {
                return;
            }

            progress = 0;

            if (savedRows != null)
            {
                foreach (DataRow savedRow in savedRows.Rows)
                {
                    string savedKey = BeepPlayer.ToText(savedRow[StringTable.GetString2(-1716777419)]);

                    // A stored key that is not found among the grid rows means that row was
                    // removed in the grid, so it is deleted by key.
                    if (BeepPlayer.FindRowIndex(rows, StringTable.GetString2(-1716777419), savedKey) == -1)
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Del, tableName);
                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), savedKey, string.Empty);
                        query.AddToBatch();

                        progress++;
                        BeepPlayer.ReportProgress((decimal)rows.Rows.Count, progress, 20, 20);
                    }
                }

                progress = 0;

                // Only rows carrying the modified or the new status marker produce a statement. A
                // loaded row that still has its loaded marker is left untouched.
                foreach (DataRow row in rows.Rows)
                {
                    string rowKey = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    string flag = string.Empty;

                    decimal debit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778523)]);
                    decimal credit = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778519)]);

                    debit = Math.Round(debit, Settings2.DecimalPlaces);
                    credit = Math.Round(credit, Settings2.DecimalPlaces);

                    if (debit > credit)
                    {
                        flag = StringTable.GetString2(-1716767675);
                    }
                    else
                    {
                        flag = StringTable.GetString2(-1716767723);
                    }

                    if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734730)))
                    {
                        query.BeginStatement(QueryBuilder2.QueryMode.Update, tableName);

                        // An updated row keeps its stored key unchanged. The condition below
                        // matches on that same key.
                        query.AddValue(StringTable.GetString2(-1716777419), BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]));
                        query.AddValue(StringTable.GetString2(-1716764777), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        query.AddValue(StringTable.GetString2(-1716777434), number);
                        query.AddValue(StringTable.GetString2(-1716777452), entryType);
                        query.AddValue(StringTable.GetString2(-1716777468), dateEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716764765), typeCombo.Text);
                        query.AddValue(StringTable.GetString2(-1716778506), BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]));
                        query.AddValue(StringTable.GetString2(-1716777794), BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]));
                        query.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
                        query.AddValue(StringTable.GetString2(-1716778523), debit);
                        query.AddValue(StringTable.GetString2(-1716778519), credit);
                        query.AddValue(StringTable.GetString2(-1716778532), flag);
                        query.AddValue(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]));
                        query.AddValue(StringTable.GetString2(-1716778572), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
                        query.AddValue(StringTable.GetString2(-1716778585), scopeEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716777702), BeepPlayer.ToBool(row[StringTable.GetString2(-1716737405)]));

                        string remark = BeepPlayer.ToText(row[StringTable.GetString2(-1716737419)]);
                        if (!remark.Equals(string.Empty))
                        {
                            query.AddValue(StringTable.GetString2(-1716778594), remark);
                        }
                        else
                        {
                            query.AddValue(StringTable.GetString2(-1716778594), null);
                        }

                        query.AddValue(StringTable.GetString2(-1716778582), LookupBinder.TextKeySix);

                        query.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), rowKey, string.Empty);
                        query.AddToBatch();
                    }
                    else if (BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
                    {
                        // A new row added to an existing entry gets the same prefixing as in the
                        // New branch: the entry number followed by its temporary key.
                        string newKey = number + BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);

                        query.BeginStatement(QueryBuilder2.QueryMode.New, tableName);

                        query.AddValue(StringTable.GetString2(-1716777419), newKey);
                        query.AddValue(StringTable.GetString2(-1716764777), BeepPlayer.ToInt(row[StringTable.GetString2(-1716760493)]));
                        query.AddValue(StringTable.GetString2(-1716777434), number);
                        query.AddValue(StringTable.GetString2(-1716777452), entryType);
                        query.AddValue(StringTable.GetString2(-1716777468), dateEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716764765), typeCombo.Text);
                        query.AddValue(StringTable.GetString2(-1716778506), BeepPlayer.ToText(row[StringTable.GetString2(-1716778506)]));
                        query.AddValue(StringTable.GetString2(-1716777794), BeepPlayer.ToText(row[StringTable.GetString2(-1716777794)]));
                        query.AddValue(StringTable.GetString2(-1716777607), BeepPlayer.ToText(row[StringTable.GetString2(-1716777607)]));
                        query.AddValue(StringTable.GetString2(-1716778523), debit);
                        query.AddValue(StringTable.GetString2(-1716778519), credit);
                        query.AddValue(StringTable.GetString2(-1716778532), flag);
                        query.AddValue(StringTable.GetString2(-1716778545), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778545)]));
                        query.AddValue(StringTable.GetString2(-1716778572), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]));
                        query.AddValue(StringTable.GetString2(-1716777702), BeepPlayer.ToBool(row[StringTable.GetString2(-1716737405)]));

                        string remark = BeepPlayer.ToText(row[StringTable.GetString2(-1716737419)]);
                        if (!remark.Equals(string.Empty))
                        {
                            query.AddValue(StringTable.GetString2(-1716778594), remark);
                        }
                        else
                        {
                            query.AddValue(StringTable.GetString2(-1716778594), null);
                        }

                        query.AddValue(StringTable.GetString2(-1716778585), scopeEdit.EditValue);
                        query.AddValue(StringTable.GetString2(-1716778582), LookupBinder.TextKeySix);

                        query.AddToBatch();
                    }

                    progress++;
                    BeepPlayer.ReportProgress((decimal)rows.Rows.Count, progress, 20, 80);
                }

                savedRows = null;
            }

            // Deletes, updates and inserts go out together in one batch call.
            result = query.ExecuteBatch(out error);
            query = null;

            if (result == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Entry,
                    string.Empty,
                    StringTable.GetString2(-1716734738),
                    number,
                    number,
                    string.Empty,
                    EmptyMarker.AuditSeverity.Modify,
                    Bootstrapper.CurrentUser,
                    Settings2.Remarks,
                    BeepPlayer.GetMachineName(),
                    Settings2.ActiveScope,
                    DateTime.Now,
                    AppInfo.ProgramName,
                    Application.ProductVersion,
                    ApprovalCode);

                currentNumber = number;
                // The entry is reloaded before Modify is set, for the same handler-order reason as
                // in the New branch.
                LoadEntry(number);

                message = string.Format(StringTable.GetString2(-1716760528), number);

                string yearWarning = lookupService.GetYearWarning(startTime);
                if (yearWarning != string.Empty)
                {
                    message += yearWarning;
                }

                MessageBox.Show(message, AppInfo.ApplicationName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                editMode = BeepPlayer.EditMode.Modify;
                ApplyEditMode();

                RefreshListForms();

                BeepPlayer.SetStatusText(DataValidationHelpers.StringText20);
                BeepPlayer.SetProgress(100);
                return;
            }

            message = string.Format(StringTable.GetString2(-1716760573), number, error);

            MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    /// <summary>
    /// Clears the form, queries the stored rows for entryNumber and copies them into a fresh row
    /// table with the loaded status marker. It then restores the header from the row values,
    /// chooses currency column visibility, recomputes the totals and locks the form for the locked
    /// entry type.
    /// </summary>
    private void LoadEntry(string entryNumber)
    {
        DataTable result;
        DataRow row;
        int lineNumber = 0;
        int foreignCount;
        string number = string.Empty;
        string type = string.Empty;
        object date;
        decimal rate;
        string remarks = string.Empty;

        date = DateTime.Now;
        foreignCount = 0;

        // ResetForm runs before the query. If Fill then fails, the form is left empty.
        ResetForm();

        database.Prepare(StringTable.GetString2(-1716734756));
        database.AddParameter(StringTable.GetString2(-1716759929), entryNumber);

        result = null;

        if (database.Fill(StringTable.GetString2(-1716779134), ref result, true) > 0)
        {
            return;
        }

        CreateItemsTable();

        if (result != null)
        {
            for (int i = 0; i < result.Rows.Count; i++)
            {
                DataRow source = result.Rows[i];
                row = itemsTable.NewRow();

                rate = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716778545)]);
                // The digits extracted from the stored key are parsed as an int. This lets
                // lastLineNumber rise above every loaded line, so rows added later get larger
                // suffixes in their keys.
                lineNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)])));

                // Overwritten for each row, so after the loop it holds the type of the last row
                // read.
                entryType = BeepPlayer.ToText(source[StringTable.GetString2(-1716777452)]);

                row[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777419)]);
                // Every loaded row starts with the loaded status. Edits later change it to the
                // modified marker, which SaveEntry turns into an update.
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734090);
                row[StringTable.GetString2(-1716760493)] = BeepPlayer.ToInt(source[StringTable.GetString2(-1716760493)]);
                row[StringTable.GetString2(-1716777794)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777794)]);
                row[StringTable.GetString2(-1716777095)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777095)]);
                row[StringTable.GetString2(-1716777607)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716777607)]);
                row[StringTable.GetString2(-1716778523)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716778523)]);
                row[StringTable.GetString2(-1716778519)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716778519)]);
                row[StringTable.GetString2(-1716778545)] = rate;
                row[StringTable.GetString2(-1716778572)] = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716778572)]);
                row[StringTable.GetString2(-1716778506)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716778506)]);

                // The stored remark-required value is kept only for rows whose entry type equals
                // the default type ResetForm assigns. For any other type, false is written.
                if (entryType == StringTable.GetString2(-1716767555))
                {
                    row[StringTable.GetString2(-1716777702)] = BeepPlayer.ToBool(source[StringTable.GetString2(-1716777702)]);
                }
                else
                {
                    row[StringTable.GetString2(-1716777702)] = false;
                }

                row[StringTable.GetString2(-1716737419)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716778594)]);

                itemsTable.Rows.Add(row);

                // Number, type, date and scope are taken from each row in turn. The header
                // therefore shows the last row's values, and a result with no rows keeps the
                // current date with an empty number and type.
                number = BeepPlayer.ToText(source[StringTable.GetString2(-1716773040)]);
                type = BeepPlayer.ToText(source[StringTable.GetString2(-1716764765)]);
                date = BeepPlayer.ToDateValue(source[StringTable.GetString2(-1716777468)]);

                scopeEdit.EditValue = BeepPlayer.ToText(source[StringTable.GetString2(-1716778585)]);

                if (lineNumber > lastLineNumber)
                {
                    lastLineNumber = lineNumber;
                }

                // Any row whose rate is not exactly 1 counts as foreign. Rates of 1, 1 and 3.7
                // give a count of 1, which checks the foreign currency box.
                if (rate != 1)
                {
                    foreignCount++;
                }
            }
        }

        // UpdateCurrencyColumns is called directly as well, so the columns are correct even when
        // Checked does not change and CheckedChanged does not fire.
        if (foreignCount > 0)
        {
            foreignCurrencyCheck.Checked = true;
            UpdateCurrencyColumns();
        }
        else
        {
            foreignCurrencyCheck.Checked = false;
            UpdateCurrencyColumns();
        }

        // Entries of the locked type do not show the remark column.
        if (entryType == StringTable.GetString2(-1716767587))
        {
            remarkColumn.Visible = false;
        }
        else
        {
            remarkColumn.Visible = true;
        }

        // The table is bound before the header fields are set. The change handlers those
        // assignments fire then run over the loaded rows in MarkRowsModified.
        itemsGrid.DataSource = itemsTable;
        numberEdit.EditValue = number;
        remarksEdit.EditValue = remarks;
        typeCombo.EditValue = type;
        dateEdit.EditValue = Convert.ToDateTime(date);

        // Recomputes the totals from the loaded rows. ReturnToViewMode inside it changes nothing
        // unless the mode is Modify.
        RecalculateTotals();

        // The locked type disables every action button except Print and Close, and makes the
        // editable columns and header fields read-only. This overrides what ApplyEditMode set
        // earlier.
        if (entryType.Equals(StringTable.GetString2(-1716767587)))
        {
            saveButton.Enabled = false;
            deleteRowButton.Enabled = false;
            resetButton.Enabled = false;
            newButton.Enabled = false;
            codeColumn.OptionsColumn.AllowEdit = false;
            debitColumn.OptionsColumn.AllowEdit = false;
            creditColumn.OptionsColumn.AllowEdit = false;
            descriptionColumn.OptionsColumn.AllowEdit = false;
            numberEdit.Properties.ReadOnly = true;
            dateEdit.Properties.ReadOnly = true;
            remarksEdit.Properties.ReadOnly = true;
            typeCombo.Properties.ReadOnly = true;
        }
        else
        {
            remarksEdit.Properties.ReadOnly = false;
            typeCombo.Properties.ReadOnly = false;
        }

        result = null;
    }

    /// <summary>
    /// Every row not tagged new receives the modified marker, so the next save rewrites it. Header
    /// values are stored in every row, so a header change must rewrite them all.
    /// </summary>
    private void MarkRowsModified()
    {
        // Header handlers can fire before the first table is created. In that case there is
        // nothing to mark and the mode is left as it is.
        if (itemsTable == null)
        {
            return;
        }

        foreach (DataRow row in itemsTable.Rows)
        {
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)])
                .Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }

        ReturnToViewMode();
    }

    /// <summary>
    /// In New mode it discards the unsaved entry. In View or Modify it deletes every stored row
    /// with the current number after a delete-right check. Both paths end in Remark mode. The
    /// confirm flag decides whether the user is asked first.
    /// </summary>
    private void ResetOrDeleteEntry(bool confirm)
    {
        if (editMode == BeepPlayer.EditMode.View
            || editMode == BeepPlayer.EditMode.Modify)
        {
            if (!bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.A3_Delete, true, out ApprovalCode))
            {
                return;
            }
        }

        string message = string.Empty;
        // A new entry has no saved number yet, so the field text is used. Otherwise the number
        // last loaded or saved is used, not the possibly edited field.
        string number = editMode == BeepPlayer.EditMode.New ? numberEdit.Text.Trim() : currentNumber;

        BeepPlayer.SetProgress(0);

        if (confirm)
        {
            if (editMode == BeepPlayer.EditMode.New)
            {
                message = string.Format(StringTable.GetString2(-1716757067), number);
            }
            else if (editMode == BeepPlayer.EditMode.View || editMode == BeepPlayer.EditMode.Modify)
            {
                message = string.Format(StringTable.GetString2(-1716757106), number);
            }

            // Answering No leaves the form and mode untouched.
            if (MessageBox.Show(message, AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No)
            {
                return;
            }
        }

        if (editMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);

            // Unless the number field holds the fixed text, the number is handed back to
            // profileStore.SaveValue before the form is cleared.
            if (numberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                profileStore.SaveValue(number);
            }

            editMode = BeepPlayer.EditMode.Remark;
            ApplyEditMode();

            BeepPlayer.SetProgress(100);
            return;
        }

        if (editMode == BeepPlayer.EditMode.View || editMode == BeepPlayer.EditMode.Modify)
        {
            BeepPlayer.SetProgress(30);

            QueryBuilder2 query = new QueryBuilder2();
            string error = string.Empty;

            // One delete statement covers all rows that share the entry number.
            query.BeginStatement(QueryBuilder2.QueryMode.Del, tableName);
            query.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), number, string.Empty);
            query.AddToBatch();

            BeepPlayer.SetProgress(60);

            if (query.ExecuteBatch(out error) == 0)
            {
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Entry,
                    LookupBinder.TextKeySix,
                    StringTable.GetString2(-1716734087),
                    string.Empty,
                    number,
                    string.Empty,
                    EmptyMarker.AuditSeverity.RemoveRec,
                    Bootstrapper.CurrentUser,
                    Settings2.Remarks,
                    BeepPlayer.GetMachineName(),
                    Settings2.ActiveScope,
                    DateTime.Now,
                    AppInfo.ProgramName,
                    Application.ProductVersion,
                    ApprovalCode);

                RefreshListForms();

                // After a successful delete the number is handed to profileStore under the same
                // rule as the New branch.
                if (numberEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
                {
                    profileStore.SaveValue(number);
                }
                editMode = BeepPlayer.EditMode.Remark;
                ApplyEditMode();

                BeepPlayer.SetProgress(100);
                return;
            }

            // On failure the mode stays unchanged and the error text is appended to a fixed
            // message.
            message = StringTable.GetString2(-1716757194) + error;
            MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Wraps the save in the wait indicator. The keyboard shortcut reaches the save through this
    /// same handler.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveEntry();
        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Starting a new entry needs the new-entry right. It is refused in View and New, where unsaved
    /// work exists, so it proceeds only from Modify or Remark. ResetForm runs here and again inside
    /// StartNewEntry.
    /// </summary>
    private void NewButton_Click(object sender, EventArgs e)
    {
        if (!bootstrapper.HasAccess(StringTable.GetString2(-1716737531), Bootstrapper.AccessLevel.A1_New, true, out ApprovalCode))
        {
            return;
        }

        if (editMode == BeepPlayer.EditMode.View
            || editMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1716757242), numberEdit.EditValue),
                AppInfo.ApplicationName, MessageBoxButtons.OK,
                MessageBoxIcon.Question);

            return;
        }

        ResetForm();
        // The mode is set before ApplyEditMode so the buttons and caption match a new entry.
        editMode = BeepPlayer.EditMode.New;

        ApplyEditMode();
        StartNewEntry();
    }

    /// <summary>
    /// Resets or deletes after asking for confirmation. FormClosing calls ResetOrDeleteEntry
    /// without asking.
    /// </summary>
    private void ResetButton_Click(object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();

        ResetOrDeleteEntry(true);
        BeepPlayer.EndWait();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Removes the first selected grid row after confirmation, renumbers the rows and recomputes
    /// the totals. SaveEntry later deletes the stored copy, because its key no longer appears among
    /// the grid rows.
    /// </summary>
    private void DeleteRowButton_Click(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string code = string.Empty;

        // An empty selection or a row without a code throws here. The exception is swallowed, code
        // stays empty, and the method returns.
        try
        {
            rowHandle = itemsView.GetSelectedRows()[0];
            code = itemsView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777794)).ToString();
        }
        catch (Exception)
        {
        }

        if (code.Equals(string.Empty))
        {
            return;
        }

        // Rows of the locked entry type can never be removed.
        if (entryType.Equals(StringTable.GetString2(-1716767587)))
        {
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), code), AppInfo.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            itemsView.DeleteRow(rowHandle);

            BeepPlayer.RenumberRows((DataTable)itemsGrid.DataSource);
            RecalculateTotals();
        }
    }

    /// <summary>
    /// Enables the remark column only for a selected row whose remark-required flag is set.
    /// Otherwise it locks the column and clears that row's remark. With multi-select on, only the
    /// first selected row counts.
    /// </summary>
    private void ItemsView_SelectionChanged(object sender,
        DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string code = string.Empty;
        bool remarkRequired = false;

        // A read failure, for example on a row without a code, leaves code empty, and the method
        // returns without changing the column.
        try
        {
            rowHandle = itemsView.GetSelectedRows()[0];
            code = itemsView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777794)).ToString();
            remarkRequired = Convert.ToBoolean(itemsView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737405)));
        }
        catch (Exception)
        {
        }

        if (code.Equals(string.Empty))
        {
            return;
        }

        if (remarkRequired)
        {
            remarkColumn.OptionsColumn.ReadOnly = false;
            return;
        }

        remarkColumn.OptionsColumn.ReadOnly = true;
        itemsView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716737419), null);
    }

    /// <summary>
    /// Reacts to a committed cell edit according to its column. Code, debit or credit, rate and
    /// remark each have their own rules. Every branch except a brand-new row tags the row as
    /// modified unless it is already new. Each path ends with a totals refresh.
    /// </summary>
    private void ItemsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string status = string.Empty;
        object value = e.Value;
        int rowLine = -1;

        // The status is read before any of the branches below write to the row, so their checks
        // see the value from before this edit.
        try
        {
            status = Convert.ToString(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
        }
        catch (Exception)
        {
        }

        // A code change resolves the row's name, currency, rate and remark flag from the chosen
        // code.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716777794)))
        {
            string name = lookupBinder.LookupGroupName(value.ToString());
            string currency = lookupBinder.QueryNameByCode(value.ToString());
            decimal rate = lookupService.GetCurrencyRate(currency);
            bool remarkRequired = lookupBinder.QueryFlagByCode(value.ToString());
            // The next line number comes from the current row count plus one.
            int lineNumber = BeepPlayer.GetRowCount(itemsTable);

            try
            {
                rowLine = Convert.ToInt32(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }

            // A missing or non-positive line number marks a row that has not been initialised yet.
            // Convert.ToInt32 of null gives 0, and a failed conversion leaves the value at -1.
            if (rowLine <= 0)
            {
                lastLineNumber++;
                lineNumber++;
                // The temporary key joins a fixed separator, the current tick count and the
                // incremented lastLineNumber. SaveEntry later prefixes it with the entry number.
                string rowKey = StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString()
                    + StringTable.GetString2(-1716780676) + lastLineNumber.ToString();

                // A row already carrying a status keeps it. Only an untagged row is marked new.
                if (status.Equals(string.Empty))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }

                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowKey);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNumber);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777095), name);
                // A new row starts with zero amounts and the currency and rate of its code.
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778523), 0);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778519), 0);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777607), currency);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778545), rate);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778572), 0);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405), remarkRequired);
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), null);

                if (remarkRequired)
                {
                    remarkColumn.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    remarkColumn.OptionsColumn.ReadOnly = true;
                }
            }
            else
            {
                // A code change on an existing row keeps its amounts. If the new code requires a
                // remark and none is set, the default remark for the positive side is filled in.
                if (remarkRequired)
                {
                    remarkColumn.OptionsColumn.ReadOnly = false;

                    if (string.IsNullOrEmpty(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419)).ToString()))
                    {
                        if (Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778523))) > 0)
                        {
                            itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), debitRemark);
                        }

                        if (Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778519))) > 0)
                        {
                            itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), creditRemark);
                        }
                    }
                }
                else
                {
                    remarkColumn.OptionsColumn.ReadOnly = true;
                }

                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716778523))
                || e.Column.FieldName.Equals(StringTable.GetString2(-1716778519)))
        {
            try
            {
                string code = itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777794)).ToString();
                string remark = itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419)).ToString();
                bool remarkRequired = (bool)itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405));

                string currency = lookupBinder.QueryNameByCode(code);
                string symbol = lookupService.GetCurrencySymbol(currency);
                decimal rate = lookupService.GetCurrencyRate(currency);

                decimal amount = Convert.ToDecimal(value);

                // Clearing one side falls back to the other side's amount. Debit set to 0 with
                // credit 40 computes the base from 40, and the remark is treated as empty for the
                // default-remark check below.
                if (amount == 0)
                {
                    if (e.Column.FieldName.Equals(StringTable.GetString2(-1716778523)))
                    {
                        amount = Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778519)));
                    }

                    if (e.Column.FieldName.Equals(StringTable.GetString2(-1716778519)))
                    {
                        amount = Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778523)));
                    }

                    remark = string.Empty;
                }

                decimal baseAmount = lookupService.ApplyRatio(symbol, rate, amount);

                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778572), baseAmount);

                // A default remark is filled in only when the code requires one, no remark is set
                // and the amount is positive.
                if (remarkRequired && remark == string.Empty && amount > 0)
                {
                    if (Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778523))) > 0)
                    {
                        itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), debitRemark);
                    }

                    if (Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778519))) > 0)
                    {
                        itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), creditRemark);
                    }
                }

                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716778545)))
        {
            try
            {
                string code = itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777794)).ToString();
                string currency = lookupBinder.QueryNameByCode(code);
                string symbol = lookupService.GetCurrencySymbol(currency);
                decimal rate = Convert.ToDecimal(value);
                decimal total = Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778523)))
                    + Convert.ToDecimal(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778519)));
                decimal baseAmount = lookupService.ApplyRatio(symbol, rate, total);

                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716778572), baseAmount);

                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716737419)))
        {
            try
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }

        RecalculateTotals();

        // Flags pending totals for ItemsGrid_Leave, even though the totals were already refreshed
        // just above.
        totalsChanged = true;
    }

    /// <summary>
    /// Runs while a code is still being picked, before the value is committed. It fills the name
    /// and remark flag and clears the remark straight away, so the row shows the new code's details
    /// immediately.
    /// </summary>
    private void ItemsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
    {
        string code = string.Empty;
        string fieldName = string.Empty;

        try
        {
            // Without a focused column the field name stays empty and nothing happens.
            fieldName = itemsView.FocusedColumn.FieldName;
        }
        catch (Exception)
        {
        }

        if (fieldName.Equals(StringTable.GetString2(-1716777794)))
        {
            code = e.Value.ToString();
            string name = lookupBinder.LookupGroupName(code);
            bool remarkRequired = lookupBinder.QueryFlagByCode(code);
            itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777095), name);
            itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737405), remarkRequired);
            itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737419), null);
        }
    }

    /// <summary>
    /// Tracks the grid's new item row. A negative handle sets newRowPending on the first call, and
    /// a real row handle clears it. ValidateRow also clears it.
    /// </summary>
    private void ItemsView_InitNewRow(object sender, InitNewRowEventArgs e)
    {
        string fieldName = itemsView.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!newRowPending)
            {
                newRowPending = true;
                return;
            }
        }
        else
        {
            newRowPending = false;
        }
    }

    /// <summary>
    /// Rejects a row that has no code. InvalidRowException suppresses the default error handling,
    /// so the row simply stays open for editing while a fixed key sequence is sent.
    /// </summary>
    private void ItemsView_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        string code = string.Empty;

        try
        {
            code = Convert.ToString(itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777794)));
        }
        catch (Exception)
        {
        }

        if (code.Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        newRowPending = false;
    }

    /// <summary>
    /// Recomputes the totals each time a row edit is committed.
    /// </summary>
    private void ItemsView_RowUpdated(object sender, RowObjectEventArgs e)
    {
        RecalculateTotals();
    }

    /// <summary>
    /// Keeps the grid from showing its own dialog when ValidateRow rejects a row.
    /// </summary>
    private void ItemsView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }

    private void ItemsView_KeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Fires once a second, following the timer interval set in InitializeComponent, and writes the
    /// current time in a fixed format.
    /// </summary>
    private void ClockTimer_Tick(object sender, EventArgs e)
    {
        clockEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    /// <summary>
    /// Closing an entry of the locked type, or a form in Modify or Remark mode, needs no prompt. In
    /// View or New the user chooses Yes, No or Cancel.
    /// </summary>
    private void EntryForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (entryType.Equals(StringTable.GetString2(-1716767587)))
        {
            BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
            return;
        }

        if (editMode == BeepPlayer.EditMode.View
                || editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), numberEdit.EditValue),
                AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            if (answer == DialogResult.Yes)
            {
                // After a Yes the form stays open even when the save succeeds. The mode becomes
                // Modify, so the next close attempt goes through without a prompt.
                SaveEntry();
                e.Cancel = true;

                return;
            }

            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }

            // Answering No for a new entry discards it without confirmation, which also hands the
            // typed number to profileStore. Answering No in View closes without saving.
            if (answer == DialogResult.No
                && editMode == BeepPlayer.EditMode.New)
            {
                ResetOrDeleteEntry(false);
            }
        }

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    /// <summary>
    /// Opens the print form modally for the number currently in the field.
    /// </summary>
    private void PrintButton_Click(object sender, EventArgs e)
    {
        QueryResultForm resultForm = new QueryResultForm(numberEdit.Text.Trim(), profileKey);
        resultForm.SetOutputName(StringTable.GetString2(-1716757444));
        resultForm.ShowDialog();
    }

    /// <summary>
    /// The number is stored in every row, so a change makes the entry saveable and marks all rows
    /// for update.
    /// </summary>
    private void NumberEdit_EditValueChanged(object sender, EventArgs e)
    {
        ReturnToViewMode();
        MarkRowsModified();
    }

    /// <summary>
    /// The date is written into every row on save, so a change marks every row modified.
    /// </summary>
    private void DateEdit_EditValueChanged(object sender, EventArgs e)
    {
        ReturnToViewMode();
        MarkRowsModified();
    }

    /// <summary>
    /// Form-wide shortcuts are handled here. They reach the form because KeyPreview is on
    /// everywhere except inside the grid, whose KeyDown forwards here. Each shortcut fires only
    /// while its button is enabled, so it respects the current mode.
    /// </summary>
    private void EntryForm2_KeyDown(object sender, KeyEventArgs e)
    {
        // Return sends a fixed key sequence and then still goes through the switch below.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (newButton.Enabled)
                {
                    NewButton_Click(null, null);
                }
                break;

            case Keys.F11:
                e.Handled = false;
                // Focus moves to the date editor before the save starts.
                dateEdit.Focus();
                if (saveButton.Enabled)
                {
                    SaveButton_Click(null, null);
                }
                break;

            case Keys.F12:
                e.Handled = false;
                if (resetButton.Enabled)
                {
                    ResetButton_Click(null, null);
                }
                break;

            case Keys.P:
                if (e.Control && printButton.Enabled)
                {
                    PrintButton_Click(null, null);
                }
                break;

            case Keys.End:
                if (e.Control)
                {
                    CloseButton_Click(null, null);
                }
                break;

            // Keys.Next (Page Down) moves focus to the grid and Keys.Prior (Page Up) moves it back
            // to the number field.
            case Keys.Next:
                itemsGrid.Focus();
                break;

            case Keys.Prior:
                numberEdit.Focus();
                break;
        }
    }

    /// <summary>
    /// The Delete key removes the selected row. Every other key is passed to the form handler,
    /// because KeyPreview is switched off while the grid has focus.
    /// </summary>
    private void ItemsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            DeleteRowButton_Click(null, null);
        }
        else
        {
            EntryForm2_KeyDown(sender, e);
        }
    }

    private void NumberEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void DateEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void RemarksEdit_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void TypeCombo_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText40);
    }

    /// <summary>
    /// Turns off KeyPreview so that keys typed into grid cells are not taken by the form shortcuts
    /// first, and rebinds the code lookup.
    /// </summary>
    private void ItemsGrid_Enter(object sender, EventArgs e)
    {
        KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText33);
        lookupBinder.BindRepositorySearchLookUp(codeLookup);
    }

    /// <summary>
    /// Restores KeyPreview and recomputes the totals once if an edit flagged them.
    /// </summary>
    private void ItemsGrid_Leave(object sender, EventArgs e)
    {
        KeyPreview = true;

        if (totalsChanged)
        {
            RecalculateTotals();
            totalsChanged = false;
        }
    }

    private void NewButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void SaveButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ResetButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void PrintButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void CloseButton_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void ForeignCurrencyCheck_CheckedChanged(object sender, EventArgs e)
    {
        UpdateCurrencyColumns();
    }

    /// <summary>
    /// Shows the currency, rate and base amount columns at visible indexes 5, 6 and 7 when the
    /// check is on, and hides all three when it is off.
    /// </summary>
    private void UpdateCurrencyColumns()
    {
        if (foreignCurrencyCheck.Checked)
        {
            currencyColumn.Visible = true;
            rateColumn.Visible = true;
            baseAmountColumn.Visible = true;

            currencyColumn.VisibleIndex = 5;
            rateColumn.VisibleIndex = 6;
            baseAmountColumn.VisibleIndex = 7;
        }
        else
        {
            currencyColumn.Visible = false;
            rateColumn.Visible = false;
            baseAmountColumn.Visible = false;
        }
    }

    /// <summary>
    /// Runs MarkRowsModified, which also returns Modify to View.
    /// </summary>
    private void RemarksEdit_EditValueChanged(object sender, EventArgs e)
    {
        MarkRowsModified();
    }

    /// <summary>
    /// The type combo text is written into every row on save, so a change marks all rows modified.
    /// </summary>
    private void TypeCombo_EditValueChanged(object sender, EventArgs e)
    {
        MarkRowsModified();
    }

    /// <summary>
    /// The code lookup is rebound each time the code column gains focus, so its list is refreshed
    /// before a code is picked.
    /// </summary>
    private void ItemsView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
    {
        if (e.FocusedColumn.FieldName.Equals(StringTable.GetString2(-1716777794)))
        {
            lookupBinder.BindRepositorySearchLookUp(codeLookup);
        }
    }

    /// <summary>
    /// Blocks every grid context menu.
    /// </summary>
    private void ItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The container owns clockTimer, so disposing it stops and releases the timer along with
        // the form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out all controls, sets up the grid columns with their field names and
    /// editors, and attaches every event handler used above. It turns KeyPreview on, starts the
    /// clock timer at 1000 ms, and places the grid's new item row at the bottom with multi-select
    /// enabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources
            = new System.ComponentModel.ComponentResourceManager(typeof(EntryForm2));
        deleteRowButton = new SimpleButton();
        userEdit = new TextEdit();
        clockEdit = new TextEdit();
        buttonPanel = new PanelControl();
        newButton = new SimpleButton();
        printButton = new SimpleButton();
        resetButton = new SimpleButton();
        closePanel = new System.Windows.Forms.Panel();
        closeButton = new SimpleButton();
        saveButton = new SimpleButton();
        unusedView1 = new GridView();
        unusedView2 = new GridView();
        clockTimer = new System.Windows.Forms.Timer(components);
        bottomPanel = new System.Windows.Forms.Panel();
        totalsPanel = new System.Windows.Forms.Panel();
        creditTotalEdit = new TextEdit();
        debitTotalEdit = new TextEdit();
        headerPanel = new System.Windows.Forms.Panel();
        foreignCurrencyCheck = new CheckEdit();
        typeCombo = new ComboBoxEdit();
        typeLabel = new LabelControl();
        remarksEdit = new TextEdit();
        remarksLabel = new LabelControl();
        dateLabel = new LabelControl();
        numberLabel = new LabelControl();
        infoPanel = new System.Windows.Forms.Panel();
        scopeLabel = new LabelControl();
        scopeEdit = new TextEdit();
        userLabel = new LabelControl();
        clockLabel = new LabelControl();
        numberEdit = new TextEdit();
        dateEdit = new DateEdit();
        itemsGrid = new GridControl();
        itemsView = new GridView();
        noColumn = new GridColumn();
        statusColumn = new GridColumn();
        lineColumn = new GridColumn();
        codeColumn = new GridColumn();
        codeLookup = new RepositoryItemSearchLookUpEdit();
        codeLookupView = new GridView();
        nameColumn = new GridColumn();
        descriptionColumn = new GridColumn();
        debitColumn = new GridColumn();
        debitRepository = new RepositoryItemTextEdit();
        creditColumn = new GridColumn();
        creditRepository = new RepositoryItemTextEdit();
        currencyColumn = new GridColumn();
        rateColumn = new GridColumn();
        rateRepository = new RepositoryItemTextEdit();
        baseAmountColumn = new GridColumn();
        flagColumn = new GridColumn();
        remarkColumn = new GridColumn();
        remarkLookup = new RepositoryItemSearchLookUpEdit();
        remarkLookupView = new GridView();
        unusedView3 = new GridView();
        ((System.ComponentModel.ISupportInitialize)(userEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(clockEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(buttonPanel)).BeginInit();
        buttonPanel.SuspendLayout();
        closePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(unusedView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unusedView2)).BeginInit();
        bottomPanel.SuspendLayout();
        totalsPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(creditTotalEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(debitTotalEdit.Properties)).BeginInit();
        headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(foreignCurrencyCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(typeCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(remarksEdit.Properties)).BeginInit();
        infoPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(scopeEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(numberEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemsGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(itemsView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookupView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(debitRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(creditRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(rateRepository)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(remarkLookup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(remarkLookupView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unusedView3)).BeginInit();
        this.SuspendLayout();
        //
        // deleteRowButton
        //
        deleteRowButton.Location = new System.Drawing.Point(5, 4);
        deleteRowButton.Name = StringTable.GetString2(-1716734164);
        deleteRowButton.Size = new System.Drawing.Size(81, 23);
        deleteRowButton.TabIndex = 0;
        deleteRowButton.TabStop = false;
        deleteRowButton.Text = StringTable.GetString2(-1716734201);
        deleteRowButton.Click += new System.EventHandler(this.DeleteRowButton_Click);
        //
        // userEdit
        //
        userEdit.Enabled = false;
        userEdit.Location = new System.Drawing.Point(64, 32);
        userEdit.Name = StringTable.GetString2(-1716756712);
        userEdit.Size = new System.Drawing.Size(63, 20);
        userEdit.TabIndex = 1;
        userEdit.TabStop = false;
        //
        // clockEdit
        //
        clockEdit.Enabled = false;
        clockEdit.Location = new System.Drawing.Point(64, 9);
        clockEdit.Name = StringTable.GetString2(-1716756724);
        clockEdit.Size = new System.Drawing.Size(63, 20);
        clockEdit.TabIndex = 0;
        clockEdit.TabStop = false;
        //
        // buttonPanel
        //
        buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        buttonPanel.Controls.Add(newButton);
        buttonPanel.Controls.Add(printButton);
        buttonPanel.Controls.Add(resetButton);
        buttonPanel.Controls.Add(closePanel);
        buttonPanel.Controls.Add(saveButton);
        buttonPanel.Dock = DockStyle.Bottom;
        buttonPanel.Location = new System.Drawing.Point(0, 40);
        buttonPanel.Name = StringTable.GetString2(-1716756770);
        buttonPanel.Size = new System.Drawing.Size(775, 36);
        buttonPanel.TabIndex = 2;
        //
        // newButton
        //
        newButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        newButton.Location = new System.Drawing.Point(7, 6);
        newButton.Name = StringTable.GetString2(-1716756801);
        newButton.Size = new System.Drawing.Size(84, 24);
        newButton.TabIndex = 0;
        newButton.Text = StringTable.GetString2(-1716756817);
        newButton.Click += new System.EventHandler(this.NewButton_Click);
        newButton.Enter += new System.EventHandler(this.NewButton_Enter);
        //
        // printButton
        //
        printButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754689))));
        printButton.Location = new System.Drawing.Point(277, 6);
        printButton.Name = StringTable.GetString2(-1716754710);
        printButton.Size = new System.Drawing.Size(84, 24);
        printButton.TabIndex = 3;
        printButton.Text = StringTable.GetString2(-1716754725);
        printButton.Click += new System.EventHandler(this.PrintButton_Click);
        printButton.Enter += new System.EventHandler(this.PrintButton_Enter);
        //
        // resetButton
        //
        resetButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716776445))));
        resetButton.Location = new System.Drawing.Point(187, 6);
        resetButton.Name = StringTable.GetString2(-1716765406);
        resetButton.Size = new System.Drawing.Size(84, 24);
        resetButton.TabIndex = 2;
        resetButton.Text = StringTable.GetString2(-1716773378);
        resetButton.Click += new System.EventHandler(this.ResetButton_Click);
        resetButton.Enter += new System.EventHandler(this.ResetButton_Enter);
        //
        // closePanel
        //
        closePanel.Controls.Add(closeButton);
        closePanel.Dock = DockStyle.Right;
        closePanel.Location = new System.Drawing.Point(673, 0);
        closePanel.Name = StringTable.GetString2(-1716756846);
        closePanel.Size = new System.Drawing.Size(102, 36);
        closePanel.TabIndex = 4;
        //
        // closeButton
        //
        closeButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        closeButton.Location = new System.Drawing.Point(11, 6);
        closeButton.Name = StringTable.GetString2(-1716754758);
        closeButton.Size = new System.Drawing.Size(84, 24);
        closeButton.TabIndex = 0;
        closeButton.Text = StringTable.GetString2(-1716754773);
        closeButton.Click += new System.EventHandler(this.CloseButton_Click);
        closeButton.Enter += new System.EventHandler(this.CloseButton_Enter);
        //
        // saveButton
        //
        saveButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        saveButton.Location = new System.Drawing.Point(97, 6);
        saveButton.Name = StringTable.GetString2(-1716764821);
        saveButton.Size = new System.Drawing.Size(84, 24);
        saveButton.TabIndex = 1;
        saveButton.Text = StringTable.GetString2(-1716764837);
        saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        saveButton.Enter += new System.EventHandler(this.SaveButton_Enter);
        //
        // unusedView1
        //
        unusedView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        unusedView1.Name = StringTable.GetString2(-1716756839);
        unusedView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        unusedView1.OptionsView.ShowGroupPanel = false;
        //
        // unusedView2
        //
        unusedView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        unusedView2.Name = StringTable.GetString2(-1716756865);
        unusedView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        unusedView2.OptionsView.ShowGroupPanel = false;
        //
        // clockTimer
        //
        clockTimer.Enabled = true;
        clockTimer.Interval = 1000;
        clockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
        //
        // bottomPanel
        //
        bottomPanel.Controls.Add(totalsPanel);
        bottomPanel.Controls.Add(buttonPanel);
        bottomPanel.Controls.Add(deleteRowButton);
        bottomPanel.Dock = DockStyle.Bottom;
        bottomPanel.Location = new System.Drawing.Point(0, 343);
        bottomPanel.Name = StringTable.GetString2(-1716756881);
        bottomPanel.Size = new System.Drawing.Size(775, 76);
        bottomPanel.TabIndex = 2;
        //
        // totalsPanel
        //
        totalsPanel.Controls.Add(creditTotalEdit);
        totalsPanel.Controls.Add(debitTotalEdit);
        totalsPanel.Dock = DockStyle.Right;
        totalsPanel.Location = new System.Drawing.Point(393, 0);
        totalsPanel.Name = StringTable.GetString2(-1716734220);
        totalsPanel.Size = new System.Drawing.Size(382, 40);
        totalsPanel.TabIndex = 1;
        //
        // creditTotalEdit
        //
        creditTotalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        creditTotalEdit.Location = new System.Drawing.Point(237, 7);
        creditTotalEdit.Name = StringTable.GetString2(-1716734213);
        creditTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        creditTotalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        creditTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        creditTotalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        creditTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        creditTotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        creditTotalEdit.Properties.ReadOnly = true;
        creditTotalEdit.Size = new System.Drawing.Size(138, 20);
        creditTotalEdit.TabIndex = 1;
        //
        // debitTotalEdit
        //
        debitTotalEdit.EditValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
        debitTotalEdit.Location = new System.Drawing.Point(93, 7);
        debitTotalEdit.Name = StringTable.GetString2(-1716734232);
        debitTotalEdit.Properties.Appearance.Options.UseTextOptions = true;
        debitTotalEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        debitTotalEdit.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
        debitTotalEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        debitTotalEdit.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
        debitTotalEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        debitTotalEdit.Properties.ReadOnly = true;
        debitTotalEdit.Size = new System.Drawing.Size(138, 20);
        debitTotalEdit.TabIndex = 0;
        //
        // headerPanel
        //
        headerPanel.Controls.Add(foreignCurrencyCheck);
        headerPanel.Controls.Add(typeCombo);
        headerPanel.Controls.Add(typeLabel);
        headerPanel.Controls.Add(remarksEdit);
        headerPanel.Controls.Add(remarksLabel);
        headerPanel.Controls.Add(dateLabel);
        headerPanel.Controls.Add(numberLabel);
        headerPanel.Controls.Add(infoPanel);
        headerPanel.Controls.Add(numberEdit);
        headerPanel.Controls.Add(dateEdit);
        headerPanel.Dock = DockStyle.Top;
        headerPanel.Location = new System.Drawing.Point(0, 0);
        headerPanel.Name = StringTable.GetString2(-1716754785);
        headerPanel.Size = new System.Drawing.Size(775, 82);
        headerPanel.TabIndex = 0;
        //
        // foreignCurrencyCheck
        //
        foreignCurrencyCheck.Location = new System.Drawing.Point(457, 35);
        foreignCurrencyCheck.Name = StringTable.GetString2(-1716734266);
        foreignCurrencyCheck.Properties.Caption = StringTable.GetString2(-1716734261);
        foreignCurrencyCheck.Size = new System.Drawing.Size(167, 19);
        foreignCurrencyCheck.TabIndex = 4;
        foreignCurrencyCheck.CheckedChanged += new System.EventHandler(this.ForeignCurrencyCheck_CheckedChanged);
        //
        // typeCombo
        //
        typeCombo.Location = new System.Drawing.Point(320, 33);
        typeCombo.Name = StringTable.GetString2(-1716758252);
        typeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        typeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        typeCombo.Size = new System.Drawing.Size(100, 20);
        typeCombo.TabIndex = 3;
        typeCombo.EditValueChanged += new System.EventHandler(this.TypeCombo_EditValueChanged);
        typeCombo.Enter += new System.EventHandler(this.TypeCombo_Enter);
        //
        // typeLabel
        //
        typeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        typeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        typeLabel.Location = new System.Drawing.Point(238, 36);
        typeLabel.Name = StringTable.GetString2(-1716764885);
        typeLabel.Size = new System.Drawing.Size(76, 13);
        typeLabel.TabIndex = 68;
        typeLabel.Text = StringTable.GetString2(-1716734289);
        //
        // remarksEdit
        //
        remarksEdit.Location = new System.Drawing.Point(320, 9);
        remarksEdit.Name = StringTable.GetString2(-1716734319);
        remarksEdit.Properties.MaxLength = 255;
        remarksEdit.Properties.ValidateOnEnterKey = true;
        remarksEdit.Size = new System.Drawing.Size(314, 20);
        remarksEdit.TabIndex = 2;
        remarksEdit.EditValueChanged += new System.EventHandler(this.RemarksEdit_EditValueChanged);
        remarksEdit.Enter += new System.EventHandler(this.RemarksEdit_Enter);
        //
        // remarksLabel
        //
        remarksLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        remarksLabel.AutoSizeMode = LabelAutoSizeMode.None;
        remarksLabel.Location = new System.Drawing.Point(238, 12);
        remarksLabel.Name = StringTable.GetString2(-1716734321);
        remarksLabel.Size = new System.Drawing.Size(76, 13);
        remarksLabel.TabIndex = 66;
        remarksLabel.Text = StringTable.GetString2(-1716756906);
        //
        // dateLabel
        //
        dateLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        dateLabel.AutoSizeMode = LabelAutoSizeMode.None;
        dateLabel.Location = new System.Drawing.Point(12, 36);
        dateLabel.Name = StringTable.GetString2(-1716758431);
        dateLabel.Size = new System.Drawing.Size(76, 13);
        dateLabel.TabIndex = 56;
        dateLabel.Text = StringTable.GetString2(-1716758435);
        //
        // numberLabel
        //
        numberLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        numberLabel.AutoSizeMode = LabelAutoSizeMode.None;
        numberLabel.Location = new System.Drawing.Point(12, 12);
        numberLabel.Name = StringTable.GetString2(-1716773520);
        numberLabel.Size = new System.Drawing.Size(76, 13);
        numberLabel.TabIndex = 55;
        numberLabel.Text = StringTable.GetString2(-1716758451);
        //
        // infoPanel
        //
        infoPanel.Controls.Add(scopeLabel);
        infoPanel.Controls.Add(scopeEdit);
        infoPanel.Controls.Add(userLabel);
        infoPanel.Controls.Add(clockLabel);
        infoPanel.Controls.Add(clockEdit);
        infoPanel.Controls.Add(userEdit);
        infoPanel.Dock = DockStyle.Right;
        infoPanel.Location = new System.Drawing.Point(640, 0);
        infoPanel.Name = StringTable.GetString2(-1716754861);
        infoPanel.Size = new System.Drawing.Size(135, 82);
        infoPanel.TabIndex = 5;
        //
        // scopeLabel
        //
        scopeLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        scopeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        scopeLabel.Location = new System.Drawing.Point(7, 58);
        scopeLabel.Name = StringTable.GetString2(-1716734348);
        scopeLabel.Size = new System.Drawing.Size(51, 13);
        scopeLabel.TabIndex = 70;
        scopeLabel.Text = StringTable.GetString2(-1716758472);
        //
        // scopeEdit
        //
        scopeEdit.Enabled = false;
        scopeEdit.Location = new System.Drawing.Point(64, 55);
        scopeEdit.Name = StringTable.GetString2(-1716756660);
        scopeEdit.Size = new System.Drawing.Size(63, 20);
        scopeEdit.TabIndex = 69;
        scopeEdit.TabStop = false;
        //
        // userLabel
        //
        userLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        userLabel.AutoSizeMode = LabelAutoSizeMode.None;
        userLabel.Location = new System.Drawing.Point(9, 35);
        userLabel.Name = StringTable.GetString2(-1716758486);
        userLabel.Size = new System.Drawing.Size(49, 13);
        userLabel.TabIndex = 61;
        userLabel.Text = StringTable.GetString2(-1716758523);
        //
        // clockLabel
        //
        clockLabel.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        clockLabel.AutoSizeMode = LabelAutoSizeMode.None;
        clockLabel.Location = new System.Drawing.Point(9, 12);
        clockLabel.Name = StringTable.GetString2(-1716758520);
        clockLabel.Size = new System.Drawing.Size(49, 13);
        clockLabel.TabIndex = 60;
        clockLabel.Text = StringTable.GetString2(-1716757533);
        //
        // numberEdit
        //
        numberEdit.Location = new System.Drawing.Point(92, 9);
        numberEdit.Name = StringTable.GetString2(-1716756767);
        numberEdit.Properties.MaxLength = 46;
        numberEdit.Properties.ValidateOnEnterKey = true;
        numberEdit.Size = new System.Drawing.Size(129, 20);
        numberEdit.TabIndex = 0;
        numberEdit.EditValueChanged += new System.EventHandler(this.NumberEdit_EditValueChanged);
        numberEdit.Enter += new System.EventHandler(this.NumberEdit_Enter);
        //
        // dateEdit
        //
        dateEdit.EditValue = null;
        dateEdit.Location = new System.Drawing.Point(92, 33);
        dateEdit.Name = StringTable.GetString2(-1716756751);
        dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEdit.Properties.ValidateOnEnterKey = true;
        dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEdit.Size = new System.Drawing.Size(129, 20);
        dateEdit.TabIndex = 1;
        dateEdit.EditValueChanged += new System.EventHandler(this.DateEdit_EditValueChanged);
        dateEdit.Enter += new System.EventHandler(this.DateEdit_Enter);
        //
        // itemsGrid
        //
        itemsGrid.Dock = DockStyle.Fill;
        itemsGrid.Location = new System.Drawing.Point(0, 82);
        itemsGrid.MainView = itemsView;
        itemsGrid.Name = StringTable.GetString2(-1716756042);
        itemsGrid.RepositoryItems.AddRange(new RepositoryItem[] {
        debitRepository,
        creditRepository,
        rateRepository,
        codeLookup,
        remarkLookup});
        itemsGrid.Size = new System.Drawing.Size(775, 261);
        itemsGrid.TabIndex = 1;
        itemsGrid.ViewCollection.AddRange(new BaseView[] {
        itemsView});
        itemsGrid.Enter += new System.EventHandler(this.ItemsGrid_Enter);
        itemsGrid.KeyDown += new KeyEventHandler(this.ItemsGrid_KeyDown);
        itemsGrid.Leave += new System.EventHandler(this.ItemsGrid_Leave);
        //
        // itemsView
        //
        itemsView.Columns.AddRange(new GridColumn[] {
        noColumn,
        statusColumn,
        lineColumn,
        codeColumn,
        nameColumn,
        remarkColumn,
        descriptionColumn,
        debitColumn,
        creditColumn,
        currencyColumn,
        rateColumn,
        baseAmountColumn,
        flagColumn});
        itemsView.GridControl = itemsGrid;
        itemsView.Name = StringTable.GetString2(-1716756039);
        itemsView.OptionsNavigation.AutoMoveRowFocus = false;
        itemsView.OptionsNavigation.UseTabKey = false;
        itemsView.OptionsSelection.MultiSelect = true;
        itemsView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
        itemsView.OptionsView.ShowGroupPanel = false;
        itemsView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.ItemsView_PopupMenuShowing);
        itemsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.ItemsView_SelectionChanged);
        itemsView.InitNewRow += new InitNewRowEventHandler(this.ItemsView_InitNewRow);
        itemsView.FocusedColumnChanged += new FocusedColumnChangedEventHandler(this.ItemsView_FocusedColumnChanged);
        itemsView.CellValueChanged += new CellValueChangedEventHandler(this.ItemsView_CellValueChanged);
        itemsView.CellValueChanging += new CellValueChangedEventHandler(this.ItemsView_CellValueChanging);
        itemsView.InvalidRowException += new InvalidRowExceptionEventHandler(this.ItemsView_InvalidRowException);
        itemsView.ValidateRow += new ValidateRowEventHandler(this.ItemsView_ValidateRow);
        itemsView.RowUpdated += new RowObjectEventHandler(this.ItemsView_RowUpdated);
        itemsView.KeyDown += new KeyEventHandler(this.ItemsView_KeyDown);
        //
        // noColumn
        //
        noColumn.Caption = StringTable.GetString2(-1716734353);
        noColumn.FieldName = StringTable.GetString2(-1716777419);
        noColumn.Name = StringTable.GetString2(-1716734369);
        noColumn.Width = 32;
        //
        // statusColumn
        //
        statusColumn.Caption = StringTable.GetString2(-1716734387);
        statusColumn.FieldName = StringTable.GetString2(-1716737392);
        statusColumn.Name = StringTable.GetString2(-1716734402);
        statusColumn.Width = 30;
        //
        // lineColumn
        //
        lineColumn.AppearanceHeader.Options.UseTextOptions = true;
        lineColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        lineColumn.Caption = StringTable.GetString2(-1716734418);
        lineColumn.FieldName = StringTable.GetString2(-1716760493);
        lineColumn.Name = StringTable.GetString2(-1716734443);
        lineColumn.OptionsColumn.AllowEdit = false;
        lineColumn.OptionsColumn.AllowFocus = false;
        lineColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        lineColumn.OptionsColumn.ReadOnly = true;
        lineColumn.OptionsFilter.AllowAutoFilter = false;
        lineColumn.OptionsFilter.AllowFilter = false;
        lineColumn.Visible = true;
        lineColumn.VisibleIndex = 0;
        lineColumn.Width = 37;
        //
        // codeColumn
        //
        codeColumn.AppearanceHeader.Options.UseTextOptions = true;
        codeColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        codeColumn.Caption = StringTable.GetString2(-1716777160);
        codeColumn.ColumnEdit = codeLookup;
        codeColumn.FieldName = StringTable.GetString2(-1716777794);
        codeColumn.Name = StringTable.GetString2(-1716734463);
        codeColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        codeColumn.OptionsFilter.AllowAutoFilter = false;
        codeColumn.OptionsFilter.AllowFilter = false;
        codeColumn.Visible = true;
        codeColumn.VisibleIndex = 1;
        codeColumn.Width = 79;
        //
        // codeLookup
        //
        codeLookup.AutoHeight = false;
        codeLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        codeLookup.Name = StringTable.GetString2(-1716735492);
        codeLookup.NullText = string.Empty;
        codeLookup.View = codeLookupView;
        //
        // codeLookupView
        //
        codeLookupView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        codeLookupView.Name = StringTable.GetString2(-1716735529);
        codeLookupView.OptionsSelection.EnableAppearanceFocusedCell = false;
        codeLookupView.OptionsView.ShowGroupPanel = false;
        //
        // nameColumn
        //
        nameColumn.AppearanceHeader.Options.UseTextOptions = true;
        nameColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        nameColumn.Caption = StringTable.GetString2(-1716777124);
        nameColumn.FieldName = StringTable.GetString2(-1716777095);
        nameColumn.Name = StringTable.GetString2(-1716735555);
        nameColumn.OptionsColumn.AllowEdit = false;
        nameColumn.OptionsColumn.AllowFocus = false;
        nameColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        nameColumn.OptionsColumn.ReadOnly = true;
        nameColumn.OptionsFilter.AllowAutoFilter = false;
        nameColumn.OptionsFilter.AllowFilter = false;
        nameColumn.Visible = true;
        nameColumn.VisibleIndex = 2;
        nameColumn.Width = 117;
        //
        // descriptionColumn
        //
        descriptionColumn.AppearanceHeader.Options.UseTextOptions = true;
        descriptionColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        descriptionColumn.Caption = StringTable.GetString2(-1716756119);
        descriptionColumn.FieldName = StringTable.GetString2(-1716778506);
        descriptionColumn.Name = StringTable.GetString2(-1716735573);
        descriptionColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        descriptionColumn.OptionsFilter.AllowAutoFilter = false;
        descriptionColumn.OptionsFilter.AllowFilter = false;
        descriptionColumn.Visible = true;
        descriptionColumn.VisibleIndex = 3;
        descriptionColumn.Width = 180;
        //
        // debitColumn
        //
        debitColumn.AppearanceHeader.Options.UseTextOptions = true;
        debitColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        debitColumn.Caption = StringTable.GetString2(-1716756150);
        debitColumn.ColumnEdit = debitRepository;
        debitColumn.FieldName = StringTable.GetString2(-1716778523);
        debitColumn.Name = StringTable.GetString2(-1716735611);
        debitColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        debitColumn.OptionsFilter.AllowAutoFilter = false;
        debitColumn.OptionsFilter.AllowFilter = false;
        debitColumn.Visible = true;
        debitColumn.VisibleIndex = 5;
        debitColumn.Width = 100;
        //
        // debitRepository
        //
        debitRepository.AutoHeight = false;
        debitRepository.Name = StringTable.GetString2(-1716735629);
        //
        // creditColumn
        //
        creditColumn.AppearanceHeader.Options.UseTextOptions = true;
        creditColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        creditColumn.Caption = StringTable.GetString2(-1716756178);
        creditColumn.ColumnEdit = creditRepository;
        creditColumn.FieldName = StringTable.GetString2(-1716778519);
        creditColumn.Name = StringTable.GetString2(-1716735644);
        creditColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        creditColumn.OptionsFilter.AllowAutoFilter = false;
        creditColumn.OptionsFilter.AllowFilter = false;
        creditColumn.Visible = true;
        creditColumn.VisibleIndex = 6;
        creditColumn.Width = 108;
        //
        // creditRepository
        //
        creditRepository.AutoHeight = false;
        creditRepository.Name = StringTable.GetString2(-1716735663);
        //
        // currencyColumn
        //
        currencyColumn.AppearanceHeader.Options.UseTextOptions = true;
        currencyColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        currencyColumn.Caption = StringTable.GetString2(-1716735679);
        currencyColumn.FieldName = StringTable.GetString2(-1716777607);
        currencyColumn.Name = StringTable.GetString2(-1716735694);
        currencyColumn.OptionsColumn.AllowEdit = false;
        currencyColumn.OptionsColumn.AllowFocus = false;
        currencyColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        currencyColumn.OptionsFilter.AllowAutoFilter = false;
        currencyColumn.OptionsFilter.AllowFilter = false;
        currencyColumn.Visible = true;
        currencyColumn.VisibleIndex = 6;
        currencyColumn.Width = 39;
        //
        // rateColumn
        //
        rateColumn.AppearanceHeader.Options.UseTextOptions = true;
        rateColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        rateColumn.Caption = StringTable.GetString2(-1716760370);
        rateColumn.ColumnEdit = rateRepository;
        rateColumn.FieldName = StringTable.GetString2(-1716778545);
        rateColumn.Name = StringTable.GetString2(-1716735709);
        rateColumn.OptionsFilter.AllowAutoFilter = false;
        rateColumn.OptionsFilter.AllowFilter = false;
        rateColumn.Visible = true;
        rateColumn.VisibleIndex = 8;
        rateColumn.Width = 45;
        //
        // rateRepository
        //
        rateRepository.AutoHeight = false;
        rateRepository.Name = StringTable.GetString2(-1716735726);
        //
        // baseAmountColumn
        //
        baseAmountColumn.AppearanceHeader.Options.UseTextOptions = true;
        baseAmountColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        baseAmountColumn.Caption = StringTable.GetString2(-1716735740);
        baseAmountColumn.FieldName = StringTable.GetString2(-1716778572);
        baseAmountColumn.Name = StringTable.GetString2(-1716735736);
        baseAmountColumn.OptionsColumn.AllowEdit = false;
        baseAmountColumn.OptionsColumn.AllowFocus = false;
        baseAmountColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        baseAmountColumn.OptionsFilter.AllowAutoFilter = false;
        baseAmountColumn.OptionsFilter.AllowFilter = false;
        baseAmountColumn.Visible = true;
        baseAmountColumn.VisibleIndex = 8;
        baseAmountColumn.Width = 41;
        //
        // flagColumn
        //
        flagColumn.Caption = StringTable.GetString2(-1716737405);
        flagColumn.FieldName = StringTable.GetString2(-1716737405);
        flagColumn.Name = StringTable.GetString2(-1716735770);
        //
        // remarkColumn
        //
        remarkColumn.AppearanceHeader.Options.UseTextOptions = true;
        remarkColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        remarkColumn.Caption = StringTable.GetString2(-1716735787);
        remarkColumn.ColumnEdit = remarkLookup;
        remarkColumn.FieldName = StringTable.GetString2(-1716737419);
        remarkColumn.Name = StringTable.GetString2(-1716735796);
        remarkColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
        remarkColumn.OptionsFilter.AllowAutoFilter = false;
        remarkColumn.OptionsFilter.AllowFilter = false;
        remarkColumn.Visible = true;
        remarkColumn.VisibleIndex = 3;
        //
        // remarkLookup
        //
        remarkLookup.AutoHeight = false;
        remarkLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        remarkLookup.Name = StringTable.GetString2(-1716735833);
        remarkLookup.View = remarkLookupView;
        //
        // remarkLookupView
        //
        remarkLookupView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        remarkLookupView.Name = StringTable.GetString2(-1716735854);
        remarkLookupView.OptionsSelection.EnableAppearanceFocusedCell = false;
        remarkLookupView.OptionsView.ShowGroupPanel = false;
        //
        // unusedView3
        //
        unusedView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        unusedView3.Name = StringTable.GetString2(-1716735870);
        unusedView3.OptionsSelection.EnableAppearanceFocusedCell = false;
        unusedView3.OptionsView.ShowGroupPanel = false;
        //
        // EntryForm2
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(775, 419);
        this.Controls.Add(itemsGrid);
        this.Controls.Add(headerPanel);
        this.Controls.Add(bottomPanel);
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716735894);
        this.Text = StringTable.GetString2(-1716735910);
        this.FormClosing += new FormClosingEventHandler(this.EntryForm2_FormClosing);
        this.Load += new System.EventHandler(this.EntryForm2_Load);
        this.KeyDown += new KeyEventHandler(this.EntryForm2_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(userEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(clockEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(buttonPanel)).EndInit();
        buttonPanel.ResumeLayout(false);
        closePanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(unusedView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unusedView2)).EndInit();
        bottomPanel.ResumeLayout(false);
        totalsPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(creditTotalEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(debitTotalEdit.Properties)).EndInit();
        headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(foreignCurrencyCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(typeCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(remarksEdit.Properties)).EndInit();
        infoPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(scopeEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(numberEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemsGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(itemsView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(codeLookupView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(debitRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(creditRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(rateRepository)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(remarkLookup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(remarkLookupView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unusedView3)).EndInit();
        this.ResumeLayout(false);
    }
}

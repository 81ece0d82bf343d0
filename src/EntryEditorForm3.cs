/*
 * A modal dialog that collects rows into one of two in-memory DataTables and hands them back to
 * the caller; the mode string given to the constructor chooses which table is used. The
 * constructor builds both tables, and the Load handler binds the table for the current mode to the
 * grid. cmdAdd, or Enter in the code box, then adds rows in one of two ways. In single-item mode
 * it adds one looked-up record with calculated prices; in query mode it adds every row returned by
 * a parameterized database search chosen by the radio group. Callers may swap in their own tables
 * with the Set methods before ShowDialogResult, read them back with the Get methods afterwards,
 * and use the returned code to tell Select (1) from Close (0) or any other way of closing (-1).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

public sealed class EntryEditorForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// All four service objects are created in the constructor from SharedState.CurrentSession;
    /// database is also replaced with new instances inside AddFromQuery each time a search runs.
    /// </summary>
    PostgresAccess database;
    PriceCalculator2 priceCalculator;
    RecordLookup recordLookup;
    LookupService lookupService;

    /// <summary>
    /// Single-item mode appends to mainTable and query mode to detailTable; BuildTables creates
    /// both, and the Set methods may replace either one before the form loads.
    /// </summary>
    private System.Data.DataTable mainTable;
    private System.Data.DataTable detailTable;
    /// <summary>
    /// Fixed at construction and compared against the same two string-table values in PrepareForm
    /// and cmdAdd_Click; any other value leaves the grid unbound and makes Add do nothing.
    /// </summary>
    string entryMode = string.Empty;
    /// <summary>
    /// Stays -1 unless cmdClose sets it to 0 or cmdSelect sets it to 1, so closing the dialog any
    /// other way, such as with the title bar, returns -1 from ShowDialogResult.
    /// </summary>
    int result = -1;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton cmdSelect;
    private DevExpress.XtraGrid.GridControl grdInput;
    private DevExpress.XtraGrid.Views.Grid.GridView gdvInput;
    private DevExpress.XtraGrid.Columns.GridColumn dcoPrice;
    private DevExpress.XtraEditors.SimpleButton cmdClose;
    private DevExpress.XtraGrid.Columns.GridColumn dcoCode;
    private DevExpress.XtraGrid.Columns.GridColumn dcoName;
    private DevExpress.XtraGrid.Columns.GridColumn dcoNo;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rteInput;
    private DevExpress.XtraEditors.SimpleButton cmdDelete;
    private DevExpress.XtraEditors.SimpleButton cmdAdd;
    private DevExpress.XtraEditors.TextEdit txtTicketStockCode;
    private DevExpress.XtraEditors.LabelControl lblTicketStockCode;
    private DevExpress.XtraEditors.SimpleButton cmdSearchTicket;
    private DevExpress.XtraEditors.ComboBoxEdit cboTicketType;
    private DevExpress.XtraEditors.LabelControl lblTicketKind;
    private DevExpress.XtraEditors.LabelControl lblQty;
    private DevExpress.XtraEditors.ComboBoxEdit cboIssuingAirline;
    private DevExpress.XtraEditors.SpinEdit spbQty;
    private DevExpress.XtraEditors.LabelControl lblIssuingAirline;
    private DevExpress.XtraGrid.Columns.GridColumn dcoQty;
    private DevExpress.XtraEditors.RadioGroup rdoTicketType;
    private System.Windows.Forms.Label lblTicketType;
    private DevExpress.XtraGrid.Columns.GridColumn dcoUnit;
    private DevExpress.XtraEditors.TextEdit txtTicketStockName;
    private DevExpress.XtraEditors.SimpleButton cmdSearchIssuingAirline;
    private DevExpress.XtraEditors.LabelControl lblHint;

    /// <summary>
    /// Builds the service objects and both tables before the form is shown, so GetMainTable and
    /// GetDetailTable return usable tables even if the dialog is never opened.
    /// </summary>
    public EntryEditorForm3(string mode)
    {
        InitializeComponent();

        database = new PostgresAccess(SharedState.CurrentSession);
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        lookupService = new LookupService(SharedState.CurrentSession);
        recordLookup = new RecordLookup(SharedState.CurrentSession);
        entryMode = mode;

        BuildTables();
    }

    /// <summary>
    /// The grid columns bind by FieldName to several of these column names (code, name, unit,
    /// quantity and the field shown by dcoPrice), so renaming a column here without changing the
    /// matching FieldName in InitializeComponent leaves that grid column empty.
    /// </summary>
    private void BuildTables()
    {
        mainTable = null;
        // Each call discards any table set earlier and starts with fresh, empty tables; most
        // columns hold strings, and only the ones given a type below are typed.
        mainTable = new System.Data.DataTable(StringTable.GetString2(-1716728200));
        mainTable.Columns.Add(StringTable.GetString2(-1716729418));
        mainTable.Columns.Add(StringTable.GetString2(-1716729436));
        mainTable.Columns.Add(StringTable.GetString2(-1716729451));
        mainTable.Columns.Add(StringTable.GetString2(-1716748054));
        mainTable.Columns.Add(StringTable.GetString2(-1716729448));
        mainTable.Columns.Add(StringTable.GetString2(-1716757834));
        mainTable.Columns.Add(StringTable.GetString2(-1716729461));
        mainTable.Columns.Add(StringTable.GetString2(-1716729473));
        mainTable.Columns.Add(StringTable.GetString2(-1716729499));
        mainTable.Columns.Add(StringTable.GetString2(-1716729515));
        mainTable.Columns.Add(StringTable.GetString2(-1716729535));
        mainTable.Columns.Add(StringTable.GetString2(-1716729541));
        // Typed columns are decimal or int; AddSingleItem writes price into this decimal column
        // and the spin value into the int column added after it.
        mainTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
        mainTable.Columns.Add(StringTable.GetString2(-1716756119));
        mainTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(int));

        detailTable = null;
        // detailTable repeats many of mainTable's column names, so the same grid columns can
        // display either table; it also adds string and decimal columns that only AddFromQuery
        // fills.
        detailTable = new System.Data.DataTable(StringTable.GetString2(-1716729575));
        detailTable.Columns.Add(StringTable.GetString2(-1716729436));
        detailTable.Columns.Add(StringTable.GetString2(-1716729418));
        detailTable.Columns.Add(StringTable.GetString2(-1716748054));
        detailTable.Columns.Add(StringTable.GetString2(-1716729448));
        detailTable.Columns.Add(StringTable.GetString2(-1716757834));
        detailTable.Columns.Add(StringTable.GetString2(-1716729461));
        detailTable.Columns.Add(StringTable.GetString2(-1716729473));
        detailTable.Columns.Add(StringTable.GetString2(-1716729609));
        detailTable.Columns.Add(StringTable.GetString2(-1716729607));
        detailTable.Columns.Add(StringTable.GetString2(-1716729621));
        detailTable.Columns.Add(StringTable.GetString2(-1716729635));
        detailTable.Columns.Add(StringTable.GetString2(-1716729649));
        detailTable.Columns.Add(StringTable.GetString2(-1716729671));
        detailTable.Columns.Add(StringTable.GetString2(-1716729709));
        detailTable.Columns.Add(StringTable.GetString2(-1716729715));
        detailTable.Columns.Add(StringTable.GetString2(-1716729535));
        detailTable.Columns.Add(StringTable.GetString2(-1716729541));
        detailTable.Columns.Add(StringTable.GetString2(-1716729753));
        detailTable.Columns.Add(StringTable.GetString2(-1716729775));
        detailTable.Columns.Add(StringTable.GetString2(-1716729781));
        detailTable.Columns.Add(StringTable.GetString2(-1716729819), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716729816), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716729829), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716729842), typeof(decimal));
        detailTable.Columns.Add(StringTable.GetString2(-1716756119));
        detailTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(int));
    }

    /// <summary>
    /// Runs from the Load handler, after any SetMainTable or SetDetailTable call, so the grid binds
    /// to whichever table is current when the dialog opens.
    /// </summary>
    private void PrepareForm()
    {
        cboTicketType.Properties.Items.Clear();
        cboTicketType.Properties.Items.Add(StringTable.GetString2(-1716729436));
        cboTicketType.Properties.Items.Add(StringTable.GetString2(-1716729418));
        // EditValue has to be set before UpdateTypeVisibility runs, because that method calls
        // ToString on it and would throw on a null value.
        cboTicketType.EditValue = StringTable.GetString2(-1716729436);

        cboIssuingAirline.EditValue = string.Empty;

        UpdateTypeVisibility();

        // The single-item mode shows the type combo, starts the quantity at 10 and shows dcoPrice;
        // the query mode shows the radio group instead, starts the quantity at 1 and hides
        // dcoPrice.
        if (entryMode == StringTable.GetString2(-1716766763))
        {
            rdoTicketType.Visible = false;
            lblTicketType.Visible = false;

            lblTicketKind.Visible = true;
            cboTicketType.Visible = true;
            spbQty.Value = 10;
            dcoPrice.Visible = true;

            grdInput.DataSource = mainTable;
        }
        else if (entryMode == StringTable.GetString2(-1716766755))
        {
            rdoTicketType.Visible = true;
            lblTicketType.Visible = true;
            lblTicketKind.Visible = false;
            cboTicketType.Visible = false;
            spbQty.Value = 1;
            // dcoPrice is bound to a column that exists only in mainTable, so it is hidden while
            // detailTable is the data source.
            dcoPrice.Visible = false;

            grdInput.DataSource = detailTable;
        }
    }

    /// <summary>
    /// Replaces the table reference outright; the grid picks it up only when PrepareForm runs on
    /// Load, so this has to be called before ShowDialogResult.
    /// </summary>
    public void SetMainTable(DataTable table)
    {
        mainTable = table;
    }

    /// <summary>
    /// Returns the same table object the form appends to, so rows added in the dialog are visible
    /// to the caller through this reference.
    /// </summary>
    public DataTable GetMainTable()
    {
        return mainTable;
    }

    public void SetDetailTable(DataTable table)
    {
        detailTable = table;
    }

    public DataTable GetDetailTable()
    {
        return detailTable;
    }

    /// <summary>
    /// Blocks until the form closes, ignores the DialogResult that ShowDialog returns, and reports
    /// the button-driven result field instead.
    /// </summary>
    public int ShowDialogResult()
    {
        this.ShowDialog();

        return result;
    }

    private void EntryEditorForm3_Load(object sender, EventArgs e)
    {
        PrepareForm();
    }

    private void cmdClose_Click(object sender, EventArgs e)
    {
        result = 0;
        this.Close();
    }

    private void grdInput_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's built-in context menu for every kind of menu the view raises.
        e.Allow = false;
    }

    private void cmdDelete_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is removed unless the user confirms with Yes.
            if (MessageBox.Show(StringTable.GetString2(-1716701906), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            // The loop body runs at most once, and only when at least one row is selected;
            // DeleteSelectedRows removes every selected row of the multi-select view in that
            // single pass.
            foreach (int r in gdvInput.GetSelectedRows())
            {
                gdvInput.DeleteSelectedRows();
                break;
            }
        }
        catch (Exception)
        {
            // Any exception during deletion is swallowed after an information message, leaving the
            // table in whatever state it reached.
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    private void cmdSearchTicket_Click(object sender, EventArgs e)
    {
        // Opens the picker prefilled with whatever code text is already typed.
        LookupForm frm = new LookupForm(true, true, true, true, true, true, BeepPlayer.SearchMode.Default, string.Empty);
        frm.SetPrefillText(txtTicketStockCode.Text);

        // The picker's result is compared with 1; on any other result both text boxes keep their
        // previous contents.
        if (frm.ShowPicker() == 1)
        {
            txtTicketStockCode.Text = frm.GetSelectedId();
            txtTicketStockName.Text = frm.GetSelectedUnit();
        }

        // Runs whether or not a pick was made, so the airline list is reloaded for the code now in
        // the box whenever the airline controls are visible.
        UpdateTypeVisibility();
    }

    private void UpdateTypeVisibility()
    {
        // The first combo item hides the airline controls; any other value shows them and refills
        // the airline list from the current code.
        if (cboTicketType.EditValue.ToString().Equals(StringTable.GetString2(-1716729436)))
        {
            lblIssuingAirline.Visible = false;
            cboIssuingAirline.Visible = false;
            cmdSearchIssuingAirline.Visible = false;
        }
        else
        {
            lblIssuingAirline.Visible = true;
            cboIssuingAirline.Visible = true;
            cmdSearchIssuingAirline.Visible = true;
            LoadIssuingAirlines();
        }
    }

    private void LoadIssuingAirlines()
    {
        // An empty or whitespace code skips the fill and leaves the combo's current items as they
        // were.
        if (txtTicketStockCode.Text.Trim().Equals(string.Empty)) { return; }

        lookupService.FillComboFromQueryByKey(cboIssuingAirline, txtTicketStockCode.Text.Trim());
    }

    private void cboTicketType_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateTypeVisibility();
    }

    private void cmdAdd_Click(object sender, EventArgs e)
    {
        // Dispatches on the same two mode values as PrepareForm, so the add path always matches
        // the table the grid shows.
        if (entryMode == StringTable.GetString2(-1716766763))
        {
            AddSingleItem();
        }
        else if (entryMode == StringTable.GetString2(-1716766755))
        {
            AddFromQuery();
        }
    }

    /// <summary>
    /// Adds one row to mainTable from the typed code. It looks up the record's details by reference
    /// parameters, recalculates price and base cost when the lookup reports 0 or 1, then clears the
    /// inputs for the next entry.
    /// </summary>
    private void AddSingleItem()
    {
        System.Data.DataRow row;

        decimal price = 0;
        decimal cost = 0;
        int found;
        string lookupKey = string.Empty;
        string code = string.Empty;
        string keyText = string.Empty;
        string name = string.Empty;
        string unit = string.Empty;
        string extra1 = string.Empty;
        string extra2 = string.Empty;
        string text1 = string.Empty;
        string text2 = string.Empty;
        string text3 = string.Empty;
        string text4 = string.Empty;
        string text5 = string.Empty;

        // The code is required on both lookup paths; the method returns with focus on the box
        // before any lookup runs.
        if (txtTicketStockCode.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716726218), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtTicketStockCode.Focus();
            return;
        }

        found = -1;
        // For the first ticket type the typed code is the lookup key, and lookupKey is then
        // replaced by the code the lookup returned; for the other type the chosen airline text is
        // the key.
        if (cboTicketType.EditValue.ToString().Equals(StringTable.GetString2(-1716729436)))
        {
            lookupKey = txtTicketStockCode.Text;
            found = recordLookup.LoadRowDetailsAlt(lookupKey, ref code, ref keyText, ref name, ref unit, ref price, ref extra1, ref extra2, ref text4, ref text1, ref text2, ref text3, ref text5);
            lookupKey = code;
        }
        else
        {
            lookupKey = cboIssuingAirline.Text;

            // The airline text is also required on this path; lookupKey has already been assigned,
            // but the method returns before it is used.
            if (cboIssuingAirline.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.GetString2(-1716726250), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboIssuingAirline.Focus();
                return;
            }

            found = recordLookup.LoadRowDetails(lookupKey, ref code, ref keyText, ref name, ref unit, ref price, ref extra1, ref extra2, ref text4, ref text1, ref text2, ref text3, ref text5);
        }

        // Only a lookup result of 0 or 1 triggers repricing and writes the returned code back into
        // the text box; any other result keeps whatever price the lookup set through its ref
        // argument, and cost stays 0.
        if (found == 0 || found == 1)
        {
            txtTicketStockCode.Text = code;
            // Both calls use the base currency and pass 1 in their numeric arguments, so the
            // stored prices do not depend on the quantity chosen in spbQty.
            price = priceCalculator.GetPrice(code, string.Empty, unit, 1, Settings2.BaseCurrency, 1);
            cost = priceCalculator.GetBasePrice(code, unit, Settings2.BaseCurrency, 1);
        }

        // The row is added even when the lookup found nothing, in which case its text fields are
        // empty strings and its prices are 0.
        row = mainTable.NewRow();
        row[StringTable.GetString2(-1716729418)] = keyText;
        row[StringTable.GetString2(-1716729436)] = code;
        // This is the field that dcoPrice displays in the grid, and it holds lookupKey rather than
        // a number.
        row[StringTable.GetString2(-1716729451)] = lookupKey;
        row[StringTable.GetString2(-1716748054)] = name;
        row[StringTable.GetString2(-1716729448)] = unit;
        row[StringTable.GetString2(-1716757834)] = text1;
        row[StringTable.GetString2(-1716729461)] = text2;
        row[StringTable.GetString2(-1716729473)] = text3;
        row[StringTable.GetString2(-1716729499)] = text5;
        row[StringTable.GetString2(-1716729515)] = string.Empty;
        row[StringTable.GetString2(-1716729535)] = cost;
        row[StringTable.GetString2(-1716729541)] = price;
        // The same calculated price goes into both the string price column and the decimal column.
        row[StringTable.GetString2(-1716729579)] = price;
        row[StringTable.GetString2(-1716756119)] = text4;
        // Quantity comes from the spin editor, which InitializeComponent limits to 1 through 9999.
        row[StringTable.GetString2(-1716760397)] = spbQty.Value;
        mainTable.Rows.Add(row);

        // Clearing the airline items as well as the text keeps the next entry from reusing a list
        // loaded for the previous code.
        txtTicketStockCode.EditValue = string.Empty;
        cboIssuingAirline.Properties.Items.Clear();
        cboIssuingAirline.EditValue = string.Empty;
    }

    /// <summary>
    /// Builds the WHERE-style suffix that AddFromQuery appends to its base query. Every fragment
    /// comes from the string table, and the user's text reaches the database only through the
    /// parameters bound in AddFromQuery.
    /// </summary>
    private string BuildFilter()
    {
        string filter = string.Empty;
        string clause = string.Empty;
        string condition;
        string filterMode;
        string prefix = string.Empty;
        condition = string.Empty;
        filterMode = rdoTicketType.EditValue.ToString();

        if (!txtTicketStockCode.Text.Trim().Equals(string.Empty))
        {
            prefix += StringTable.GetString2(-1716727434);

            // Two radio modes share one condition fragment, the mode tested next adds none, and
            // every other mode adds a different fragment.
            if (filterMode == StringTable.GetString2(-1716727460) || filterMode == StringTable.GetString2(-1716726319))
            {
                condition += StringTable.GetString2(-1716727485);
            }
            else if (filterMode != StringTable.GetString2(-1716767611))
            {
                condition += StringTable.GetString2(-1716727628);
            }

            filter = prefix + condition;
            filter = filter.Trim();

            // Removes the last three characters of the trimmed prefix plus condition; if that
            // combined text were shorter than three characters, Substring would throw
            // ArgumentOutOfRangeException.
            filter = filter.Substring(0, filter.Length - 3);
            clause = StringTable.GetString2(-1716727669) + filter + StringTable.GetString2(-1716727682);
        }

        // The name fragment is appended even when the code is empty, in which case clause starts
        // with that fragment alone and the opening fragment from the code branch is absent.
        if (!txtTicketStockName.Text.Trim().Equals(string.Empty))
        {
            if (filterMode == StringTable.GetString2(-1716727460) || filterMode == StringTable.GetString2(-1716726319))
            {
                clause += StringTable.GetString2(-1716727708);
            }
            else
            {
                clause += StringTable.GetString2(-1716727731);
            }
        }

        return clause;
    }

    /// <summary>
    /// Runs one search chosen by the radio group, shows a message and returns if it finds nothing,
    /// and otherwise appends one detailTable row per result row. The mapping depends on the mode.
    /// One mode runs a second query per row and copies up to four of its rows into numbered
    /// columns, another copies one price into each row, and the remaining two modes copy four
    /// prices and four further amounts.
    /// </summary>
    private void AddFromQuery()
    {
        System.Data.DataRow row, itemRow, otherRow;
        string query = string.Empty;
        string code, name, keyText, text1, text2, text3, text4, filterMode;
        decimal amount;
        System.Data.DataTable resultTable;
        string unit;
        int index;

        string tableName = StringTable.GetString2(-1716726847);
        code = string.Empty;
        name = string.Empty;
        keyText = string.Empty;
        text4 = string.Empty;
        text2 = string.Empty;
        text1 = string.Empty;
        text3 = string.Empty;
        unit = string.Empty;
        amount = 0;

        // Read once here and used both to choose the query text and, after the fill, to choose how
        // result rows are mapped.
        filterMode = rdoTicketType.EditValue.ToString();

        database = new PostgresAccess(SharedState.CurrentSession);

        // Each mode pairs its own base text with BuildFilter's suffix; two modes also append a
        // closing fragment after the filter.
        if (filterMode == StringTable.GetString2(-1716726319))
        {
            query = StringTable.GetString2(-1716701942) + BuildFilter();
        }
        else if (filterMode == StringTable.GetString2(-1716767611))
        {
            query = StringTable.GetString2(-1716702194) + BuildFilter();
        }
        else if (filterMode == StringTable.GetString2(-1716767715))
        {
            query = StringTable.GetString2(-1716701423) + BuildFilter() + StringTable.GetString2(-1716702906);
        }
        else if (filterMode == StringTable.GetString2(-1716767699))
        {
            query = StringTable.GetString2(-1716703063) + BuildFilter() + StringTable.GetString2(-1716702699);
        }

        database.Prepare(query);

        // The same three named parameters are bound for every query variant: the code twice and
        // the hidden name box once.
        database.AddParameter(StringTable.GetString2(-1716724850), txtTicketStockCode.Text);
        database.AddParameter(StringTable.GetString2(-1716724866), txtTicketStockCode.Text);
        database.AddParameter(StringTable.GetString2(-1716724898), txtTicketStockName.Text);

        resultTable = null;
        // Fill assigns the result table through the ref argument, so resultTable is read only
        // after this call.
        database.Fill(tableName, ref resultTable, true);

        // With no result rows the method returns before any row is added and before the code box
        // is cleared.
        if (resultTable.Rows.Count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716699774), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        database = null;
        database = new PostgresAccess(SharedState.CurrentSession);

        // This mode needs a second query per result row, keyed by the row's code and run on the
        // fresh access object created just above.
        if (filterMode == StringTable.GetString2(-1716767611))
        {
            foreach (System.Data.DataRow sourceRow in resultTable.Rows)
            {
                string key = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);

                query = StringTable.GetString2(-1716699812);
                database.Prepare(query);
                database.AddParameter(StringTable.GetString2(-1716724850), key);
                System.Data.DataTable detailRows = null;
                database.Fill(tableName, ref detailRows, true);

                code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
                name = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729181)]);
                text1 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716764765)]);
                text2 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729209)]);
                text3 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729205)]);
                amount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716726311)]);
                text4 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]);

                row = detailTable.NewRow();
                // The key column gets a fixed string-table value here instead of a value read from
                // the source row.
                row[StringTable.GetString2(-1716729418)] = StringTable.GetString2(-1716704822);
                row[StringTable.GetString2(-1716729436)] = code;
                row[StringTable.GetString2(-1716748054)] = name;
                row[StringTable.GetString2(-1716757834)] = text1;
                row[StringTable.GetString2(-1716729461)] = text2;
                row[StringTable.GetString2(-1716729473)] = text3;
                row[StringTable.GetString2(-1716729609)] = string.Empty;
                row[StringTable.GetString2(-1716729607)] = string.Empty;
                row[StringTable.GetString2(-1716729621)] = string.Empty;
                row[StringTable.GetString2(-1716729635)] = string.Empty;
                row[StringTable.GetString2(-1716729649)] = string.Empty;
                row[StringTable.GetString2(-1716729671)] = string.Empty;
                row[StringTable.GetString2(-1716729709)] = string.Empty;
                row[StringTable.GetString2(-1716729715)] = string.Empty;
                // Only the amount comes from the source row; the price columns start at zero and
                // are overwritten only where detail rows exist.
                row[StringTable.GetString2(-1716729535)] = amount;
                row[StringTable.GetString2(-1716729541)] = 0m;
                row[StringTable.GetString2(-1716729753)] = 0m;
                row[StringTable.GetString2(-1716729775)] = 0m;
                row[StringTable.GetString2(-1716729781)] = 0m;
                row[StringTable.GetString2(-1716729819)] = 0m;
                row[StringTable.GetString2(-1716729816)] = 0m;
                row[StringTable.GetString2(-1716729829)] = 0m;
                row[StringTable.GetString2(-1716729842)] = 0m;
                row[StringTable.GetString2(-1716756119)] = text4;
                row[StringTable.GetString2(-1716760397)] = spbQty.Value;

                // index counts from 1 and the loop breaks at 4, so at most four detail rows are
                // copied, into columns suffixed 1 to 4; with six detail rows, rows 5 and 6 are
                // ignored.
                index = 1;
                foreach (System.Data.DataRow detailRow in detailRows.Rows)
                {
                    // Column names are the string-table prefix followed by index, so with index 2
                    // each prefix gets "2" appended.
                    row[StringTable.GetString2(-1716704849) + index.ToString()] = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729163)]);
                    row[StringTable.GetString2(-1716729448) + index.ToString()] = BeepPlayer.ToText(detailRow[StringTable.GetString2(-1716729196)]);
                    row[StringTable.GetString2(-1716729579) + index.ToString()] = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716704870)]);
                    row[StringTable.GetString2(-1716700074) + index.ToString()] = BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716704870)]);

                    if (index == 4)
                    {
                        break;
                    }

                    index = index + 1;
                }

                detailTable.Rows.Add(row);
            }
        }
        else if (filterMode == StringTable.GetString2(-1716726319))
        {
            // One detailTable row per result row; a single source price fills two columns, and
            // three decimal columns are set to 0.
            foreach (System.Data.DataRow sourceRow in resultTable.Rows)
            {
                keyText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729163)]);
                code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
                name = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729181)]);
                text1 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716764765)]);
                text2 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729209)]);
                text3 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729205)]);
                amount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716726311)]);
                text4 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]);
                unit = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729196)]);

                itemRow = detailTable.NewRow();
                itemRow[StringTable.GetString2(-1716729418)] = keyText;
                itemRow[StringTable.GetString2(-1716729436)] = code;
                itemRow[StringTable.GetString2(-1716748054)] = name;
                itemRow[StringTable.GetString2(-1716757834)] = text1;
                itemRow[StringTable.GetString2(-1716729461)] = text2;
                itemRow[StringTable.GetString2(-1716729473)] = text3;
                itemRow[StringTable.GetString2(-1716729448)] = unit;
                itemRow[StringTable.GetString2(-1716729609)] = string.Empty;
                itemRow[StringTable.GetString2(-1716729607)] = string.Empty;
                itemRow[StringTable.GetString2(-1716729621)] = string.Empty;
                itemRow[StringTable.GetString2(-1716729635)] = string.Empty;
                itemRow[StringTable.GetString2(-1716729535)] = amount;
                itemRow[StringTable.GetString2(-1716729541)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729819)]);
                itemRow[StringTable.GetString2(-1716729819)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729819)]);
                itemRow[StringTable.GetString2(-1716729816)] = 0;
                itemRow[StringTable.GetString2(-1716729829)] = 0;
                itemRow[StringTable.GetString2(-1716729842)] = 0;
                itemRow[StringTable.GetString2(-1716756119)] = text4;
                itemRow[StringTable.GetString2(-1716760397)] = spbQty.Value;
                detailTable.Rows.Add(itemRow);
            }
        }
        else
        {
            // Handles the two remaining radio modes the same way: four source prices are copied
            // into two sets of columns, followed by four further amounts read from other source
            // columns.
            foreach (System.Data.DataRow sourceRow in resultTable.Rows)
            {
                keyText = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729163)]);
                code = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729135)]);
                name = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729181)]);
                text1 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716764765)]);
                text2 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729209)]);
                text3 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729205)]);
                unit = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716729196)]);
                amount = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716726311)]);
                text4 = BeepPlayer.ToText(sourceRow[StringTable.GetString2(-1716778506)]);

                otherRow = detailTable.NewRow();
                otherRow[StringTable.GetString2(-1716729418)] = keyText;
                otherRow[StringTable.GetString2(-1716729436)] = code;
                otherRow[StringTable.GetString2(-1716748054)] = name;
                otherRow[StringTable.GetString2(-1716757834)] = text1;
                otherRow[StringTable.GetString2(-1716729461)] = text2;
                otherRow[StringTable.GetString2(-1716729473)] = text3;
                otherRow[StringTable.GetString2(-1716729448)] = unit;
                otherRow[StringTable.GetString2(-1716729609)] = string.Empty;
                otherRow[StringTable.GetString2(-1716729607)] = string.Empty;
                otherRow[StringTable.GetString2(-1716729621)] = string.Empty;
                otherRow[StringTable.GetString2(-1716729635)] = string.Empty;
                otherRow[StringTable.GetString2(-1716729535)] = amount;
                otherRow[StringTable.GetString2(-1716729541)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729819)]);
                otherRow[StringTable.GetString2(-1716729753)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729816)]);
                otherRow[StringTable.GetString2(-1716729775)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729829)]);
                otherRow[StringTable.GetString2(-1716729781)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729842)]);
                otherRow[StringTable.GetString2(-1716729819)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729819)]);
                otherRow[StringTable.GetString2(-1716729816)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729816)]);
                otherRow[StringTable.GetString2(-1716729829)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729829)]);
                otherRow[StringTable.GetString2(-1716729842)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716729842)]);
                otherRow[StringTable.GetString2(-1716728847)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716700095)]);
                otherRow[StringTable.GetString2(-1716728861)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716700106)]);
                otherRow[StringTable.GetString2(-1716728875)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716700101)]);
                otherRow[StringTable.GetString2(-1716728889)] = BeepPlayer.ToDecimal(sourceRow[StringTable.GetString2(-1716700128)]);
                otherRow[StringTable.GetString2(-1716756119)] = text4;
                otherRow[StringTable.GetString2(-1716760397)] = spbQty.Value;
                detailTable.Rows.Add(otherRow);
            }
        }

        // Only the code box is cleared here; the hidden name box keeps its text for the next
        // search.
        txtTicketStockCode.EditValue = string.Empty;
    }

    private void txtTicketStockCode_KeyDown(object sender, KeyEventArgs e)
    {
        HandleEnterKey(e.KeyCode);
    }

    /// <summary>
    /// Enter in the code box behaves the same as clicking Add, including the mode dispatch.
    /// </summary>
    private void HandleEnterKey(Keys key)
    {
        if (key.Equals(Keys.Return))
        {
            cmdAdd_Click(null, null);
        }
    }

    /// <summary>
    /// Acts only when the second combo item is selected, and then just reloads the airline list for
    /// the typed code; an empty code shows the same warning AddSingleItem uses.
    /// </summary>
    private void cmdSearchIssuingAirline_Click(object sender, EventArgs e)
    {
        if (cboTicketType.EditValue.Equals(StringTable.GetString2(-1716729418)))
        {
            if (txtTicketStockCode.Text.Trim().Equals(string.Empty))
            {
                MessageBox.Show(StringTable.GetString2(-1716726218), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTicketStockCode.Focus();
            }
            else
            {
                LoadIssuingAirlines();
            }
        }
    }

    /// <summary>
    /// F12 runs the delete handler while cmdDelete is enabled, including its Yes/No confirmation.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, ref bool handled)
    {
        handled = true;

        if (key == System.Windows.Forms.Keys.F12)
        {
            if (cmdDelete.Enabled == true)
            {
                cmdDelete_Click(null, null);
            }
        }
        else
        {
            handled = true;
        }
    }

    /// <summary>
    /// Passes each grid key press to HandleShortcut, which is where the F12 delete shortcut is
    /// acted on.
    /// </summary>
    private void grdInput_KeyDown(object sender, KeyEventArgs e)
    {
        bool handled = true;

        HandleShortcut(e.KeyCode, e.Control, ref handled);

        if (handled == false)
        {
            e.Handled = handled;
        }
    }

    /// <summary>
    /// Sets result to 1 before closing; ShowDialogResult returns this field rather than the
    /// button's DialogResult.
    /// </summary>
    private void cmdSelect_Click(object sender, EventArgs e)
    {
        result = 1;
        this.Close();
    }

    /// <summary>
    /// Disposes the designer-managed component container when the form is disposed explicitly, then
    /// lets the base form dispose its controls.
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
    /// Creates and lays out the controls and wires the event handlers, including Load to
    /// PrepareForm. It also limits the quantity spinner to 1 through 9999 with a starting value
    /// that PrepareForm then overrides, and it hides the name box and the airline search button
    /// until they are needed.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm3));
        this.cmdSelect = new DevExpress.XtraEditors.SimpleButton();
        this.grdInput = new DevExpress.XtraGrid.GridControl();
        this.gdvInput = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.dcoNo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dcoCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dcoName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dcoUnit = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dcoPrice = new DevExpress.XtraGrid.Columns.GridColumn();
        this.dcoQty = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rteInput = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
        this.cmdDelete = new DevExpress.XtraEditors.SimpleButton();
        this.cmdAdd = new DevExpress.XtraEditors.SimpleButton();
        this.txtTicketStockCode = new DevExpress.XtraEditors.TextEdit();
        this.lblTicketStockCode = new DevExpress.XtraEditors.LabelControl();
        this.cmdSearchTicket = new DevExpress.XtraEditors.SimpleButton();
        this.cboTicketType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblTicketKind = new DevExpress.XtraEditors.LabelControl();
        this.lblQty = new DevExpress.XtraEditors.LabelControl();
        this.cboIssuingAirline = new DevExpress.XtraEditors.ComboBoxEdit();
        this.spbQty = new DevExpress.XtraEditors.SpinEdit();
        this.lblIssuingAirline = new DevExpress.XtraEditors.LabelControl();
        this.rdoTicketType = new DevExpress.XtraEditors.RadioGroup();
        this.lblTicketType = new System.Windows.Forms.Label();
        this.txtTicketStockName = new DevExpress.XtraEditors.TextEdit();
        this.cmdSearchIssuingAirline = new DevExpress.XtraEditors.SimpleButton();
        this.lblHint = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.grdInput)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gdvInput)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteInput)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTicketStockCode.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTicketType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboIssuingAirline.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spbQty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoTicketType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTicketStockName.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // cmdSelect
        // 
        this.cmdSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdSelect.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.cmdSelect.Location = new System.Drawing.Point(471, 291);
        this.cmdSelect.Name = StringTable.GetString2(-1716754758);
        this.cmdSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.cmdSelect.Size = new System.Drawing.Size(84, 30);
        this.cmdSelect.TabIndex = 15;
        this.cmdSelect.Text = StringTable.GetString2(-1716754773);
        this.cmdSelect.Click += new System.EventHandler(this.cmdSelect_Click);
        // 
        // grdInput
        // 
        this.grdInput.Location = new System.Drawing.Point(11, 118);
        this.grdInput.MainView = this.gdvInput;
        this.grdInput.Name = StringTable.GetString2(-1716756042);
        this.grdInput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.rteInput});
        this.grdInput.Size = new System.Drawing.Size(547, 167);
        this.grdInput.TabIndex = 12;
        this.grdInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gdvInput});
        this.grdInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdInput_KeyDown);
        // 
        // gdvInput
        // 
        this.gdvInput.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.dcoNo,
        this.dcoCode,
        this.dcoName,
        this.dcoUnit,
        this.dcoPrice,
        this.dcoQty});
        this.gdvInput.GridControl = this.grdInput;
        this.gdvInput.Name = StringTable.GetString2(-1716756039);
        this.gdvInput.OptionsSelection.MultiSelect = true;
        this.gdvInput.OptionsView.ShowGroupPanel = false;
        this.gdvInput.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdInput_PopupMenuShowing);
        // 
        // dcoNo
        // 
        this.dcoNo.Caption = StringTable.GetString2(-1716700139);
        this.dcoNo.FieldName = StringTable.GetString2(-1716732746);
        this.dcoNo.Name = StringTable.GetString2(-1716732761);
        this.dcoNo.OptionsColumn.AllowEdit = false;
        this.dcoNo.OptionsColumn.ReadOnly = true;
        this.dcoNo.OptionsFilter.AllowAutoFilter = false;
        this.dcoNo.OptionsFilter.AllowFilter = false;
        // 
        // dcoCode
        // 
        this.dcoCode.AppearanceHeader.Options.UseTextOptions = true;
        this.dcoCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dcoCode.Caption = StringTable.GetString2(-1716705050);
        this.dcoCode.FieldName = StringTable.GetString2(-1716729436);
        this.dcoCode.Name = StringTable.GetString2(-1716705066);
        this.dcoCode.OptionsColumn.AllowEdit = false;
        this.dcoCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dcoCode.OptionsColumn.ReadOnly = true;
        this.dcoCode.OptionsFilter.AllowAutoFilter = false;
        this.dcoCode.OptionsFilter.AllowFilter = false;
        this.dcoCode.Visible = true;
        this.dcoCode.VisibleIndex = 0;
        this.dcoCode.Width = 65;
        // 
        // dcoName
        // 
        this.dcoName.AppearanceHeader.Options.UseTextOptions = true;
        this.dcoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dcoName.Caption = StringTable.GetString2(-1716700155);
        this.dcoName.FieldName = StringTable.GetString2(-1716748054);
        this.dcoName.Name = StringTable.GetString2(-1716732871);
        this.dcoName.OptionsColumn.AllowEdit = false;
        this.dcoName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dcoName.OptionsColumn.ReadOnly = true;
        this.dcoName.OptionsFilter.AllowAutoFilter = false;
        this.dcoName.OptionsFilter.AllowFilter = false;
        this.dcoName.Visible = true;
        this.dcoName.VisibleIndex = 1;
        this.dcoName.Width = 146;
        // 
        // dcoUnit
        // 
        this.dcoUnit.AppearanceHeader.Options.UseTextOptions = true;
        this.dcoUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dcoUnit.Caption = StringTable.GetString2(-1716729448);
        this.dcoUnit.FieldName = StringTable.GetString2(-1716729448);
        this.dcoUnit.Name = StringTable.GetString2(-1716705138);
        this.dcoUnit.OptionsColumn.AllowEdit = false;
        this.dcoUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dcoUnit.OptionsColumn.ReadOnly = true;
        this.dcoUnit.OptionsFilter.AllowAutoFilter = false;
        this.dcoUnit.OptionsFilter.AllowFilter = false;
        // 
        // dcoPrice
        // 
        this.dcoPrice.AppearanceHeader.Options.UseTextOptions = true;
        this.dcoPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dcoPrice.Caption = StringTable.GetString2(-1716699147);
        this.dcoPrice.FieldName = StringTable.GetString2(-1716729451);
        this.dcoPrice.Name = StringTable.GetString2(-1716705087);
        this.dcoPrice.OptionsColumn.AllowEdit = false;
        this.dcoPrice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dcoPrice.OptionsColumn.ReadOnly = true;
        this.dcoPrice.OptionsFilter.AllowAutoFilter = false;
        this.dcoPrice.OptionsFilter.AllowFilter = false;
        this.dcoPrice.Visible = true;
        this.dcoPrice.VisibleIndex = 2;
        this.dcoPrice.Width = 121;
        // 
        // dcoQty
        // 
        this.dcoQty.AppearanceHeader.Options.UseTextOptions = true;
        this.dcoQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.dcoQty.Caption = StringTable.GetString2(-1716760397);
        this.dcoQty.FieldName = StringTable.GetString2(-1716760397);
        this.dcoQty.Name = StringTable.GetString2(-1716705109);
        this.dcoQty.OptionsColumn.AllowEdit = false;
        this.dcoQty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.dcoQty.OptionsFilter.AllowAutoFilter = false;
        this.dcoQty.OptionsFilter.AllowFilter = false;
        this.dcoQty.Visible = true;
        this.dcoQty.VisibleIndex = 3;
        // 
        // rteInput
        // 
        this.rteInput.AutoHeight = false;
        this.rteInput.Name = StringTable.GetString2(-1716699166);
        // 
        // cmdClose
        // 
        this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716773406))));
        this.cmdClose.Location = new System.Drawing.Point(379, 291);
        this.cmdClose.Name = StringTable.GetString2(-1716764821);
        this.cmdClose.Size = new System.Drawing.Size(84, 30);
        this.cmdClose.TabIndex = 14;
        this.cmdClose.Text = StringTable.GetString2(-1716699180);
        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
        // 
        // cmdDelete
        // 
        this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        this.cmdDelete.Location = new System.Drawing.Point(12, 291);
        this.cmdDelete.Name = StringTable.GetString2(-1716765294);
        this.cmdDelete.Size = new System.Drawing.Size(84, 30);
        this.cmdDelete.TabIndex = 13;
        this.cmdDelete.Text = StringTable.GetString2(-1716765309);
        this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
        // 
        // cmdAdd
        // 
        this.cmdAdd.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmdAdd.Appearance.Options.UseFont = true;
        this.cmdAdd.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716756795))));
        this.cmdAdd.Location = new System.Drawing.Point(472, 83);
        this.cmdAdd.Name = StringTable.GetString2(-1716756801);
        this.cmdAdd.Size = new System.Drawing.Size(84, 30);
        this.cmdAdd.TabIndex = 11;
        this.cmdAdd.Text = StringTable.GetString2(-1716756817);
        this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
        // 
        // txtTicketStockCode
        // 
        this.txtTicketStockCode.Location = new System.Drawing.Point(121, 9);
        this.txtTicketStockCode.Name = StringTable.GetString2(-1716725100);
        this.txtTicketStockCode.Properties.MaxLength = 100;
        this.txtTicketStockCode.Size = new System.Drawing.Size(123, 20);
        this.txtTicketStockCode.TabIndex = 1;
        this.txtTicketStockCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTicketStockCode_KeyDown);
        // 
        // lblTicketStockCode
        // 
        this.lblTicketStockCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTicketStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTicketStockCode.Location = new System.Drawing.Point(9, 12);
        this.lblTicketStockCode.Name = StringTable.GetString2(-1716764885);
        this.lblTicketStockCode.Size = new System.Drawing.Size(106, 13);
        this.lblTicketStockCode.TabIndex = 0;
        this.lblTicketStockCode.Text = StringTable.GetString2(-1716725067);
        // 
        // cmdSearchTicket
        // 
        this.cmdSearchTicket.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716705406))));
        this.cmdSearchTicket.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdSearchTicket.Location = new System.Drawing.Point(250, 7);
        this.cmdSearchTicket.Name = StringTable.GetString2(-1716705410);
        this.cmdSearchTicket.Size = new System.Drawing.Size(29, 24);
        this.cmdSearchTicket.TabIndex = 2;
        this.cmdSearchTicket.Click += new System.EventHandler(this.cmdSearchTicket_Click);
        // 
        // cboTicketType
        // 
        this.cboTicketType.Location = new System.Drawing.Point(121, 33);
        this.cboTicketType.Name = StringTable.GetString2(-1716725085);
        this.cboTicketType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboTicketType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboTicketType.Size = new System.Drawing.Size(123, 20);
        this.cboTicketType.TabIndex = 4;
        this.cboTicketType.SelectedIndexChanged += new System.EventHandler(this.cboTicketType_SelectedIndexChanged);
        // 
        // lblTicketKind
        // 
        this.lblTicketKind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblTicketKind.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTicketKind.Location = new System.Drawing.Point(9, 36);
        this.lblTicketKind.Name = StringTable.GetString2(-1716699173);
        this.lblTicketKind.Size = new System.Drawing.Size(106, 13);
        this.lblTicketKind.TabIndex = 3;
        this.lblTicketKind.Text = StringTable.GetString2(-1716725132);
        // 
        // lblQty
        // 
        this.lblQty.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblQty.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblQty.Location = new System.Drawing.Point(9, 85);
        this.lblQty.Name = StringTable.GetString2(-1716773710);
        this.lblQty.Size = new System.Drawing.Size(106, 13);
        this.lblQty.TabIndex = 7;
        this.lblQty.Text = StringTable.GetString2(-1716725211);
        // 
        // cboIssuingAirline
        // 
        this.cboIssuingAirline.Location = new System.Drawing.Point(121, 57);
        this.cboIssuingAirline.Name = StringTable.GetString2(-1716725194);
        this.cboIssuingAirline.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboIssuingAirline.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboIssuingAirline.Size = new System.Drawing.Size(123, 20);
        this.cboIssuingAirline.TabIndex = 6;
        // 
        // spbQty
        // 
        this.spbQty.EditValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.spbQty.Location = new System.Drawing.Point(121, 81);
        this.spbQty.Name = StringTable.GetString2(-1716725218);
        this.spbQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spbQty.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716733182);
        this.spbQty.Properties.Mask.EditMask = StringTable.GetString2(-1716733182);
        this.spbQty.Properties.MaxLength = 4;
        this.spbQty.Properties.MaxValue = new decimal(new int[] {
        9999,
        0,
        0,
        0});
        this.spbQty.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.spbQty.Size = new System.Drawing.Size(72, 20);
        this.spbQty.TabIndex = 8;
        // 
        // lblIssuingAirline
        // 
        this.lblIssuingAirline.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblIssuingAirline.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblIssuingAirline.Location = new System.Drawing.Point(9, 60);
        this.lblIssuingAirline.Name = StringTable.GetString2(-1716699186);
        this.lblIssuingAirline.Size = new System.Drawing.Size(106, 13);
        this.lblIssuingAirline.TabIndex = 5;
        this.lblIssuingAirline.Text = StringTable.GetString2(-1716725157);
        // 
        // rdoTicketType
        // 
        this.rdoTicketType.EditValue = StringTable.GetString2(-1716726319);
        this.rdoTicketType.Location = new System.Drawing.Point(300, 24);
        this.rdoTicketType.Name = StringTable.GetString2(-1716706157);
        this.rdoTicketType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdoTicketType.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rdoTicketType.Properties.Appearance.Options.UseBackColor = true;
        this.rdoTicketType.Properties.Appearance.Options.UseFont = true;
        this.rdoTicketType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdoTicketType.Properties.Columns = 1;
        this.rdoTicketType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716726319), StringTable.GetString2(-1716706174)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767611), StringTable.GetString2(-1716699201)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1716760397)),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(StringTable.GetString2(-1716767715), StringTable.GetString2(-1716706191))});
        this.rdoTicketType.Size = new System.Drawing.Size(194, 77);
        this.rdoTicketType.TabIndex = 10;
        // 
        // lblTicketType
        // 
        this.lblTicketType.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTicketType.Location = new System.Drawing.Point(297, 7);
        this.lblTicketType.Name = StringTable.GetString2(-1716699237);
        this.lblTicketType.Size = new System.Drawing.Size(106, 18);
        this.lblTicketType.TabIndex = 9;
        this.lblTicketType.Text = StringTable.GetString2(-1716706193);
        this.lblTicketType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtTicketStockName
        // 
        this.txtTicketStockName.Location = new System.Drawing.Point(199, 81);
        this.txtTicketStockName.Name = StringTable.GetString2(-1716699254);
        this.txtTicketStockName.Properties.MaxLength = 100;
        this.txtTicketStockName.Size = new System.Drawing.Size(80, 20);
        this.txtTicketStockName.TabIndex = 16;
        this.txtTicketStockName.Visible = false;
        // 
        // cmdSearchIssuingAirline
        // 
        this.cmdSearchIssuingAirline.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716762236))));
        this.cmdSearchIssuingAirline.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.cmdSearchIssuingAirline.Location = new System.Drawing.Point(250, 55);
        this.cmdSearchIssuingAirline.Name = StringTable.GetString2(-1716762243);
        this.cmdSearchIssuingAirline.Size = new System.Drawing.Size(29, 24);
        this.cmdSearchIssuingAirline.TabIndex = 17;
        this.cmdSearchIssuingAirline.Visible = false;
        this.cmdSearchIssuingAirline.Click += new System.EventHandler(this.cmdSearchIssuingAirline_Click);
        // 
        // lblHint
        // 
        this.lblHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHint.Location = new System.Drawing.Point(102, 300);
        this.lblHint.Name = StringTable.GetString2(-1716764941);
        this.lblHint.Size = new System.Drawing.Size(75, 13);
        this.lblHint.TabIndex = 18;
        this.lblHint.Text = StringTable.GetString2(-1716699268);
        // 
        // EntryEditorForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(568, 327);
        this.Controls.Add(this.lblHint);
        this.Controls.Add(this.cmdSearchIssuingAirline);
        this.Controls.Add(this.txtTicketStockName);
        this.Controls.Add(this.lblTicketType);
        this.Controls.Add(this.lblQty);
        this.Controls.Add(this.cboIssuingAirline);
        this.Controls.Add(this.spbQty);
        this.Controls.Add(this.lblIssuingAirline);
        this.Controls.Add(this.cboTicketType);
        this.Controls.Add(this.lblTicketKind);
        this.Controls.Add(this.txtTicketStockCode);
        this.Controls.Add(this.lblTicketStockCode);
        this.Controls.Add(this.cmdSearchTicket);
        this.Controls.Add(this.cmdAdd);
        this.Controls.Add(this.cmdDelete);
        this.Controls.Add(this.cmdClose);
        this.Controls.Add(this.cmdSelect);
        this.Controls.Add(this.grdInput);
        this.Controls.Add(this.rdoTicketType);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716699306);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716699325);
        this.Load += new System.EventHandler(this.EntryEditorForm3_Load);
        ((System.ComponentModel.ISupportInitialize)(this.grdInput)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gdvInput)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rteInput)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTicketStockCode.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboTicketType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboIssuingAirline.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spbQty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdoTicketType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTicketStockName.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Shows a paged, optionally date-filtered list of records in a grid and lets the user view one
 * record's details or delete it. RefreshPage does all the loading: it counts the matching rows,
 * works out the page count and button states, then fetches one page with a LIMIT/OFFSET-style
 * suffix and binds it to the grid. The paging buttons and the filter button change pageIndex or
 * useDateFilter and then call RefreshPage again. Viewing runs three detail queries by record key
 * on the shared dataAccess object and opens a DocumentForm. Deleting checks access, asks for
 * confirmation, runs a batched delete and writes an audit entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class RecordListForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// A new instance is made on every refresh, so count state never carries over between
    /// refreshes.
    /// </summary>
    private PostgresAccess countAccess;
    private PostgresAccess listAccess;
    private Bootstrapper bootstrapper;
    private LookupService lookupService;
    private PriceCalculator2 priceCalculator;

    /// <summary>
    /// The number of pages from the last successful count. It is compared with pageIndex to decide
    /// whether the next button is enabled.
    /// </summary>
    private long pageCount;
    /// <summary>
    /// The zero-based page index. RefreshPage resets it to 0 when it points past the last page, and
    /// it multiplies PageSize to give the row offset.
    /// </summary>
    private long pageIndex;
    /// <summary>
    /// Set only by the first Shown event. RefreshPage does nothing while it is false, so no query
    /// runs before the form is visible.
    /// </summary>
    private bool isShown;
    /// <summary>
    /// Created once and reused by each detail lookup in turn. Each lookup runs Prepare, then
    /// AddParameter, then Fill in that order.
    /// </summary>
    private PostgresAccess dataAccess;
    /// <summary>
    /// Set to true by the filter button. No code shown here resets it, so once set, the date filter
    /// applies for the rest of the form's life.
    /// </summary>
    private bool useDateFilter;
    private int result;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.PanelControl filterPanel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.Label pageLabel;
    private DevExpress.XtraGrid.GridControl grid;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.PanelControl bottomPanel;
    private System.Windows.Forms.Panel closePanel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton nextButton;
    private DevExpress.XtraEditors.SimpleButton previousButton;
    private DevExpress.XtraEditors.PanelControl gridPanel;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.DateEdit toDateEdit;
    private DevExpress.XtraEditors.DateEdit fromDateEdit;
    private System.Windows.Forms.Label toLabel;
    private DevExpress.XtraEditors.SimpleButton filterButton;
    private SimpleButton viewButton;
    private SimpleButton deleteButton;

    /// <summary>
    /// Every data helper is built from SharedState.CurrentSession, so a session must exist before
    /// this form is constructed.
    /// </summary>
    public RecordListForm3()
    {
        this.InitializeComponent();
        this.isShown = false;
        this.dataAccess = new PostgresAccess(SharedState.CurrentSession);
        this.bootstrapper = new Bootstrapper();
        this.lookupService = new LookupService(SharedState.CurrentSession);
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Columns are added on Load, before the first RefreshPage on Shown, so the bound table's
        // fields have matching grid columns.
        this.SetupColumns();
        this.PrepareForm();
        BeepPlayer.ApplyStyle(this.bottomPanel);
        BeepPlayer.ApplyStyle(this.deleteButton);
        BeepPlayer.ApplyStyle(this.viewButton);
        BeepPlayer.ApplyStyle(this.closeButton);
        BeepPlayer.ApplyStyle(this.nextButton);
        BeepPlayer.ApplyStyle(this.previousButton);
    }

    private void PrepareForm()
    {
    }

    /// <summary>
    /// Shown can be raised again in some window flows. The flag makes sure the initial load happens
    /// only once.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        if (this.isShown)
            return;
        this.isShown = true;
        this.RefreshPage();
    }

    /// <summary>
    /// Adds eleven grid columns. The same string is passed for the second and third arguments of
    /// each call. The four columns of width 100 get a format string ending in
    /// Settings2.DecimalPlaces, so their shown precision follows that setting.
    /// </summary>
    private void SetupColumns()
    {
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717201893), StringTable.GetString2(-1717201911), StringTable.GetString2(-1717201911), 130, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717200903), StringTable.GetString2(-1717200937), StringTable.GetString2(-1717200937), 130, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717200953), StringTable.GetString2(-1717200969), StringTable.GetString2(-1717200969), 90, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716973391), StringTable.GetString2(-1716532753), StringTable.GetString2(-1716532753), 90, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717200985), StringTable.GetString2(-1717200984), StringTable.GetString2(-1717200984), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716746940), StringTable.GetString2(-1717200999), StringTable.GetString2(-1717200999), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716746962), StringTable.GetString2(-1717201015), StringTable.GetString2(-1717201015), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717201032), StringTable.GetString2(-1717201048), StringTable.GetString2(-1717201048), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1717201064), StringTable.GetString2(-1717201100), StringTable.GetString2(-1717201100), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716973360), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView, StringTable.GetString2(-1717201120), StringTable.GetString2(-1717201121), StringTable.GetString2(-1717201121), 50, false, string.Empty, true, 1);
    }

    /// <summary>
    /// Blocks until the modal dialog closes, then returns the result field.
    /// </summary>
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return this.result;
    }

    /// <summary>
    /// The count query runs first so the page count and pageIndex are fixed before the page query's
    /// offset is built. A nonzero return from either Fill stops the refresh. If the count fails, no
    /// control changes. If the page fetch fails, the buttons and label are already updated but the
    /// grid keeps its old data.
    /// </summary>
    public void RefreshPage()
    {
        if (!this.isShown)
            return;
        string sql = string.Empty;
        long pages;
        System.Data.DataTable table;
        long totalRows;
        string tableName = StringTable.GetString2(-1717201138);
        totalRows = 0L;
        pages = 0L;
        this.countAccess = new PostgresAccess(SharedState.CurrentSession);
        this.listAccess = new PostgresAccess(SharedState.CurrentSession);
        // The dates are used only when the filter is on and both editors hold a value. Otherwise
        // the unfiltered count is used.
        if (this.useDateFilter && this.fromDateEdit.EditValue != null && this.toDateEdit.EditValue != null)
        {
            // The filtered count wraps the same three SQL pieces that the page query uses into a
            // subquery, so both queries count and list the same rows.
            this.countAccess.Prepare("SELECT COUNT(*) AS " + StringTable.GetString2(-1716738430) + " FROM (" + StringTable.GetString2(-1717201204) + StringTable.GetString2(-1717201237) + StringTable.GetString2(-1717201324) + ") AS filtered_rows");
            this.countAccess.AddParameter(StringTable.GetString2(-1716972832), this.fromDateEdit.EditValue);
            // Moves the upper bound one day past the chosen date so that rows from anywhere on the
            // chosen end day are still covered.
            this.countAccess.AddParameter(StringTable.GetString2(-1716972833), System.Convert.ToDateTime(this.toDateEdit.EditValue).AddDays(1.0));
        }
        else
            this.countAccess.Prepare(StringTable.GetString2(-1717201156));
        table = null;
        if (this.countAccess.Fill(tableName, ref table, true) > 0)
            return;
        if (table.Rows.Count > 0)
            totalRows = System.Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        this.countAccess = null;
        // Rounds the page count up. For example, 45 rows with PageSize 20 gives 45 % 20 = 5, so
        // pages = 2 + 1 = 3. Exactly 40 rows gives 2 pages, and 0 rows gives 0 pages.
        if (totalRows % Settings2.PageSize == 0L)
            pages = totalRows / Settings2.PageSize;
        else
            pages = totalRows / Settings2.PageSize + 1L;
        this.pageCount = pages;
        // Keeps the index in range after the row count shrinks. For example, index 3 (page 4) with
        // 3 pages gives 4 > 3, so the index resets to 0.
        if (this.pageIndex + 1L > pages)
            this.pageIndex = 0L;
        // Both buttons are off when there are zero or one pages. Otherwise only the button that
        // would leave the first or last page is turned off.
        if (pages == 1L || pages == 0L)
        {
            this.previousButton.Enabled = false;
            this.nextButton.Enabled = false;
        }
        else if (this.pageIndex + 1L == 1L)
        {
            this.previousButton.Enabled = false;
            this.nextButton.Enabled = true;
        }
        else if (this.pageIndex + 1L == this.pageCount)
        {
            this.previousButton.Enabled = true;
            this.nextButton.Enabled = false;
        }
        else
        {
            this.previousButton.Enabled = true;
            this.nextButton.Enabled = true;
        }
        // An empty result gets its own label text instead of a "page 1 of 0" style text.
        if (pages == 0L)
            this.pageLabel.Text = StringTable.GetString2(-1716780676);
        else
            this.pageLabel.Text = StringTable.GetString2(-1716738442) + (this.pageIndex + 1L).ToString() + StringTable.GetString2(-1716738437) + pages.ToString();
        sql = StringTable.GetString2(-1717201204);
        if (this.useDateFilter && this.fromDateEdit.EditValue != null && this.toDateEdit.EditValue != null)
            sql += StringTable.GetString2(-1717201237);
        sql += StringTable.GetString2(-1717201324);
        // The page suffix is built from PageSize and the offset pageIndex * PageSize. For example,
        // page index 2 with PageSize 20 skips 40 rows.
        sql = sql + StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (this.pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);
        this.listAccess.Prepare(sql);
        // The page query needs the same two date parameters as the count query whenever the date
        // filter piece was added to the SQL.
        if (this.useDateFilter && this.fromDateEdit.EditValue != null && toDateEdit.EditValue != null)
        {
            this.listAccess.AddParameter(StringTable.GetString2(-1716972832), this.fromDateEdit.EditValue);
            this.listAccess.AddParameter(StringTable.GetString2(-1716972833), System.Convert.ToDateTime(this.toDateEdit.EditValue).AddDays(1.0));
        }
        table = null;
        if (this.listAccess.Fill(tableName, ref table, true) > 0)
            return;
        // Remembers the selected row index so the selection can be restored after rebinding. With
        // no selection, indexing the empty array throws and the value stays -1.
        int selectedRow = -1;
        try
        {
            selectedRow = this.gridView.GetSelectedRows()[0];
        }
        catch (System.Exception)
        {
        }
        this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.grid.DataSource = table;
        this.gridView.ClearSelection();
        this.gridView.SelectRow(selectedRow);
        this.countAccess = null;
    }

    /// <summary>
    /// No lower bound is checked here. The previous button is turned off on the first page, which
    /// keeps the index from going below zero through this button.
    /// </summary>
    private void OnPreviousClick(object sender, EventArgs e)
    {
        --this.pageIndex;
        this.RefreshPage();
    }

    private void OnNextClick(object sender, EventArgs e)
    {
        ++this.pageIndex;
        this.RefreshPage();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void OnReload(object sender, EventArgs e)
    {
        this.RefreshPage();
    }

    private void OnReloadAlt(object sender, EventArgs e)
    {
        this.RefreshPage();
    }

    /// <summary>
    /// KeyPreview is on, so the form sees keys before its child controls. Only keys pressed with
    /// Control are passed on to BeepPlayer.MoveFocus.
    /// </summary>
    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (!e.Control)
            return;
        BeepPlayer.MoveFocus(e.KeyCode, this.grid, this.closeButton);
    }

    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Turns off the grid's built-in context menu.
        e.Allow = false;
    }

    private void OnFilterClick(object sender, EventArgs e)
    {
        this.useDateFilter = true;
        this.RefreshPage();
    }

    /// <summary>
    /// All cell reads sit in one try block. No selection, or a null cell whose ToString throws,
    /// shows the same message and stops before any query runs.
    /// </summary>
    private void OnViewClick(object sender, EventArgs e)
    {
        int row = -1;
        string recordKey;
        string codeText = string.Empty;
        string nameText = string.Empty;
        string firstDate, secondDate, noteText;
        decimal amountA = 0M;
        decimal amountB = 0M;
        decimal amountC = 0M;
        decimal amountD = 0M;
        firstDate = string.Empty;
        secondDate = string.Empty;
        noteText = string.Empty;
        recordKey = string.Empty;
        try
        {
            row = this.gridView.GetSelectedRows()[0];
            codeText = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717200969)).ToString();
            nameText = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716532753)).ToString();
            amountA = System.Convert.ToDecimal(this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717200984)));
            amountB = System.Convert.ToDecimal(this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717200999)));
            amountC = System.Convert.ToDecimal(this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717201015)));
            amountD = System.Convert.ToDecimal(this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717201048)));
            firstDate = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717201911)).ToString();
            secondDate = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717200937)).ToString();
            noteText = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1717201100)).ToString();
            recordKey = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        // A record that LookupService flags is not opened. The user only gets a message box, and
        // the detail queries never run.
        if (this.lookupService.HasFlagEntry(recordKey) && System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717201356), recordKey), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.OK)
            return;
        // Three separate queries, each keyed by the record key, fill the detail arrays. Each array
        // has one entry per returned row, in row order.
        decimal[] detailValues = this.GetDetailValues(recordKey);
        string[] detailTexts = this.GetDetailTexts(recordKey);
        string[] detailNotes = this.GetDetailNotes(recordKey);
        string title = this.GetDocumentTitle();
        new DocumentForm(codeText, nameText, noteText, amountA, amountB, amountC, amountD, firstDate, secondDate, detailValues, detailTexts, detailNotes, title, recordKey).ShowDialog();
    }

    private string GetDocumentTitle()
    {
        return StringTable.GetString2(-1716532919);
    }

    /// <summary>
    /// Runs a keyed query on the shared dataAccess and turns one column of every returned row into
    /// a decimal through BeepPlayer.ToDecimal.
    /// </summary>
    private decimal[] GetDetailValues(string recordKey)
    {
        System.Data.DataTable table = null;
        this.dataAccess.Prepare(StringTable.GetString2(-1717202433));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716700654), recordKey);
        this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        decimal[] values = new decimal[table.Rows.Count];
        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
                values[i] = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1717201015)]);
        }
        table = null;
        return values;
    }

    /// <summary>
    /// Same pattern as GetDetailValues, but it reads a text column through BeepPlayer.ToText.
    /// </summary>
    private string[] GetDetailTexts(string recordKey)
    {
        System.Data.DataTable table = null;
        this.dataAccess.Prepare(StringTable.GetString2(-1717202526));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716700654), recordKey);
        this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        string[] values = new string[table.Rows.Count];
        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
                values[i] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1717202607)]);
        }
        table = null;
        return values;
    }

    /// <summary>
    /// Same pattern again, with its own query and column, giving the note strings that are passed
    /// to DocumentForm.
    /// </summary>
    private string[] GetDetailNotes(string recordKey)
    {
        System.Data.DataTable table = null;
        this.dataAccess.Prepare(StringTable.GetString2(-1717202612));
        this.dataAccess.AddParameter(StringTable.GetString2(-1716700654), recordKey);
        this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        string[] values = new string[table.Rows.Count];
        if (table != null)
        {
            for (int i = 0; i < table.Rows.Count; i++)
                values[i] = BeepPlayer.ToText(table.Rows[i][StringTable.GetString2(-1717202691)]);
        }
        table = null;
        return values;
    }

    /// <summary>
    /// Filters by machine name, current user and Settings2.Remarks. Each row overwrites amount and
    /// date, so the last row wins. With no rows, it returns 0 and the default DateTime.
    /// </summary>
    private object[] GetLastEntry()
    {
        System.Data.DataTable table = null;
        this.dataAccess.Prepare(StringTable.GetString2(-1717202710));
        this.dataAccess.AddParameter(StringTable.GetString2(-1717202880), BeepPlayer.GetMachineName());
        this.dataAccess.AddParameter(StringTable.GetString2(-1717202882), Bootstrapper.CurrentUser);
        this.dataAccess.AddParameter(StringTable.GetString2(-1717202897), Settings2.Remarks);
        this.dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true);
        int i;
        object[] values;
        decimal amount = 0M;
        System.DateTime date = new System.DateTime();
        values = new object[2];
        if (table != null)
        {
            for (i = 0; i < table.Rows.Count; i++)
            {
                amount = BeepPlayer.ToDecimal(table.Rows[i][StringTable.GetString2(-1717200984)]);
                date = (System.DateTime)BeepPlayer.ToDateValue(table.Rows[i][StringTable.GetString2(-1717201911)]);
            }
        }
        table = null;
        values[0] = amount;
        values[1] = date;
        return values;
    }

    /// <summary>
    /// Access is checked first. The reason returned by HasAccess is kept and later written to the
    /// audit entry. The grid refreshes after DeleteRecord even if the user cancelled.
    /// </summary>
    private void OnDeleteClick(object sender, EventArgs e)
    {
        string reason;
        if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717202913), Bootstrapper.AccessLevel.Delete, true, out reason))
            return;
        int row = -1;
        string recordKey = string.Empty;
        try
        {
            row = this.gridView.GetSelectedRows()[0];
            recordKey = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716773040)).ToString();
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            return;
        }
        this.DeleteRecord(true, recordKey, reason);
        this.RefreshPage();
    }

    /// <summary>
    /// When confirm is true, answering No to the prompt cancels. Flagged records are refused just
    /// as in the view path. On success, an audit entry is written and a confirmation is shown. On
    /// failure, ErrorReporter2 shows the message returned by ExecuteBatch.
    /// </summary>
    private void DeleteRecord(bool confirm, string recordKey, string reason)
    {
        string str = recordKey;
        if (confirm && System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), str), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
            return;
        if (this.lookupService.HasFlagEntry(recordKey) && System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717202944), recordKey), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.OK)
            return;
        // The delete is built as a one-statement batch on the same table that the list reads. Its
        // single condition matches the record key column.
        QueryBuilder2 builder = new QueryBuilder2();
        string errorMessage = string.Empty;
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717201138));
        builder.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), recordKey, string.Empty);
        builder.AddToBatch();
        // A nonzero return from ExecuteBatch means failure. No audit entry is written in that
        // case.
        if (builder.ExecuteBatch(out errorMessage) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1717201973), str), errorMessage);
        }
        else
        {
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Delete, string.Empty, StringTable.GetString2(-1717202032), recordKey, string.Empty, EmptyMarker.AuditSeverity.valid, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, System.DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, reason);
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717202037), str), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }

    /// <summary>
    /// Disposes the designer's components container before the base form releases its own
    /// resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. mainPanel fills the form, with filterPanel docked at the top and
    /// gridPanel filling the rest. Inside gridPanel, the grid fills the space above the bottom
    /// button bar. closeButton is the CancelButton, so Escape closes the form. The Load and Shown
    /// handlers are attached here, and each BeginInit is paired with an EndInit.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm3));
        DevExpress.XtraGrid.StyleFormatCondition formatCondition = new DevExpress.XtraGrid.StyleFormatCondition();
        this.filterPanel = new DevExpress.XtraEditors.PanelControl();
        this.filterButton = new DevExpress.XtraEditors.SimpleButton();
        this.toDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.fromDateEdit = new DevExpress.XtraEditors.DateEdit();
        this.toLabel = new System.Windows.Forms.Label();
        this.fromLabel = new System.Windows.Forms.Label();
        this.pageLabel = new System.Windows.Forms.Label();
        this.grid = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.bottomPanel = new DevExpress.XtraEditors.PanelControl();
        this.deleteButton = new SimpleButton();
        this.viewButton = new SimpleButton();
        this.closePanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.nextButton = new DevExpress.XtraEditors.SimpleButton();
        this.previousButton = new DevExpress.XtraEditors.SimpleButton();
        this.gridPanel = new DevExpress.XtraEditors.PanelControl();
        this.mainPanel = new DevExpress.XtraEditors.PanelControl();
        this.filterPanel.BeginInit();
        this.filterPanel.SuspendLayout();
        this.toDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.toDateEdit.Properties.BeginInit();
        this.fromDateEdit.Properties.VistaTimeProperties.BeginInit();
        this.fromDateEdit.Properties.BeginInit();
        this.grid.BeginInit();
        this.gridView.BeginInit();
        this.bottomPanel.BeginInit();
        this.bottomPanel.SuspendLayout();
        this.closePanel.SuspendLayout();
        this.gridPanel.BeginInit();
        this.gridPanel.SuspendLayout();
        this.mainPanel.BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();
        this.filterPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.filterPanel.Controls.Add(this.filterButton);
        this.filterPanel.Controls.Add(this.toDateEdit);
        this.filterPanel.Controls.Add(this.fromDateEdit);
        this.filterPanel.Controls.Add(this.toLabel);
        this.filterPanel.Controls.Add(this.fromLabel);
        this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.filterPanel.Location = new System.Drawing.Point(0, 0);
        this.filterPanel.Name = StringTable.GetString2(-1716773412);
        this.filterPanel.Size = new System.Drawing.Size(743, 42);
        this.filterPanel.TabIndex = 0;
        this.filterButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739941));
        this.filterButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.filterButton.Location = new System.Drawing.Point(325, 5);
        this.filterButton.Name = StringTable.GetString2(-1716739977);
        this.filterButton.Size = new System.Drawing.Size(42, 24);
        this.filterButton.TabIndex = 16;
        this.filterButton.TabStop = false;
        this.filterButton.Click += new System.EventHandler(this.OnFilterClick);
        this.toDateEdit.EditValue = null;
        this.toDateEdit.Location = new System.Drawing.Point(219, 9);
        this.toDateEdit.Name = StringTable.GetString2(-1716971118);
        this.toDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
    });
        this.toDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton()
    });
        this.toDateEdit.Size = new System.Drawing.Size(100, 20);
        this.toDateEdit.TabIndex = 3;
        this.fromDateEdit.EditValue = null;
        this.fromDateEdit.Location = new System.Drawing.Point(44, 9);
        this.fromDateEdit.Name = StringTable.GetString2(-1716971122);
        this.fromDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
    });
        this.fromDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
    {
      new DevExpress.XtraEditors.Controls.EditorButton()
    });
        this.fromDateEdit.Size = new System.Drawing.Size(100, 20);
        this.fromDateEdit.TabIndex = 2;
        this.toLabel.Location = new System.Drawing.Point(166, 9);
        this.toLabel.Name = StringTable.GetString2(-1716750159);
        this.toLabel.Size = new System.Drawing.Size(47, 18);
        this.toLabel.TabIndex = 1;
        this.toLabel.Text = StringTable.GetString2(-1716971141);
        this.toLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.fromLabel.Location = new System.Drawing.Point(3, 9);
        this.fromLabel.Name = StringTable.GetString2(-1716971155);
        this.fromLabel.Size = new System.Drawing.Size(41, 18);
        this.fromLabel.TabIndex = 0;
        this.fromLabel.Text = StringTable.GetString2(-1716971181);
        this.fromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.pageLabel.Location = new System.Drawing.Point(39, 10);
        this.pageLabel.Name = StringTable.GetString2(-1716740023);
        this.pageLabel.Size = new System.Drawing.Size(72, 18);
        this.pageLabel.TabIndex = 11;
        this.pageLabel.Text = StringTable.GetString2(-1716740039);
        this.pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.Location = new System.Drawing.Point(0, 0);
        this.grid.MainView = this.gridView;
        this.grid.Name = StringTable.GetString2(-1716756042);
        this.grid.Size = new System.Drawing.Size(743, 259);
        this.grid.TabIndex = 0;
        this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
    {
      this.gridView
    });
        this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[1]
    {
      formatCondition
    });
        this.gridView.GridControl = this.grid;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.bottomPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bottomPanel.Controls.Add(this.deleteButton);
        this.bottomPanel.Controls.Add(this.viewButton);
        this.bottomPanel.Controls.Add(this.pageLabel);
        this.bottomPanel.Controls.Add(this.closePanel);
        this.bottomPanel.Controls.Add(this.nextButton);
        this.bottomPanel.Controls.Add(this.previousButton);
        this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomPanel.Location = new System.Drawing.Point(0, 259);
        this.bottomPanel.Name = StringTable.GetString2(-1716754861);
        this.bottomPanel.Size = new System.Drawing.Size(743, 36);
        this.bottomPanel.TabIndex = 1;
        this.deleteButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716755963));
        this.deleteButton.Location = new System.Drawing.Point(259, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 15;
        this.deleteButton.Text = StringTable.GetString2(-1716739149);
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);
        this.viewButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754689));
        this.viewButton.Location = new System.Drawing.Point(169, 6);
        this.viewButton.Name = StringTable.GetString2(-1716754710);
        this.viewButton.Size = new System.Drawing.Size(84, 24);
        this.viewButton.TabIndex = 14;
        this.viewButton.Text = StringTable.GetString2(-1716754725);
        this.viewButton.Click += new System.EventHandler(this.OnViewClick);
        this.closePanel.Controls.Add(this.closeButton);
        this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.closePanel.Location = new System.Drawing.Point(558, 0);
        this.closePanel.Name = StringTable.GetString2(-1716762223);
        this.closePanel.Size = new System.Drawing.Size(185, 36);
        this.closePanel.TabIndex = 2;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
        this.closeButton.Location = new System.Drawing.Point(93, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716754773);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        this.nextButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739160));
        this.nextButton.Location = new System.Drawing.Point(114, 6);
        this.nextButton.Name = StringTable.GetString2(-1716739199);
        this.nextButton.Size = new System.Drawing.Size(30, 23);
        this.nextButton.TabIndex = 1;
        this.nextButton.TabStop = false;
        this.nextButton.Click += new System.EventHandler(this.OnNextClick);
        this.previousButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739216));
        this.previousButton.Location = new System.Drawing.Point(6, 6);
        this.previousButton.Name = StringTable.GetString2(-1716739223);
        this.previousButton.Size = new System.Drawing.Size(30, 23);
        this.previousButton.TabIndex = 0;
        this.previousButton.TabStop = false;
        this.previousButton.Click += new System.EventHandler(this.OnPreviousClick);
        this.gridPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.gridPanel.Controls.Add(this.grid);
        this.gridPanel.Controls.Add(this.bottomPanel);
        this.gridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridPanel.Location = new System.Drawing.Point(0, 42);
        this.gridPanel.Name = StringTable.GetString2(-1716739240);
        this.gridPanel.Size = new System.Drawing.Size(743, 295);
        this.gridPanel.TabIndex = 6;
        this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainPanel.Controls.Add(this.gridPanel);
        this.mainPanel.Controls.Add(this.filterPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.GetString2(-1716739276);
        this.mainPanel.Size = new System.Drawing.Size(743, 337);
        this.mainPanel.TabIndex = 0;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(743, 337);
        this.Controls.Add(this.mainPanel);
        this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1717202083);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1717202103);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        this.filterPanel.EndInit();
        this.filterPanel.ResumeLayout(false);
        this.toDateEdit.Properties.VistaTimeProperties.EndInit();
        this.toDateEdit.Properties.EndInit();
        this.fromDateEdit.Properties.VistaTimeProperties.EndInit();
        this.fromDateEdit.Properties.EndInit();
        this.grid.EndInit();
        this.gridView.EndInit();
        this.bottomPanel.EndInit();
        this.bottomPanel.ResumeLayout(false);
        this.closePanel.ResumeLayout(false);
        this.gridPanel.EndInit();
        this.gridPanel.ResumeLayout(false);
        this.mainPanel.EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}

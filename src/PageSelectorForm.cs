/*
 * Shows records from one database table in a paged, searchable, sortable grid, used either as a
 * management window (add, edit, delete, open the monthly form) or as a modal picker that hands
 * back a chosen code. Search, sort, page, reset and form load all funnel into RefreshGrid. It
 * first runs a count query to size the pager and update the labels, then runs the page query and
 * binds the result to the grid. The form shares state across handlers: pageIndex and pageCount
 * drive paging, and isLoaded keeps RefreshGrid idle until OnFormLoad has built the columns.
 * isSelectionMode, selectedCode and resultCode carry picker mode and its outcome. Callers wanting
 * a pick must call ShowSelectionDialog, not ShowDialog, so that the mode is set before Load runs,
 * and then read GetResult.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public sealed class PageSelectorForm : XtraForm
{
    /// <summary>
    /// Page-query accessor, recreated on every RefreshGrid and set to null once the grid is bound;
    /// an early return from a failed Fill leaves it set.
    /// </summary>
    private PostgresAccess listQuery;
    /// <summary>
    /// Count-query accessor with the same lifetime as listQuery; it is set to null right after the
    /// row count is read.
    /// </summary>
    private PostgresAccess countQuery;
    /// <summary>
    /// Total pages from the last count query; RefreshGrid compares against it to tell when the
    /// current page is the last one.
    /// </summary>
    private long pageCount;
    /// <summary>
    /// Zero-based current page; RefreshGrid turns it into a row offset of pageIndex * PageSize and
    /// resets it to 0 whenever it points past the last page.
    /// </summary>
    private long pageIndex;
    /// <summary>
    /// Until OnFormLoad sets this, RefreshGrid returns at once, so sort or search events raised
    /// while the form is being built run no query.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// Set only by ShowSelectionDialog. It turns Enter and double-click on the grid into a pick,
    /// suppresses the grid's right-click menu, and makes Add open its form modally.
    /// </summary>
    private bool isSelectionMode;
    private Bootstrapper bootstrapper;
    private PriceCalculator2 priceCalculator;
    private MenuManager menuManager;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.SimpleButton editButton;
    private DevExpress.XtraEditors.PanelControl headerPanel;
    private DevExpress.XtraEditors.ComboBoxEdit sortFieldCombo;
    private System.Windows.Forms.Label sortLabel;
    private DevExpress.XtraEditors.SimpleButton resetButton;
    private DevExpress.XtraEditors.SimpleButton searchButton;
    private System.Windows.Forms.Label totalLabel;
    private DevExpress.XtraEditors.TextEdit searchText;
    private System.Windows.Forms.Label searchLabel;
    private System.Windows.Forms.Label pageLabel;
    private DevExpress.XtraGrid.GridControl gridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView;
    private DevExpress.XtraEditors.PanelControl footerPanel;
    private System.Windows.Forms.Panel actionPanel;
    private DevExpress.XtraEditors.SimpleButton selectButton;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton deleteButton;
    private DevExpress.XtraEditors.SimpleButton addButton;
    private DevExpress.XtraEditors.SimpleButton nextPageButton;
    private DevExpress.XtraEditors.SimpleButton previousPageButton;
    private DevExpress.XtraEditors.PanelControl bodyPanel;
    private DevExpress.XtraEditors.PanelControl mainPanel;
    private DevExpress.XtraEditors.CheckButton ascendingButton;
    private DevExpress.XtraEditors.CheckButton descendingButton;
    private DevExpress.XtraEditors.LabelControl hintLabel;
    private DevExpress.XtraEditors.SimpleButton monthlyButton;
    /// <summary>
    /// Passed as the first parameter to both the count and the page query, so every listing is
    /// narrowed by it regardless of the search text.
    /// </summary>
    private string fixedFilter = StringTable.GetString2(-1716758612);
    /// <summary>
    /// Code returned through GetResult: OnSelectClick fills it, OnCloseClick clears it, and
    /// SetResult lets a caller preset it.
    /// </summary>
    private string selectedCode = string.Empty;
    /// <summary>
    /// Returned by ShowSelectionDialog: 1 after a pick, 2 after the Close button, and it stays -1
    /// if the form closes any other way, such as the title-bar close box.
    /// </summary>
    private int resultCode = -1;

    public PageSelectorForm()
    {
        this.InitializeComponent();
        this.isLoaded = false;
        this.selectedCode = string.Empty;
        this.resultCode = -1;
        // Hidden by default; only ShowSelectionDialog makes the Select button visible.
        this.selectButton.Visible = false;
        this.isSelectionMode = false;
        this.bootstrapper = new Bootstrapper();
        this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Columns and the sort list must exist before isLoaded becomes true, because the next
        // steps can trigger RefreshGrid.
        this.InitializeMenuAndColumns();
        this.isLoaded = true;
        // Setting this raises OnAscendingChanged, which unchecks the descending button and, now
        // that isLoaded is true, queries the grid.
        this.ascendingButton.Checked = true;

        // Restricted hides all four action buttons. ViewOnly keeps only the edit button,
        // relabelled and with a new image. Any other mode shows Add and, outside picker mode,
        // Edit, Delete and Monthly.
        if (Settings2.CurrentMode == Settings2.AppMode.Restricted)
        {
            this.addButton.Visible = false;
            this.editButton.Visible = false;
            this.deleteButton.Visible = false;
            this.monthlyButton.Visible = false;
        }
        else if (Settings2.CurrentMode == Settings2.AppMode.ViewOnly)
        {
            this.addButton.Visible = false;
            this.editButton.Visible = true;
            this.deleteButton.Visible = false;
            this.monthlyButton.Visible = false;
            this.editButton.Text = StringTable.GetString2(-1716596939);
            this.editButton.Image = iResLib.Properties.Resources.view_16;
            // Places the button 7 px right of the pager; with the designer values (left 114, width
            // 30) it lands at 151.
            this.editButton.Left = this.nextPageButton.Left + this.nextPageButton.Width + 7;
        }
        else
        {
            this.addButton.Visible = true;
            // ShowSelectionDialog hides these three before ShowDialog raises Load, and this check
            // keeps them hidden.
            if (this.isSelectionMode == false)
            {
                this.editButton.Visible = true;
                this.deleteButton.Visible = true;
                this.monthlyButton.Visible = true;
            }
        }

        BeepPlayer.ApplyStyle(this.footerPanel);
        BeepPlayer.ApplyStyle(this.addButton);
        BeepPlayer.ApplyStyle(this.editButton);
        BeepPlayer.ApplyStyle(this.deleteButton);
        BeepPlayer.ApplyStyle(this.monthlyButton);
        BeepPlayer.ApplyStyle(this.closeButton);
        BeepPlayer.ApplyStyle(this.previousPageButton);
        BeepPlayer.ApplyStyle(this.nextPageButton);
        BeepPlayer.ApplyStyle(this.selectButton);

        // First real load of the grid, with the default sort field and ascending order.
        this.RefreshGrid();
    }

    public void SetResult(string value)
    {
        this.selectedCode = value;
    }

    public string GetResult()
    {
        return this.selectedCode;
    }

    /// <summary>
    /// Maps a sort-combo caption to the column name inserted into the query text, so only strings
    /// from this table reach the SQL, never the combo text itself. Each branch pairs the same
    /// caption and field strings as the matching AddGridColumn call, so a new sortable column needs
    /// an entry here, in the combo list and in the grid. An unmatched caption, such as empty combo
    /// text, falls to the final branch.
    /// </summary>
    private string GetSortColumn(string caption)
    {
        string column = string.Empty;
        if (caption == StringTable.GetString2(-1716776763))
        {
            column = StringTable.GetString2(-1716708578);
        }
        else if (caption == StringTable.GetString2(-1716776758))
        {
            column = StringTable.GetString2(-1716733415);
        }
        else if (caption == StringTable.GetString2(-1716607669))
        {
            column = StringTable.GetString2(-1716607881);
        }
        else if (caption == StringTable.GetString2(-1716607682))
        {
            column = StringTable.GetString2(-1716607878);
        }
        else if (caption == StringTable.GetString2(-1716535665))
        {
            column = StringTable.GetString2(-1716548432);
        }
        else if (caption == StringTable.GetString2(-1716540631))
        {
            column = StringTable.GetString2(-1716540644);
        }
        else if (caption == StringTable.GetString2(-1716548401))
        {
            column = StringTable.GetString2(-1716548447);
        }
        else if (caption == StringTable.GetString2(-1716755352))
        {
            column = StringTable.GetString2(-1716607824);
        }
        else if (caption == StringTable.GetString2(-1716755366))
        {
            column = StringTable.GetString2(-1716542038);
        }
        else if (caption == StringTable.GetString2(-1716607656))
        {
            column = StringTable.GetString2(-1716607868);
        }
        else if (caption == StringTable.GetString2(-1716543000))
        {
            column = StringTable.GetString2(-1716543353);
        }
        else if (caption == StringTable.GetString2(-1716756119))
        {
            column = StringTable.GetString2(-1716778506);
        }
        else
        {
            column = StringTable.GetString2(-1716776763);
        }

        return column;
    }

    private void InitializeMenuAndColumns()
    {
        // ViewOnly builds a menu with only the fourth option flag set; other modes set the first
        // three.
        this.menuManager = new MenuManager(this);
        if (Settings2.CurrentMode == Settings2.AppMode.ViewOnly)
        {
            this.menuManager.BuildStandardMenu(false, false, false, true, false);
        }
        else
        {
            this.menuManager.BuildStandardMenu(true, true, true, false, false);
        }
        // Menu picks arrive at OnMenuAction as an action key.
        this.menuManager.AddActionHandler(new MenuManager.MenuActionHandler(this.OnMenuAction));

        // Sixteen columns; each call passes the caption, then the field name twice, then the
        // width. The field in this first column is read as the record code by edit, select and
        // delete, and is the delete condition column.
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776763), StringTable.GetString2(-1716708578), StringTable.GetString2(-1716708578), 80, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 50, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716733415), StringTable.GetString2(-1716733415), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607669), StringTable.GetString2(-1716607881), StringTable.GetString2(-1716607881), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607682), StringTable.GetString2(-1716607878), StringTable.GetString2(-1716607878), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716535665), StringTable.GetString2(-1716548432), StringTable.GetString2(-1716548432), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716540631), StringTable.GetString2(-1716540644), StringTable.GetString2(-1716540644), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548401), StringTable.GetString2(-1716548447), StringTable.GetString2(-1716548447), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716755352), StringTable.GetString2(-1716607824), StringTable.GetString2(-1716607824), 80, false, StringTable.GetString2(-1716767579), true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716755366), StringTable.GetString2(-1716542038), StringTable.GetString2(-1716542038), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716607656), StringTable.GetString2(-1716607868), StringTable.GetString2(-1716607868), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716543000), StringTable.GetString2(-1716543353), StringTable.GetString2(-1716543353), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548539), StringTable.GetString2(-1716535710), StringTable.GetString2(-1716535710), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716548548), StringTable.GetString2(-1716548566), StringTable.GetString2(-1716548566), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716608023), StringTable.GetString2(-1716548581), StringTable.GetString2(-1716548581), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(this.gridView, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 150, false, string.Empty, true, 1);

        // Twelve of the sixteen grid columns are offered for sorting; the second and the three at
        // 208–210 are not.
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716776763));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716776758));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716607669));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716607682));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716535665));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716540631));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716548401));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716755352));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716755366));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716607656));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716543000));
        this.sortFieldCombo.Properties.Items.Add(StringTable.GetString2(-1716756119));
        // Default sort is the code column's caption, which GetSortColumn maps to the code field.
        this.sortFieldCombo.EditValue = StringTable.GetString2(-1716776763);
    }

    private void OnGridMouseUp(object sender, MouseEventArgs e)
    {
        // Picker mode shows no context menu, and OnGridPopupMenuShowing already blocks the grid's
        // own menu.
        if (this.isSelectionMode == true)
        {
            return;
        }

        if (Settings2.CurrentMode != Settings2.AppMode.Restricted && e.Button == MouseButtons.Right)
        {
            // Passes both the grid-relative click point and the screen mouse position to the menu.
            this.menuManager.ShowGridMenu(this.gridControl, e.Location, Control.MousePosition);
        }
    }

    /// <summary>
    /// Routes menu actions by comparing e.ToString() to four keys; two different keys both open the
    /// edit form. The handlers are called with null arguments, which they never read.
    /// </summary>
    private void OnMenuAction(object sender, object e)
    {
        if (e.ToString().Equals(StringTable.GetString2(-1716756260)) == true)
        {
            this.OnAddClick(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756286)) == true)
        {
            this.OnEditClick(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716756297)) == true)
        {
            this.OnDeleteClick(null, null);
        }
        else if (e.ToString().Equals(StringTable.GetString2(-1716596936)) == true)
        {
            this.OnEditClick(null, null);
        }
    }

    /// <summary>
    /// Runs two queries built from the same text piece and the same thirteen parameters:
    /// fixedFilter plus twelve copies of the search text, each wrapped on both sides in one fixed
    /// string. The count result sets pageCount, resets pageIndex if needed, enables the pager and
    /// fills both labels. The page query then adds sort order, page size and offset, and its rows
    /// replace the grid's data source.
    /// </summary>
    public void RefreshGrid()
    {
        if (this.isLoaded == false)
        {
            return;
        }

        string sql = string.Empty;
        long totalPages;
        long totalRows = 0;
        string countSql = string.Empty;
        DataTable table;
        int selectedRow;
        // Same table name DeleteRecord deletes from.
        string tableName = StringTable.GetString2(-1716714607);
        totalRows = 0;
        totalPages = 0;
        this.countQuery = new PostgresAccess(SharedState.CurrentSession);
        this.listQuery = new PostgresAccess(SharedState.CurrentSession);

        sql = StringTable.GetString2(-1716546985);
        countSql = StringTable.GetString2(-1716547748);

        // The shared piece appended to both queries must keep matching the parameter list below,
        // since both queries receive it.
        sql += StringTable.GetString2(-1716525396);
        countSql += StringTable.GetString2(-1716525396);

        this.countQuery.Prepare(countSql);
        this.countQuery.AddParameter(StringTable.GetString2(-1716536575), this.fixedFilter);
        this.countQuery.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526655), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716538353), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526669), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526685), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526699), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526714), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526729), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526724), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716526738), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.countQuery.AddParameter(StringTable.GetString2(-1716577511), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        // Passed by ref so Fill can supply the result table.
        table = null;

        // A result above zero from Fill ends the refresh early, leaving the grid, labels
        // and pager as they were.
        if (this.countQuery.Fill(tableName, ref table, true) > 0)
        {
            return;
        }

        // An empty result leaves totalRows at 0, which yields zero pages.
        if (table.Rows.Count > 0)
        {
            totalRows = Convert.ToInt64(table.Rows[0][StringTable.GetString2(-1716738430)]);
        }

        this.countQuery = null;

        // Rounds up: with PageSize 50, 120 rows gives 2 + 1 = 3 pages, 100 rows gives exactly 2,
        // and 0 rows gives 0.
        if (totalRows % Settings2.PageSize == 0)
        {
            totalPages = totalRows / Settings2.PageSize;
        }
        else
        {
            totalPages = totalRows / Settings2.PageSize + 1;
        }
        this.pageCount = totalPages;

        // Handles a page index beyond the end, such as page 3 (index 3) of 3 after a search
        // shrinks the result; with zero pages, index 0 also resets to 0.
        if ((this.pageIndex + 1) > totalPages)
        {
            this.pageIndex = 0;
        }

        // Zero or one page disables both buttons, the first page enables only Next, the last page
        // only Previous, and middle pages both. The one-page test comes first, so the first-page
        // branch always has at least two pages.
        if ((totalPages == 1) || (totalPages == 0))
        {
            this.previousPageButton.Enabled = false;
            this.nextPageButton.Enabled = false;
        }
        else if ((this.pageIndex + 1) == 1)
        {
            this.previousPageButton.Enabled = false;
            this.nextPageButton.Enabled = true;
        }
        else if ((this.pageIndex + 1) == this.pageCount)
        {
            this.previousPageButton.Enabled = true;
            this.nextPageButton.Enabled = false;
        }
        else
        {
            this.previousPageButton.Enabled = true;
            this.nextPageButton.Enabled = true;
        }

        if (totalPages == 0)
        {
            // With zero pages the label takes a fixed text instead of a page number.
            this.pageLabel.Text = StringTable.GetString2(-1716780676);
        }
        else
        {
            // Shows the one-based page and the total; pageIndex 1 of 3 pages shows 2 and 3.
            this.pageLabel.Text = StringTable.GetString2(-1716738442) + (this.pageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + totalPages.ToString();
        }

        if (totalRows > 0)
        {
            this.totalLabel.Text = StringTable.GetString2(-1716738463) + totalRows.ToString() + StringTable.GetString2(-1716771655);
        }
        else
        {
            this.totalLabel.Text = StringTable.GetString2(-1716738482);
        }

        // The column comes from GetSortColumn, and the checked direction button chooses between
        // two suffix strings.
        if (this.ascendingButton.Checked == true)
        {
            sql = sql + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.sortFieldCombo.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            sql = sql + StringTable.GetString2(-1716738519) + this.GetSortColumn(this.sortFieldCombo.Text) + StringTable.GetString2(-1716738548);
        }

        // Page size and row offset are written into the SQL text as numbers; PageSize 50 with
        // pageIndex 2 gives 50 and 100.
        sql = sql + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (this.pageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        // Must receive the same parameter names and values as the count query, since both share
        // the same query piece.
        this.listQuery.Prepare(sql);
        this.listQuery.AddParameter(StringTable.GetString2(-1716536575), this.fixedFilter);
        this.listQuery.AddParameter(StringTable.GetString2(-1716598674), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716525679), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526655), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716538353), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526669), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526685), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526699), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526714), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526729), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526724), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716526738), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        this.listQuery.AddParameter(StringTable.GetString2(-1716577511), StringTable.GetString2(-1716738338) + this.searchText.Text + StringTable.GetString2(-1716738338));
        table = null;

        // If this Fill fails, the grid keeps its old rows even though the pager and labels above
        // now describe the new count.
        if (this.listQuery.Fill(tableName, ref table, true) > 0)
        {
            return;
        }

        // Remembers the selected row handle; indexing an empty selection throws, leaving -1.
        selectedRow = -1;
        try
        {
            selectedRow = this.gridView.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }

        // Multi-row selection lets OnDeleteClick remove several records at once.
        this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
        this.gridView.OptionsSelection.MultiSelect = true;
        this.gridControl.DataSource = table;

        // Re-selects the same row position in the new data, which may hold another record after a
        // search, sort or page change.
        this.gridView.ClearSelection();
        this.gridView.SelectRow(selectedRow);
        this.gridView.FocusedRowHandle = selectedRow;

        this.listQuery = null;
        // Focus goes to the grid so keyboard navigation continues there after any refresh.
        this.gridControl.Focus();
    }

    /// <summary>
    /// Must be used instead of ShowDialog for picking: it sets isSelectionMode and button
    /// visibility before Load runs, blocks until the form closes, and returns resultCode (1 picked,
    /// 2 closed, otherwise -1). The picked code is then read with GetResult.
    /// </summary>
    public int ShowSelectionDialog()
    {
        this.isSelectionMode = true;
        this.selectButton.Visible = true;

        this.editButton.Visible = false;
        this.deleteButton.Visible = false;
        this.hintLabel.Visible = true;

        this.monthlyButton.Visible = false;

        base.ShowDialog();
        return this.resultCode;
    }

    private void OnFormResize(object sender, EventArgs e)
    {
        try
        {
            // Stretches the search box to leave 120 px on the right; at the designer width of 763
            // with left 114 it becomes 529 px. The search button then sits at 648 and the reset
            // button at 695.
            this.searchText.Width = base.Width - this.searchText.Left - 120;
            this.searchButton.Left = this.searchText.Left + this.searchText.Width + 5;
            this.resetButton.Left = this.searchButton.Left + this.searchButton.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    private void OnSearchClick(object sender, EventArgs e)
    {
        this.RefreshGrid();
    }

    private void OnPreviousPageClick(object sender, EventArgs e)
    {
        // The pager buttons are disabled at the ends; RefreshGrid resets an index past the last
        // page to 0.
        this.pageIndex--;

        this.RefreshGrid();
    }

    private void OnNextPageClick(object sender, EventArgs e)
    {
        this.pageIndex++;

        this.RefreshGrid();
    }

    private void OnCloseClick(object sender, EventArgs e)
    {
        // closeButton is the form's CancelButton, so Escape, and Ctrl+End through HandleShortcut,
        // also end here with code 2.
        this.resultCode = 2;
        this.selectedCode = string.Empty;
        base.Close();
    }

    private void OnResetClick(object sender, EventArgs e)
    {
        // Only clears the search; pageIndex is kept unless RefreshGrid finds it past the new last
        // page.
        this.searchText.Text = string.Empty;
        this.RefreshGrid();
    }

    private void OnSortFieldChanged(object sender, EventArgs e)
    {
        this.RefreshGrid();
    }

    private void OnAddClick(object sender, EventArgs e)
    {
        string token;
        // Permission check under an access key; the token it yields is handed to the edit form.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1716525153), Bootstrapper.AccessLevel.Add, true, out token) == false)
        {
            return;
        }

        RecordEditForm6 form = new RecordEditForm6();
        form.permissionToken = token;

        if (this.isSelectionMode == true)
        {
            // In picker mode the new record's code goes into the search box, so the refresh shows
            // that record for the user to pick.
            string newCode = form.ShowAsDialog();
            this.searchText.Text = newCode;
            this.gridControl.Focus();
            this.RefreshGrid();
        }
        else
        {
            // If IsFormOpen reports that such a form is already open, the new instance is dropped.
            if (BeepPlayer.IsFormOpen(form, base.MdiParent, false, true) == true)
            {
                form = null;
                return;
            }

            form.MdiParent = base.MdiParent;
            form.Show();
        }
    }

    private void OnEditClick(object sender, EventArgs e)
    {
        string token = string.Empty;
        // When SkipEditPermission is true, the check is skipped and the form receives an empty
        // token.
        if (Settings2.SkipEditPermission == false && this.bootstrapper.HasAccess(StringTable.GetString2(-1716525153), Bootstrapper.AccessLevel.Edit, true, out token) == false)
        {
            return;
        }

        int row = -1;
        string code = string.Empty;
        try
        {
            // A missing selection (index throws) or an empty code cell (ToString on null throws)
            // both end in the message below.
            row = this.gridView.GetSelectedRows()[0];
            code = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716708578)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        RecordEditForm6 form = new RecordEditForm6(code);
        form.permissionToken = token;

        // The code is passed so the open-form check can tell edit windows for different records
        // apart.
        if (BeepPlayer.IsFormOpen(form, base.MdiParent, false, true, code) == true)
        {
            form = null;
            return;
        }

        form.MdiParent = base.MdiParent;
        form.Show();
    }

    private void OnDeleteClick(object sender, EventArgs e)
    {
        string code;
        int count;
        string token;
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1716525153), Bootstrapper.AccessLevel.Delete, true, out token) == false)
        {
            return;
        }

        code = string.Empty;
        count = 0;

        // At least one row must be selected before the confirmation is shown.
        if (this.gridView.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // A single confirmation covers every selected row.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716526767), code), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }

        // Each selected row is deleted on its own through DeleteRecord, which logs failures and
        // lets the loop go on; the grid refreshes once afterwards.
        foreach (int row in this.gridView.GetSelectedRows())
        {
            count++;
            code = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716708578)).ToString();
            this.DeleteRecord(code, token);
        }

        if (count == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        this.RefreshGrid();
    }

    /// <summary>
    /// Deletes one record by code. The audit entry is written only when Execute returns 0. A
    /// DataException is logged and not rethrown.
    /// </summary>
    private void DeleteRecord(string code, string token)
    {
        string errorText = string.Empty;
        try
        {
            PostgresAccess db = new PostgresAccess(SharedState.CurrentSession);
            db.Prepare(PostgresAccess.ConnectionPhase.Delete, StringTable.GetString2(-1716714607));
            // Matches the code column against the given code using the operator string; the token
            // comes from the Delete permission check in OnDeleteClick.
            db.AddCondition(StringTable.GetString2(-1716708578), StringTable.GetString2(-1716768230), code, string.Empty);
            if (db.Execute() == 0)
            {
                // The audit entry records the code, the machine name, the active scope, the
                // current time, the application name and version, and the token.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.Delete, code, StringTable.GetString2(-1716526806), EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ApplicationName, Application.ProductVersion, token);
            }
        }
        catch (DataException ex)
        {
            // Builds the log text from the exception's error code and message.
            errorText = string.Format(StringTable.GetString2(-1716625977), ex.GetErrorCode(), ex.Message);
            ErrorReporter2.Log(StringTable.GetString2(-1716626013), errorText);
        }
    }

    /// <summary>
    /// Keeps the two sort buttons mutually exclusive. Setting the other button raises that button's
    /// handler, which also calls RefreshGrid, so one click refreshes more than once. Clicking the
    /// already-checked button reverses the direction instead of leaving it.
    /// </summary>
    private void OnAscendingChanged(object sender, EventArgs e)
    {
        if (this.ascendingButton.Checked == true)
        {
            this.descendingButton.Checked = false;
        }
        else
        {
            this.descendingButton.Checked = true;
        }

        this.RefreshGrid();
    }

    /// <summary>
    /// Mirror of OnAscendingChanged with the two buttons swapped.
    /// </summary>
    private void OnDescendingChanged(object sender, EventArgs e)
    {
        if (this.descendingButton.Checked == true)
        {
            this.ascendingButton.Checked = false;
        }
        else
        {
            this.ascendingButton.Checked = true;
        }

        this.RefreshGrid();
    }

    /// <summary>
    /// Picks the selected row. With no selection it falls back to the first row of a non-empty
    /// table, and an empty table shows a message and keeps the form open. Reached from the Select
    /// button, and from Enter or double-click on the grid in picker mode.
    /// </summary>
    private void OnSelectClick(object sender, EventArgs e)
    {
        int row = -1;
        string code = string.Empty;
        DataTable table = (DataTable)this.gridControl.DataSource;

        try
        {
            row = this.gridView.GetSelectedRows()[0];
            code = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716708578)).ToString();
        }
        catch (Exception)
        {
            if (!table.Rows.Count.Equals(0))
            {
                row = 0;
                code = this.gridView.GetRowCellValue(row, StringTable.GetString2(-1716708578)).ToString();
            }
            else
            {
                MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        this.resultCode = 1;
        this.selectedCode = code;
        base.Close();
    }

    private void OnSearchTextKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            // Enter runs the search; every key, Enter included, also goes to MoveFocus with the
            // search box and grid.
            this.RefreshGrid();
        }
        BeepPlayer.MoveFocus(e.KeyCode, this.searchText, this.gridControl);
    }

    private void OnGridKeyDown(object sender, KeyEventArgs e)
    {
        // In picker mode Enter picks the row and the key handling stops there.
        if (this.isSelectionMode == true)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.OnSelectClick(null, null);
                return;
            }
        }

        int row = -1;
        try
        {
            row = this.gridView.GetSelectedRows()[0];
            // From the top row, or when nothing is selected (catch branch), keys go to
            // HandleTopRowKey with the search box.
            if (row.Equals(0) == true)
            {
                BeepPlayer.HandleTopRowKey(e.KeyCode, this.searchText);
            }
        }
        catch (Exception)
        {
            BeepPlayer.HandleTopRowKey(e.KeyCode, this.searchText);
        }
    }

    private void OnGridEnter(object sender, EventArgs e)
    {
        // Each control sets its own hint text on entry; sort, select, close and add share one
        // text.
        this.hintLabel.Text = DataValidationHelpers.StringText59;
    }

    private void OnSearchTextEnter(object sender, EventArgs e)
    {
        this.hintLabel.Text = DataValidationHelpers.StringText57;
    }

    private void OnSortFieldEnter(object sender, EventArgs e)
    {
        this.hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void OnSortFieldKeyDown(object sender, KeyEventArgs e)
    {
        // With Ctrl held, the key goes to MoveFocus together with the search box and the grid.
        if (e.Control == true)
        {
            BeepPlayer.MoveFocus(e.KeyCode, this.searchText, this.gridControl);
        }
    }

    private void OnSelectButtonEnter(object sender, EventArgs e)
    {
        this.hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void OnCloseButtonEnter(object sender, EventArgs e)
    {
        this.hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void OnSelectButtonKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control == true)
        {
            // Ctrl keys move focus using the grid and the Close button.
            BeepPlayer.MoveFocus(e.KeyCode, this.gridControl, this.closeButton);
        }
    }

    private void OnCloseButtonKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control == true)
        {
            // Ctrl keys move focus using the Select button and the search box.
            BeepPlayer.MoveFocus(e.KeyCode, this.selectButton, this.searchText);
        }
    }

    private void OnAddButtonKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control == true)
        {
            // Ctrl keys move focus using the grid and the Select button.
            BeepPlayer.MoveFocus(e.KeyCode, this.gridControl, this.selectButton);
        }
    }

    private void OnAddButtonEnter(object sender, EventArgs e)
    {
        this.hintLabel.Text = DataValidationHelpers.StringText58;
    }

    private void OnGridDoubleClick(object sender, EventArgs e)
    {
        // Double-click picks only in picker mode; otherwise it does nothing.
        if (this.isSelectionMode == true)
        {
            this.OnSelectClick(null, null);
            return;
        }
    }

    private void OnMonthlyClick(object sender, EventArgs e)
    {
        // Uses a different access key from the record actions and asks only for View rights.
        if (this.bootstrapper.HasAccess(StringTable.GetString2(-1716549292), Bootstrapper.AccessLevel.View, true) == false)
        {
            return;
        }

        MonthlyEntryForm form = new MonthlyEntryForm();
        if (BeepPlayer.IsFormOpen(form, base.MdiParent) == true)
        {
            form = null;
            return;
        }

        form.MdiParent = base.MdiParent;
        form.Show();
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        bool result = true;
        // KeyPreview is set in InitializeComponent, so these shortcuts work whichever control has
        // focus.
        this.HandleShortcut(e.KeyCode, e.Control, out result);

        if (result == false)
        {
            e.Handled = result;
        }
    }

    /// <summary>
    /// F9, F11 and F12 run Add, Edit and Delete; F5 focuses the search box, F6 the grid, and
    /// Ctrl+End closes the form. Because the guards check button visibility, the mode rules set in
    /// OnFormLoad and ShowSelectionDialog also apply to the keys.
    /// </summary>
    private void HandleShortcut(Keys key, bool control, out bool result)
    {
        result = true;
        switch (key)
        {
            case Keys.F9:
                // The F9, F11 and F12 shortcuts do nothing while their button is disabled or hidden.
                if (this.addButton.Enabled == false || this.addButton.Visible == false) break;
                this.OnAddClick(null, null);
                break;
            case Keys.F11:
                if (this.editButton.Enabled == false || this.editButton.Visible == false) break;
                this.OnEditClick(null, null);
                break;
            case Keys.F12:
                if (this.deleteButton.Enabled == false || this.deleteButton.Visible == false) break;
                this.OnDeleteClick(null, null);
                break;
            case Keys.F5:
                this.searchText.Focus();
                break;
            // F6 moves to the grid and selects the focused row.
            case Keys.F6:
                this.gridControl.Focus();
                // Reapplies the focused row as the selection, so Edit, Delete and Select act on
                // the row the cursor is on.
                int rowIndex = this.gridView.FocusedRowHandle;
                this.gridView.SelectRow(rowIndex);
                this.gridView.FocusedRowHandle = rowIndex;
                break;
            case Keys.End:
                if (control == false) break;
                this.OnCloseClick(null, null);
                break;
            default:
                result = true;
                break;
        }
    }

    private void OnFormShown(object sender, EventArgs e)
    {
        // The status text set when the form appears is cleared again in OnFormClosing.
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText62);
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnGridPopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's built-in menu so only the custom menu from OnGridMouseUp appears.
        e.Allow = false;
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes designer components only on an explicit Dispose; the base class handles the
        // controls.
        if (disposing == true && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls. The event subscriptions here are the only link from
    /// controls to the handlers above, including Load, Shown, KeyDown, Resize and FormClosing. It
    /// also sets KeyPreview for the shortcuts and makes closeButton the CancelButton, so Escape
    /// triggers OnCloseClick.
    /// </summary>
    private void InitializeComponent()
    {

        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectorForm));
        this.editButton = new DevExpress.XtraEditors.SimpleButton();
        this.headerPanel = new DevExpress.XtraEditors.PanelControl();
        this.descendingButton = new DevExpress.XtraEditors.CheckButton();
        this.ascendingButton = new DevExpress.XtraEditors.CheckButton();
        this.sortFieldCombo = new DevExpress.XtraEditors.ComboBoxEdit();
        this.sortLabel = new System.Windows.Forms.Label();
        this.resetButton = new DevExpress.XtraEditors.SimpleButton();
        this.searchButton = new DevExpress.XtraEditors.SimpleButton();
        this.totalLabel = new System.Windows.Forms.Label();
        this.searchText = new DevExpress.XtraEditors.TextEdit();
        this.searchLabel = new System.Windows.Forms.Label();
        this.pageLabel = new System.Windows.Forms.Label();
        this.gridControl = new DevExpress.XtraGrid.GridControl();
        this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.footerPanel = new DevExpress.XtraEditors.PanelControl();
        this.monthlyButton = new DevExpress.XtraEditors.SimpleButton();
        this.actionPanel = new System.Windows.Forms.Panel();
        this.selectButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
        this.addButton = new DevExpress.XtraEditors.SimpleButton();
        this.nextPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.previousPageButton = new DevExpress.XtraEditors.SimpleButton();
        this.hintLabel = new DevExpress.XtraEditors.LabelControl();
        this.bodyPanel = new DevExpress.XtraEditors.PanelControl();
        this.mainPanel = new DevExpress.XtraEditors.PanelControl();

        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
        this.headerPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.sortFieldCombo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
        this.footerPanel.SuspendLayout();
        this.actionPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.bodyPanel)).BeginInit();
        this.bodyPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
        this.mainPanel.SuspendLayout();
        this.SuspendLayout();

        this.editButton.Image = global::iResLib.Properties.Resources.edit_16;
        this.editButton.Location = new System.Drawing.Point(258, 6);
        this.editButton.Name = StringTable.GetString2(-1716752933);
        this.editButton.Size = new System.Drawing.Size(84, 24);
        this.editButton.TabIndex = 3;
        this.editButton.Text = StringTable.GetString2(-1716739652);
        this.editButton.Click += new System.EventHandler(this.OnEditClick);

        this.headerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.headerPanel.Controls.Add(this.descendingButton);
        this.headerPanel.Controls.Add(this.ascendingButton);
        this.headerPanel.Controls.Add(this.sortFieldCombo);
        this.headerPanel.Controls.Add(this.sortLabel);
        this.headerPanel.Controls.Add(this.resetButton);
        this.headerPanel.Controls.Add(this.searchButton);
        this.headerPanel.Controls.Add(this.totalLabel);
        this.headerPanel.Controls.Add(this.searchText);
        this.headerPanel.Controls.Add(this.searchLabel);
        this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerPanel.Location = new System.Drawing.Point(0, 0);
        this.headerPanel.Name = StringTable.GetString2(-1716773412);
        this.headerPanel.Size = new System.Drawing.Size(763, 68);
        this.headerPanel.TabIndex = 0;

        this.descendingButton.Image = global::iResLib.Properties.Resources.SORT_DESC3;
        this.descendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.descendingButton.Location = new System.Drawing.Point(295, 36);
        this.descendingButton.Name = StringTable.GetString2(-1716739812);
        this.descendingButton.Size = new System.Drawing.Size(27, 25);
        this.descendingButton.TabIndex = 5;
        this.descendingButton.CheckedChanged += new System.EventHandler(this.OnDescendingChanged);

        this.ascendingButton.Image = global::iResLib.Properties.Resources.SORT_ASC3;
        this.ascendingButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.ascendingButton.Location = new System.Drawing.Point(268, 36);
        this.ascendingButton.Name = StringTable.GetString2(-1716739867);
        this.ascendingButton.Size = new System.Drawing.Size(27, 25);
        this.ascendingButton.TabIndex = 4;
        this.ascendingButton.CheckedChanged += new System.EventHandler(this.OnAscendingChanged);

        this.sortFieldCombo.Location = new System.Drawing.Point(114, 38);
        this.sortFieldCombo.Name = StringTable.GetString2(-1716739883);
        this.sortFieldCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.sortFieldCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.sortFieldCombo.Size = new System.Drawing.Size(150, 20);
        this.sortFieldCombo.TabIndex = 3;
        this.sortFieldCombo.SelectedIndexChanged += new System.EventHandler(this.OnSortFieldChanged);
        this.sortFieldCombo.Enter += new System.EventHandler(this.OnSortFieldEnter);
        this.sortFieldCombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSortFieldKeyDown);

        this.sortLabel.Location = new System.Drawing.Point(12, 38);
        this.sortLabel.Name = StringTable.GetString2(-1716763804);
        this.sortLabel.Size = new System.Drawing.Size(96, 18);
        this.sortLabel.TabIndex = 11;
        this.sortLabel.Text = StringTable.GetString2(-1716739879);
        this.sortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

        this.resetButton.Image = global::iResLib.Properties.Resources.refresh_16;
        this.resetButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.resetButton.Location = new System.Drawing.Point(693, 10);
        this.resetButton.Name = StringTable.GetString2(-1716739924);
        this.resetButton.Size = new System.Drawing.Size(42, 24);
        this.resetButton.TabIndex = 2;
        this.resetButton.Click += new System.EventHandler(this.OnResetClick);

        this.searchButton.Image = global::iResLib.Properties.Resources.magnifier;
        this.searchButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.searchButton.Location = new System.Drawing.Point(648, 10);
        this.searchButton.Name = StringTable.GetString2(-1716739977);
        this.searchButton.Size = new System.Drawing.Size(42, 24);
        this.searchButton.TabIndex = 1;
        this.searchButton.Click += new System.EventHandler(this.OnSearchClick);

        this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.totalLabel.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.totalLabel.Location = new System.Drawing.Point(424, 43);
        this.totalLabel.Name = StringTable.GetString2(-1716739975);
        this.totalLabel.Size = new System.Drawing.Size(324, 18);
        this.totalLabel.TabIndex = 8;
        this.totalLabel.Text = StringTable.GetString2(-1716738482);
        this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

        this.searchText.Location = new System.Drawing.Point(114, 12);
        this.searchText.Name = StringTable.GetString2(-1716739987);
        this.searchText.Size = new System.Drawing.Size(530, 20);
        this.searchText.TabIndex = 0;
        this.searchText.Enter += new System.EventHandler(this.OnSearchTextEnter);
        this.searchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchTextKeyDown);

        this.searchLabel.Location = new System.Drawing.Point(12, 12);
        this.searchLabel.Name = StringTable.GetString2(-1716750159);
        this.searchLabel.Size = new System.Drawing.Size(96, 18);
        this.searchLabel.TabIndex = 0;
        this.searchLabel.Text = StringTable.GetString2(-1716740004);
        this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

        this.pageLabel.Location = new System.Drawing.Point(39, 10);
        this.pageLabel.Name = StringTable.GetString2(-1716740023);
        this.pageLabel.Size = new System.Drawing.Size(72, 18);
        this.pageLabel.TabIndex = 11;
        this.pageLabel.Text = StringTable.GetString2(-1716740039);
        this.pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

        this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridControl.Location = new System.Drawing.Point(0, 0);
        this.gridControl.MainView = this.gridView;
        this.gridControl.Name = StringTable.GetString2(-1716756042);
        this.gridControl.Size = new System.Drawing.Size(763, 369);
        this.gridControl.TabIndex = 0;
        this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
        this.gridControl.DoubleClick += new System.EventHandler(this.OnGridDoubleClick);
        this.gridControl.Enter += new System.EventHandler(this.OnGridEnter);
        this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);

        this.gridView.GridControl = this.gridControl;
        this.gridView.Name = StringTable.GetString2(-1716756039);
        this.gridView.OptionsView.ColumnAutoWidth = false;
        this.gridView.OptionsView.ShowGroupPanel = false;
        this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnGridPopupMenuShowing);
        this.gridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseUp);

        this.footerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.footerPanel.Controls.Add(this.monthlyButton);
        this.footerPanel.Controls.Add(this.pageLabel);
        this.footerPanel.Controls.Add(this.editButton);
        this.footerPanel.Controls.Add(this.actionPanel);
        this.footerPanel.Controls.Add(this.deleteButton);
        this.footerPanel.Controls.Add(this.addButton);
        this.footerPanel.Controls.Add(this.nextPageButton);
        this.footerPanel.Controls.Add(this.previousPageButton);
        this.footerPanel.Controls.Add(this.hintLabel);
        this.footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.footerPanel.Location = new System.Drawing.Point(0, 369);
        this.footerPanel.Name = StringTable.GetString2(-1716754861);
        this.footerPanel.Size = new System.Drawing.Size(763, 36);
        this.footerPanel.TabIndex = 1;

        this.monthlyButton.Image = global::iResLib.Properties.Resources.coin_16;
        this.monthlyButton.Location = new System.Drawing.Point(437, 6);
        this.monthlyButton.Name = StringTable.GetString2(-1716549332);
        this.monthlyButton.Size = new System.Drawing.Size(84, 24);
        this.monthlyButton.TabIndex = 15;
        this.monthlyButton.Text = StringTable.GetString2(-1716774219);
        this.monthlyButton.Click += new System.EventHandler(this.OnMonthlyClick);

        this.actionPanel.Controls.Add(this.selectButton);
        this.actionPanel.Controls.Add(this.closeButton);
        this.actionPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.actionPanel.Location = new System.Drawing.Point(577, 0);
        this.actionPanel.Name = StringTable.GetString2(-1716762223);
        this.actionPanel.Size = new System.Drawing.Size(186, 36);
        this.actionPanel.TabIndex = 5;

        this.selectButton.Image = global::iResLib.Properties.Resources.check_16;
        this.selectButton.Location = new System.Drawing.Point(6, 6);
        this.selectButton.Name = StringTable.GetString2(-1716739106);
        this.selectButton.Size = new System.Drawing.Size(84, 24);
        this.selectButton.TabIndex = 0;
        this.selectButton.Text = StringTable.GetString2(-1716608852);
        this.selectButton.Click += new System.EventHandler(this.OnSelectClick);
        this.selectButton.Enter += new System.EventHandler(this.OnSelectButtonEnter);
        this.selectButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSelectButtonKeyDown);

        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = global::iResLib.Properties.Resources.Tutup_16;
        this.closeButton.Location = new System.Drawing.Point(96, 6);
        this.closeButton.Name = StringTable.GetString2(-1716754758);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = StringTable.GetString2(-1716608865);
        this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
        this.closeButton.Enter += new System.EventHandler(this.OnCloseButtonEnter);
        this.closeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCloseButtonKeyDown);

        this.deleteButton.Image = global::iResLib.Properties.Resources.delete;
        this.deleteButton.Location = new System.Drawing.Point(348, 6);
        this.deleteButton.Name = StringTable.GetString2(-1716765294);
        this.deleteButton.Size = new System.Drawing.Size(84, 24);
        this.deleteButton.TabIndex = 4;
        this.deleteButton.Text = StringTable.GetString2(-1716739149);
        this.deleteButton.Click += new System.EventHandler(this.OnDeleteClick);

        this.addButton.Image = global::iResLib.Properties.Resources.add;
        this.addButton.Location = new System.Drawing.Point(168, 6);
        this.addButton.Name = StringTable.GetString2(-1716752983);
        this.addButton.Size = new System.Drawing.Size(84, 24);
        this.addButton.TabIndex = 2;
        this.addButton.Text = StringTable.GetString2(-1716739162);
        this.addButton.Click += new System.EventHandler(this.OnAddClick);
        this.addButton.Enter += new System.EventHandler(this.OnAddButtonEnter);
        this.addButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnAddButtonKeyDown);

        this.nextPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        this.nextPageButton.Location = new System.Drawing.Point(114, 6);
        this.nextPageButton.Name = StringTable.GetString2(-1716739199);
        this.nextPageButton.Size = new System.Drawing.Size(30, 23);
        this.nextPageButton.TabIndex = 1;
        this.nextPageButton.Click += new System.EventHandler(this.OnNextPageClick);

        this.previousPageButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        this.previousPageButton.Location = new System.Drawing.Point(6, 6);
        this.previousPageButton.Name = StringTable.GetString2(-1716739223);
        this.previousPageButton.Size = new System.Drawing.Size(30, 23);
        this.previousPageButton.TabIndex = 0;
        this.previousPageButton.Click += new System.EventHandler(this.OnPreviousPageClick);

        this.hintLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.hintLabel.Location = new System.Drawing.Point(254, 12);
        this.hintLabel.Name = StringTable.GetString2(-1716608894);
        this.hintLabel.Size = new System.Drawing.Size(363, 13);
        this.hintLabel.TabIndex = 14;
        this.hintLabel.Text = StringTable.GetString2(-1716780676);
        this.hintLabel.Visible = false;

        this.bodyPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.bodyPanel.Controls.Add(this.gridControl);
        this.bodyPanel.Controls.Add(this.footerPanel);
        this.bodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bodyPanel.Location = new System.Drawing.Point(0, 68);
        this.bodyPanel.Name = StringTable.GetString2(-1716739240);
        this.bodyPanel.Size = new System.Drawing.Size(763, 405);
        this.bodyPanel.TabIndex = 1;

        this.mainPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.mainPanel.Controls.Add(this.bodyPanel);
        this.mainPanel.Controls.Add(this.headerPanel);
        this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainPanel.Location = new System.Drawing.Point(0, 0);
        this.mainPanel.Name = StringTable.GetString2(-1716739276);
        this.mainPanel.Size = new System.Drawing.Size(763, 473);
        this.mainPanel.TabIndex = 0;

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(763, 473);
        this.Controls.Add(this.mainPanel);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.KeyPreview = true;
        this.Name = StringTable.GetString2(-1716525372);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716526843);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnFormKeyDown);
        this.Resize += new System.EventHandler(this.OnFormResize);
        ((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
        this.headerPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.sortFieldCombo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
        this.footerPanel.ResumeLayout(false);
        this.actionPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.bodyPanel)).EndInit();
        this.bodyPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
        this.mainPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}

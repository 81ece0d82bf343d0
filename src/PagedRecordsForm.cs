/*
 * Shows six tabbed, paged grids of database rows, each filled by its own RefreshTab method. Each
 * refresh first runs a count statement, derives the page count and the pager state from it, and
 * then runs a page statement for the current page. Load adds the grid columns and fills the unit
 * combos; Shown sets isShown and refreshes every tab, and until then every refresh returns at
 * once. Each tab keeps its own page index and page count fields, and its handlers (search, Enter
 * key, previous, next and delete, where the tab has them) change that state and then call the same
 * tab's refresh. Tabs one, two, three and five filter by a date range, a unit and search text, tab
 * six by dates and text only, and tab four has no filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EditorButton = DevExpress.XtraEditors.Controls.EditorButton;
using ButtonPredefines = DevExpress.XtraEditors.Controls.ButtonPredefines;
using BorderStyles = DevExpress.XtraEditors.Controls.BorderStyles;

/// <summary>
/// Each of the six tabs has its own copy of the fields, refresh method and handlers, so a change to
/// one tab's paging or filtering logic is not picked up by the others and has to be repeated where
/// it applies.
/// </summary>
public sealed class PagedRecordsForm : XtraForm
{
    /// <summary>
    /// Replaced by a new object on the current session at the start of every refresh and set to
    /// null once its rows are bound; all six refresh methods share this field, and each replaces it
    /// before use.
    /// </summary>
    private PostgresAccess pageQuery = null;
    /// <summary>
    /// Follows the same lifecycle as pageQuery; the first row of its result supplies the row total
    /// that the page count is computed from.
    /// </summary>
    private PostgresAccess countQuery = null;
    /// <summary>
    /// Zero-based page index and page count for tab one; the other five pairs follow the same
    /// rules. The count is rewritten by every successful count query, and the index is moved by the
    /// previous and next handlers and reset to 0 by the refresh when it points past the last page.
    /// </summary>
    private long tabOnePageCount = 0;
    private long tabOnePageIndex = 0;
    private long tabTwoPageCount = 0;
    private long tabTwoPageIndex = 0;
    private long tabThreePageCount = 0;
    private long tabThreePageIndex = 0;
    private long tabFourPageCount = 0;
    private long tabFourPageIndex = 0;
    private long tabFivePageCount = 0;
    private long tabFivePageIndex = 0;
    private long tabSixPageCount = 0;
    private long tabSixPageIndex = 0;
    /// <summary>
    /// Gate checked first by every RefreshTab method: it stays false until Form_Shown runs, so
    /// calls made before the form is on screen return without querying.
    /// </summary>
    private bool isShown = false;
    private Bootstrapper bootstrapper = null;
    /// <summary>
    /// Created once in the constructor and reused by the four FillUnits methods, each of which
    /// calls Prepare with its own statement before Fill.
    /// </summary>
    private PostgresAccess lookupQuery = null;
    /// <summary>
    /// Per-tab switch for the date range, set to true by the tab's search button or Enter key.
    /// Nothing in this form sets it back, so after the first search every refresh of that tab,
    /// including paging, applies the date range whenever both date editors hold a value. Tab four
    /// has no flag because it has no filter.
    /// </summary>
    private bool useDateFilterOne = false;
    private bool useDateFilterTwo = false;
    private bool useDateFilterThree = false;
    private bool useDateFilterFive = false;
    private bool useDateFilterSix = false;
    private PriceCalculator2 priceCalculator = null;

    private System.ComponentModel.IContainer components = null;

    private XtraTabControl tabControl;
    private XtraTabPage tabPageOne;
    private XtraTabPage tabPageTwo;
    private XtraTabPage tabPageThree;
    private XtraTabPage tabPageFour;
    private XtraTabPage tabPageFive;
    private XtraTabPage tabPageSix;

    private PanelControl panelOne;
    private PanelControl gridPanelOne;
    private GridControl gridOne;
    private GridView viewOne;
    private PanelControl footerOne;
    private SimpleButton deleteButtonOne;
    private Label pageLabelOne;
    private Panel closePanelOne;
    private SimpleButton closeButtonOne;
    private SimpleButton nextButtonOne;
    private SimpleButton previousButtonOne;
    private PanelControl filterPanelOne;
    private SimpleButton searchButtonOne;
    private DateEdit dateToOne;
    private DateEdit dateFromOne;
    private Label labelToOne;
    private Label labelFromOne;
    private Label labelUnitOne;
    private ComboBoxEdit unitComboOne;
    private Label labelSearchOne;
    private TextEdit searchTextOne;

    private PanelControl panelTwo;
    private PanelControl gridPanelTwo;
    private GridControl gridTwo;
    private GridView viewTwo;
    private PanelControl footerTwo;
    private SimpleButton deleteButtonTwo;
    private Label pageLabelTwo;
    private Panel closePanelTwo;
    private SimpleButton closeButtonTwo;
    private SimpleButton nextButtonTwo;
    private SimpleButton previousButtonTwo;
    private PanelControl filterPanelTwo;
    private SimpleButton searchButtonTwo;
    private DateEdit dateToTwo;
    private DateEdit dateFromTwo;
    private Label labelToTwo;
    private Label labelFromTwo;
    private TextEdit searchTextTwo;
    private Label labelSearchTwo;
    private Label labelUnitTwo;
    private ComboBoxEdit unitComboTwo;

    private PanelControl panelThree;
    private PanelControl gridPanelThree;
    private GridControl gridThree;
    private GridView viewThree;
    private PanelControl footerThree;
    private SimpleButton deleteButtonThree;
    private Label pageLabelThree;
    private Panel closePanelThree;
    private SimpleButton closeButtonThree;
    private SimpleButton nextButtonThree;
    private SimpleButton previousButtonThree;
    private PanelControl filterPanelThree;
    private SimpleButton searchButtonThree;
    private DateEdit dateToThree;
    private DateEdit dateFromThree;
    private Label labelToThree;
    private Label labelFromThree;
    private TextEdit searchTextThree;
    private Label labelSearchThree;
    private Label labelUnitThree;
    private ComboBoxEdit unitComboThree;

    private GridControl gridFour;
    private GridView viewFour;
    private PanelControl footerFour;
    private SimpleButton deleteButtonFour;
    private Label pageLabelFour;
    private Panel closePanelFour;
    private SimpleButton closeButtonFour;
    private SimpleButton nextButtonFour;
    private SimpleButton previousButtonFour;

    private PanelControl footerFive;
    private SimpleButton deleteButtonFive;
    private Label pageLabelFive;
    private Panel closePanelFive;
    private SimpleButton closeButtonFive;
    private SimpleButton nextButtonFive;
    private SimpleButton previousButtonFive;
    private GridControl gridFive;
    private GridView viewFive;
    private PanelControl filterPanelFive;
    private TextEdit searchTextFive;
    private Label labelSearchFive;
    private Label labelUnitFive;
    private ComboBoxEdit unitComboFive;
    private SimpleButton searchButtonFive;
    private DateEdit dateToFive;
    private DateEdit dateFromFive;
    private Label labelToFive;
    private Label labelFromFive;

    private GridControl gridSix;
    private GridView viewSix;
    private PanelControl footerSix;
    private SimpleButton deleteButtonSix;
    private Label pageLabelSix;
    private Panel closePanelSix;
    private SimpleButton closeButtonSix;
    private SimpleButton nextButtonSix;
    private SimpleButton previousButtonSix;
    private PanelControl filterPanelSix;
    private SimpleButton searchButtonSix;
    private DateEdit dateToSix;
    private DateEdit dateFromSix;
    private Label labelToSix;
    private Label labelFromSix;
    private TextEdit searchTextSix;
    private Label labelSearchSix;

    SqliteDatabase sqliteDb = new SqliteDatabase();
    DataSet dtSrc = new DataSet(StringTable.GetString2(-1716772986));

    /// <summary>
    /// Builds the controls first, because the rest of the constructor and every handler use the
    /// fields InitializeComponent assigns; no data is queried here, only later in Load and Shown.
    /// </summary>
    public PagedRecordsForm()
    {
        InitializeComponent();

        // The lookup query is bound to the session that is current when the form is constructed,
        // whereas each refresh reads SharedState.CurrentSession again when it creates its queries.
        lookupQuery = new PostgresAccess(SharedState.CurrentSession);
        // InitializeComponent sets CenterParent; this later assignment overrides it, so the form
        // opens centred on the screen.
        StartPosition = FormStartPosition.CenterScreen;
        bootstrapper = new Bootstrapper();

        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
    }

    #region "Grid & Form"
    /// <summary>
    /// Runs before Form_Shown, so the columns added here are already in place when the first
    /// refresh binds data. The unit combos also hold an empty value by then, which makes that first
    /// refresh leave out the unit clause.
    /// </summary>
    void Form_Load(object sender, EventArgs e)
    {
        SetupGridColumns();
        LoadFilterLists();
    }

    /// <summary>
    /// Hides tab four's page only in the DIST112 and OTTO800 modes; Form_Shown still refreshes that
    /// tab, it is just not visible. Tab six has no unit combo, so it gets no FillUnits call.
    /// </summary>
    void LoadFilterLists()
    {
        if (Settings2.CurrentMode == Settings2.AppMode.DIST112 || Settings2.CurrentMode == Settings2.AppMode.OTTO800)
        {
            tabPageFour.PageVisible = false;
        }

        FillUnitsOne(unitComboOne);
        FillUnitsTwo(unitComboTwo);
        FillUnitsThree(unitComboThree);
        FillUnitsFive(unitComboFive);
    }

    /// <summary>
    /// Fills a unit combo from the lookup query, adding the text of one column from each result row
    /// as an item, in result order. If Fill reports failure the method returns with the combo as it
    /// was and without setting EditValue. Items are appended, not replaced, so a second call would
    /// list each unit twice; Load calls it once.
    /// </summary>
    void FillUnitsOne(ComboBoxEdit comboEdit)
    {
        // Prepare must come before Fill so that Fill runs this method's statement rather than the
        // one left by the previous FillUnits call.
        lookupQuery.Prepare(StringTable.GetString2(-1716971896));
        System.Data.DataTable zResult = null;
        if (lookupQuery.Fill(StringTable.GetString2(-1716768056), ref zResult, true) > 0) return;

        // Each value passes through BeepPlayer.ToText, so the combo holds text, and the refresh
        // later binds the chosen text as its unit parameter.
        foreach (System.Data.DataRow dr in zResult.Rows)
        {
            comboEdit.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716972000)]));
        }

        // An empty EditValue leaves no unit chosen, so unitComboOne.Text trims to empty and
        // RefreshTabOne omits the unit clause until the user picks one.
        comboEdit.EditValue = string.Empty;
    }

    /// <summary>
    /// Same steps as FillUnitsOne with its own statement; Load passes it unitComboTwo.
    /// </summary>
    void FillUnitsTwo(ComboBoxEdit comboEdit)
    {
        lookupQuery.Prepare(StringTable.GetString2(-1716972013));
        System.Data.DataTable zResult = null;
        if (lookupQuery.Fill(StringTable.GetString2(-1716768056), ref zResult, true) > 0) return;

        foreach (System.Data.DataRow dr in zResult.Rows)
        {
            comboEdit.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716972000)]));
        }

        comboEdit.EditValue = string.Empty;
    }

    /// <summary>
    /// Same steps as FillUnitsOne with its own statement; Load passes it unitComboThree.
    /// </summary>
    void FillUnitsThree(ComboBoxEdit comboEdit)
    {
        lookupQuery.Prepare(StringTable.GetString2(-1716973119));
        System.Data.DataTable zResult = null;
        if (lookupQuery.Fill(StringTable.GetString2(-1716768056), ref zResult, true) > 0) return;

        foreach (System.Data.DataRow dr in zResult.Rows)
        {
            comboEdit.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716972000)]));
        }

        comboEdit.EditValue = string.Empty;
    }

    /// <summary>
    /// Same steps as FillUnitsOne with its own statement; Load passes it unitComboFive.
    /// </summary>
    void FillUnitsFive(ComboBoxEdit comboEdit)
    {
        lookupQuery.Prepare(StringTable.GetString2(-1716973191));
        System.Data.DataTable zResult = null;
        if (lookupQuery.Fill(StringTable.GetString2(-1716768056), ref zResult, true) > 0) return;

        foreach (System.Data.DataRow dr in zResult.Rows)
        {
            comboEdit.Properties.Items.Add(BeepPlayer.ToText(dr[StringTable.GetString2(-1716972000)]));
        }

        comboEdit.EditValue = string.Empty;
    }

    /// <summary>
    /// Adds the grid columns for all six views through BeepPlayer.AddGridColumn. Tab one gets its
    /// own thirteen-column list, tab three its own fifteen-column list, and tabs two, four, five
    /// and six share the twelve columns of AddStandardColumns. The last argument runs 0, 1, 2 and
    /// so on in call order within each view; keep that sequence unbroken when inserting a column.
    /// </summary>
    void SetupGridColumns()
    {
        // This column's key is the one the delete handlers read the record id from, so it has to
        // stay in every view whose tab can delete.
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716607843), StringTable.GetString2(-1716721456), StringTable.GetString2(-1716721456), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973298), StringTable.GetString2(-1716972000), StringTable.GetString2(-1716972000), 100, false, string.Empty, true, 1);
        // The only column in each list that passes a non-empty string as its seventh argument; the
        // same entry is used in every view.
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716591486), StringTable.GetString2(-1716591486), 100, false, StringTable.GetString2(-1716767683), true, 2);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716973326), StringTable.GetString2(-1716973326), 150, false, string.Empty, true, 3);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973344), StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), 150, false, string.Empty, true, 4);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973360), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 5);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973364), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 50, false, string.Empty, true, 6);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973391), StringTable.GetString2(-1716532753), StringTable.GetString2(-1716532753), 50, false, string.Empty, true, 7);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 100, false, string.Empty, true, 8);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973403), StringTable.GetString2(-1716988126), StringTable.GetString2(-1716988126), 70, false, string.Empty, true, 9);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973418), StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561), 100, false, string.Empty, true, 10);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973436), StringTable.GetString2(-1716973456), StringTable.GetString2(-1716973456), 100, false, string.Empty, true, 11);
        BeepPlayer.AddGridColumn(viewOne, StringTable.GetString2(-1716973471), StringTable.GetString2(-1716973476), StringTable.GetString2(-1716973476), 100, false, string.Empty, true, 12);

        AddStandardColumns(viewTwo);

        // Tab three uses the standard columns plus three inserted after the fifth: two that tab
        // one also has and one found only here. Its fifth column also passes true as the sixth
        // argument, where every other column in the document passes false.
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716607843), StringTable.GetString2(-1716721456), StringTable.GetString2(-1716721456), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973298), StringTable.GetString2(-1716972000), StringTable.GetString2(-1716972000), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716591486), StringTable.GetString2(-1716591486), 100, false, StringTable.GetString2(-1716767683), true, 2);
        // Like position 3 of the standard list, this column passes false as the eighth argument
        // where the others pass true; tab one has no such column.
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716735740), StringTable.GetString2(-1716769677), StringTable.GetString2(-1716769677), 100, false, string.Empty, false, 3);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716973326), StringTable.GetString2(-1716973326), 150, true, string.Empty, true, 4);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973344), StringTable.GetString2(-1716732746), StringTable.GetString2(-1716732746), 150, false, string.Empty, true, 5);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973360), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 6);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716732824), StringTable.GetString2(-1716777794), StringTable.GetString2(-1716777794), 70, false, string.Empty, true, 7);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973364), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 50, false, string.Empty, true, 8);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973391), StringTable.GetString2(-1716532753), StringTable.GetString2(-1716532753), 50, false, string.Empty, true, 9);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 100, false, string.Empty, true, 10);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973403), StringTable.GetString2(-1716988126), StringTable.GetString2(-1716988126), 70, false, string.Empty, true, 11);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973418), StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561), 100, false, string.Empty, true, 12);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973436), StringTable.GetString2(-1716973456), StringTable.GetString2(-1716973456), 100, false, string.Empty, true, 13);
        BeepPlayer.AddGridColumn(viewThree, StringTable.GetString2(-1716973471), StringTable.GetString2(-1716973476), StringTable.GetString2(-1716973476), 100, false, string.Empty, true, 14);

        AddStandardColumns(viewFour);
        AddStandardColumns(viewFive);
        AddStandardColumns(viewSix);
    }

    /// <summary>
    /// The twelve columns shared by views two, four, five and six. Their first three entries match
    /// tab one's, and a change here alters all four grids at once.
    /// </summary>
    void AddStandardColumns(GridView view)
    {
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716607843), StringTable.GetString2(-1716721456), StringTable.GetString2(-1716721456), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973298), StringTable.GetString2(-1716972000), StringTable.GetString2(-1716972000), 100, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716591486), StringTable.GetString2(-1716591486), 100, false, StringTable.GetString2(-1716767683), true, 2);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716735740), StringTable.GetString2(-1716769677), StringTable.GetString2(-1716769677), 100, false, string.Empty, false, 3);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716973326), StringTable.GetString2(-1716973326), 150, false, string.Empty, true, 4);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973364), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 50, false, string.Empty, true, 5);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973391), StringTable.GetString2(-1716532753), StringTable.GetString2(-1716532753), 50, false, string.Empty, true, 6);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 100, false, string.Empty, true, 7);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973403), StringTable.GetString2(-1716988126), StringTable.GetString2(-1716988126), 70, false, string.Empty, true, 8);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973418), StringTable.GetString2(-1716708561), StringTable.GetString2(-1716708561), 100, false, string.Empty, true, 9);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973436), StringTable.GetString2(-1716973456), StringTable.GetString2(-1716973456), 100, false, string.Empty, true, 10);
        BeepPlayer.AddGridColumn(view, StringTable.GetString2(-1716973471), StringTable.GetString2(-1716973476), StringTable.GetString2(-1716973476), 100, false, string.Empty, true, 11);
    }
    #endregion

    #region "Refresh"

    /// <summary>
    /// Loads the current page of tab one in two round trips. The count statement runs first because
    /// its total decides the page count, and the page index may be reset against that count before
    /// the page statement's offset is built from it. Both statements are assembled by appending
    /// StringTable fragments. The filter values are bound as parameters; only the page size and
    /// offset are written into the text.
    /// </summary>
    public void RefreshTabOne()
    {
        if (!isShown) return;

        string pageSql;
        string zFilterByBarang = string.Empty;

        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        // New query objects on each call, so nothing bound during an earlier refresh is carried
        // into this one.
        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        // zFilterByBarang holds the count statement and pageSql the page statement. They start
        // from different StringTable entries and then receive the same filter suffix built in
        // zFilterBy.
        zFilterByBarang = StringTable.GetString2(-1716973525);
        pageSql = StringTable.GetString2(-1716972592);
        string zFilterBy = string.Empty;

        // The date clause is added only when the flag is set and both editors hold a value. The
        // parameter binding below repeats exactly this test, so the clause and its two parameters
        // are always added together.
        if (useDateFilterOne)
        {
            if (dateFromOne.EditValue != null && dateToOne.EditValue != null)
                zFilterBy += StringTable.GetString2(-1716972653);
        }

        // A blank or whitespace-only unit text leaves out the unit clause.
        if (!unitComboOne.Text.Trim().Equals(string.Empty))
            zFilterBy += StringTable.GetString2(-1716972694);

        // This fragment is appended on every call, after any optional clauses.
        zFilterBy += StringTable.GetString2(-1716972765);

        zFilterByBarang += zFilterBy;
        pageSql += zFilterBy;

        // Parameters are bound after Prepare. Their names are StringTable entries shared with the
        // page query below, and both statements receive the same set.
        countQuery.Prepare(zFilterByBarang);
        if (useDateFilterOne)
        {
            if (dateFromOne.EditValue != null && dateToOne.EditValue != null)
            {
                countQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromOne.EditValue);
                // Moves the end of the range to the last millisecond of the chosen day: a To value
                // at 00:00 becomes 23:59:59.999 of that same day, so the bound covers the whole of
                // that day.
                countQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToOne.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }

        countQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboOne.Text);
        // Tab one binds the search text under two parameter names, each time wrapped on both sides
        // by the same StringTable string; the other tabs bind only the first of these names.
        countQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextOne.Text + StringTable.GetString2(-1716738338));
        countQuery.AddParameter(StringTable.GetString2(-1716972889), StringTable.GetString2(-1716738338) + searchTextOne.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        // A result greater than zero from Fill means the query did not succeed. The method
        // then returns without touching the grid, pager buttons or label, so the previous page
        // stays on screen.
        if (countQuery.Fill(StringTable.GetString2(-1716973492), ref zResult, true) > 0)
            return;

        // An empty result leaves rowCount at 0, which gives zero pages below.
        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        // Rounds the division up. With a page size of 25, 60 rows give 60 / 25 = 2 with remainder
        // 10, so 3 pages; 50 rows give exactly 2 pages; 0 rows give 0.
        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabOnePageCount = pageCount;
        // An index past the last page goes back to the first page: on page 5 (index 4), a narrower
        // search that leaves 3 pages shows page 1. With zero pages the index also becomes 0.
        if (tabOnePageIndex + 1 > pageCount) { tabOnePageIndex = 0; }

        // With zero or one page both arrows are disabled. Otherwise Previous is off only on the
        // first page and Next only on the last, and the previous and next handlers rely on this to
        // keep the index between 0 and the page count minus one.
        if (pageCount == 1 || pageCount == 0) { previousButtonOne.Enabled = false; nextButtonOne.Enabled = false; }
        else
        {
            if (tabOnePageIndex + 1 == 1)
            { previousButtonOne.Enabled = false; nextButtonOne.Enabled = true; }
            else if (tabOnePageIndex + 1 == tabOnePageCount)
            { previousButtonOne.Enabled = true; nextButtonOne.Enabled = false; }
            else
            { previousButtonOne.Enabled = true; nextButtonOne.Enabled = true; }
        }

        // Shows a fixed StringTable text when there are no rows. Otherwise it shows the one-based
        // page number and the page count joined by StringTable text; index 1 of 3 pages shows 2
        // and 3.
        if (pageCount == 0)
            pageLabelOne.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelOne.Text = StringTable.GetString2(-1716738442) + (tabOnePageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        // The pager has already been updated at this point. If the page statement below fails, the
        // label and buttons show the new page while the grid keeps its previous rows.
        pageSql += StringTable.GetString2(-1716972886);
        // Writes the page size and the row offset into the text as numbers. The offset is index ×
        // page size, so index 2 with a page size of 25 skips 50 rows.
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabOnePageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        // The filter parameters are bound again because the page statement is a separate query
        // object; they must match the clauses appended to pageSql above.
        pageQuery.Prepare(pageSql);
        if (useDateFilterOne)
        {
            if (dateFromOne.EditValue != null && dateToOne.EditValue != null)
            {
                pageQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromOne.EditValue);
                pageQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToOne.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }

        pageQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboOne.Text);
        pageQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextOne.Text + StringTable.GetString2(-1716738338));
        pageQuery.AddParameter(StringTable.GetString2(-1716972889), StringTable.GetString2(-1716738338) + searchTextOne.Text + StringTable.GetString2(-1716738338));

        zResult = null;

        if (pageQuery.Fill(StringTable.GetString2(-1716973492), ref zResult, true) > 0)
            return;

        // Records the first selected row handle before the data source changes; -1 stays when
        // nothing is selected.
        int selectedRow = -1;
        try
        {
            selectedRow = viewOne.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        // Multi-row selection lets the delete handler act on several rows at once.
        viewOne.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewOne.OptionsSelection.MultiSelect = true;
        // Binding the new DataTable replaces the previous page's rows in the grid.
        gridOne.DataSource = zResult;

        // Reselects by row handle, which is a position in the new page, so the highlighted row is
        // the one at the same position, not necessarily the same record.
        viewOne.ClearSelection();
        viewOne.SelectRow(selectedRow);

        pageQuery = null;
    }

    /// <summary>
    /// Same flow as RefreshTabOne: the date and unit clauses go inside zFilterBy, and one search
    /// parameter is bound to each statement.
    /// </summary>
    public void RefreshTabTwo()
    {
        if (!isShown) return;

        string pageSql;
        string zFilterByBarang = string.Empty;

        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        zFilterByBarang = StringTable.GetString2(-1716972976);
        pageSql = StringTable.GetString2(-1716973031);
        string zFilterBy = string.Empty;

        if (useDateFilterTwo)
        {
            if (dateFromTwo.EditValue != null && dateToTwo.EditValue != null)
                zFilterBy += StringTable.GetString2(-1716970032);
        }

        if (!unitComboTwo.Text.Trim().Equals(string.Empty))
            zFilterBy += StringTable.GetString2(-1716970089);

        zFilterBy += StringTable.GetString2(-1716970141);

        zFilterByBarang += zFilterBy;
        pageSql += zFilterBy;

        countQuery.Prepare(zFilterByBarang);
        if (useDateFilterTwo)
        {
            if (dateFromTwo.EditValue != null && dateToTwo.EditValue != null)
            {
                countQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromTwo.EditValue);
                countQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToTwo.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }

        countQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboTwo.Text);
        // Only the first search parameter name is bound here, unlike tab one.
        countQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextTwo.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (countQuery.Fill(StringTable.GetString2(-1716972930), ref zResult, true) > 0)
            return;

        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabTwoPageCount = pageCount;
        if (tabTwoPageIndex + 1 > pageCount) { tabTwoPageIndex = 0; }

        if (pageCount == 1 || pageCount == 0) { previousButtonTwo.Enabled = false; nextButtonTwo.Enabled = false; }
        else
        {
            if (tabTwoPageIndex + 1 == 1)
            { previousButtonTwo.Enabled = false; nextButtonTwo.Enabled = true; }
            else if (tabTwoPageIndex + 1 == tabTwoPageCount)
            { previousButtonTwo.Enabled = true; nextButtonTwo.Enabled = false; }
            else
            { previousButtonTwo.Enabled = true; nextButtonTwo.Enabled = true; }
        }

        if (pageCount == 0)
            pageLabelTwo.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelTwo.Text = StringTable.GetString2(-1716738442) + (tabTwoPageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        pageSql += StringTable.GetString2(-1716972886);
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabTwoPageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageQuery.Prepare(pageSql);
        if (useDateFilterTwo)
        {
            if (dateFromTwo.EditValue != null && dateToTwo.EditValue != null)
            {
                pageQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromTwo.EditValue);
                pageQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToTwo.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }

        pageQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboTwo.Text);
        pageQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextTwo.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (pageQuery.Fill(StringTable.GetString2(-1716972930), ref zResult, true) > 0)
            return;

        int selectedRow = -1;
        try
        {
            selectedRow = viewTwo.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        viewTwo.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewTwo.OptionsSelection.MultiSelect = true;
        gridTwo.DataSource = zResult;

        viewTwo.ClearSelection();
        viewTwo.SelectRow(selectedRow);

        pageQuery = null;
    }

    /// <summary>
    /// Same flow as RefreshTabOne. Here the date clause is appended to each statement before
    /// zFilterBy, and the date parameters are bound to both queries.
    /// </summary>
    public void RefreshTabThree()
    {
        if (!isShown) return;

        string pageSql;
        string zFilterByBarang = string.Empty;

        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        zFilterByBarang = StringTable.GetString2(-1716970206);
        pageSql = StringTable.GetString2(-1716970281);
        string zFilterBy = string.Empty;

        if (useDateFilterThree)
        {
            if (dateFromThree.EditValue != null && dateToThree.EditValue != null)
            {
                zFilterByBarang += StringTable.GetString2(-1716972653);
                pageSql += StringTable.GetString2(-1716972653);
            }
        }

        if (!unitComboThree.Text.Trim().Equals(string.Empty))
        {
            zFilterBy += StringTable.GetString2(-1716970324);
        }

        zFilterBy += StringTable.GetString2(-1716970395);

        zFilterByBarang += zFilterBy;
        pageSql += zFilterBy;

        countQuery.Prepare(zFilterByBarang);
        if (useDateFilterThree)
        {
            if (dateFromThree.EditValue != null && dateToThree.EditValue != null)
            {
                countQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromThree.EditValue);
                countQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToThree.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        countQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboThree.Text);
        countQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextThree.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (countQuery.Fill(StringTable.GetString2(-1716970173), ref zResult, true) > 0)
            return;

        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabThreePageCount = pageCount;
        if (tabThreePageIndex + 1 > pageCount) { tabThreePageIndex = 0; }

        if (pageCount == 1 || pageCount == 0) { previousButtonThree.Enabled = false; nextButtonThree.Enabled = false; }
        else
        {
            if (tabThreePageIndex + 1 == 1)
            { previousButtonThree.Enabled = false; nextButtonThree.Enabled = true; }
            else if (tabThreePageIndex + 1 == tabThreePageCount)
            { previousButtonThree.Enabled = true; nextButtonThree.Enabled = false; }
            else
            { previousButtonThree.Enabled = true; nextButtonThree.Enabled = true; }
        }

        if (pageCount == 0)
            pageLabelThree.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelThree.Text = StringTable.GetString2(-1716738442) + (tabThreePageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        pageSql += StringTable.GetString2(-1716972886);
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabThreePageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageQuery.Prepare(pageSql);
        if (useDateFilterThree)
        {
            if (dateFromThree.EditValue != null && dateToThree.EditValue != null)
            {
                pageQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromThree.EditValue);
                pageQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToThree.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        pageQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboThree.Text);
        pageQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextThree.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (pageQuery.Fill(StringTable.GetString2(-1716970173), ref zResult, true) > 0)
            return;

        int selectedRow = -1;
        try
        {
            selectedRow = viewThree.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        viewThree.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewThree.OptionsSelection.MultiSelect = true;
        gridThree.DataSource = zResult;

        viewThree.ClearSelection();
        viewThree.SelectRow(selectedRow);

        pageQuery = null;
    }

    /// <summary>
    /// Tab four has no filter: both statements are fixed StringTable text with no parameters, and
    /// only the page size and offset change between calls. The count, clamp, pager and rebind steps
    /// otherwise match RefreshTabOne.
    /// </summary>
    public void RefreshTabFour()
    {
        if (!isShown) return;

        string pageSql = string.Empty;
        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        countQuery.Prepare(StringTable.GetString2(-1716970462));

        zResult = null;
        if (countQuery.Fill(StringTable.GetString2(-1716970417), ref zResult, true) > 0)
            return;

        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabFourPageCount = pageCount;
        if (tabFourPageIndex + 1 > pageCount) { tabFourPageIndex = 0; }

        if (pageCount == 1 || pageCount == 0) { previousButtonFour.Enabled = false; nextButtonFour.Enabled = false; }
        else
        {
            if (tabFourPageIndex + 1 == 1)
            { previousButtonFour.Enabled = false; nextButtonFour.Enabled = true; }
            else if (tabFourPageIndex + 1 == tabFourPageCount)
            { previousButtonFour.Enabled = true; nextButtonFour.Enabled = false; }
            else
            { previousButtonFour.Enabled = true; nextButtonFour.Enabled = true; }
        }

        if (pageCount == 0)
            pageLabelFour.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelFour.Text = StringTable.GetString2(-1716738442) + (tabFourPageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        // The page statement is started only after the pager is set, because its offset uses the
        // index as clamped against the new count.
        pageSql = StringTable.GetString2(-1716969497);
        pageSql += StringTable.GetString2(-1716972886);
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabFourPageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageQuery.Prepare(pageSql);

        zResult = null;
        if (pageQuery.Fill(StringTable.GetString2(-1716970417), ref zResult, true) > 0)
            return;

        int selectedRow = -1;
        try
        {
            selectedRow = viewFour.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        viewFour.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewFour.OptionsSelection.MultiSelect = true;
        gridFour.DataSource = zResult;

        viewFour.ClearSelection();
        viewFour.SelectRow(selectedRow);

        pageQuery = null;
    }

    /// <summary>
    /// Same flow as RefreshTabThree: the date clause goes into both statements.
    /// </summary>
    public void RefreshTabFive()
    {
        if (!isShown) return;

        string pageSql;
        string zFilterByBarang = string.Empty;

        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        zFilterByBarang = StringTable.GetString2(-1716969555);
        pageSql = StringTable.GetString2(-1716969649);
        string zFilterBy = string.Empty;

        if (useDateFilterFive)
        {
            if (dateFromFive.EditValue != null && dateToFive.EditValue != null)
            {
                zFilterByBarang += StringTable.GetString2(-1716972653);
                pageSql += StringTable.GetString2(-1716972653);
            }
        }

        if (!unitComboFive.Text.Trim().Equals(string.Empty))
        {
            zFilterBy += StringTable.GetString2(-1716969743);
        }

        // Reuses the closing fragment that tab two appends rather than an entry of its own.
        zFilterBy += StringTable.GetString2(-1716970141);

        zFilterByBarang += zFilterBy;
        pageSql += zFilterBy;

        countQuery.Prepare(zFilterByBarang);
        if (useDateFilterFive)
        {
            if (dateFromFive.EditValue != null && dateToFive.EditValue != null)
            {
                countQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromFive.EditValue);
                countQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToFive.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        countQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboFive.Text);
        countQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextFive.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (countQuery.Fill(StringTable.GetString2(-1716969525), ref zResult, true) > 0)
            return;

        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabFivePageCount = pageCount;
        if (tabFivePageIndex + 1 > pageCount) { tabFivePageIndex = 0; }

        if (pageCount == 1 || pageCount == 0) { previousButtonFive.Enabled = false; nextButtonFive.Enabled = false; }
        else
        {
            if (tabFivePageIndex + 1 == 1)
            { previousButtonFive.Enabled = false; nextButtonFive.Enabled = true; }
            else if (tabFivePageIndex + 1 == tabFivePageCount)
            { previousButtonFive.Enabled = true; nextButtonFive.Enabled = false; }
            else
            { previousButtonFive.Enabled = true; nextButtonFive.Enabled = true; }
        }

        if (pageCount == 0)
            pageLabelFive.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelFive.Text = StringTable.GetString2(-1716738442) + (tabFivePageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        pageSql += StringTable.GetString2(-1716972886);
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabFivePageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageQuery.Prepare(pageSql);
        if (useDateFilterFive)
        {
            if (dateFromFive.EditValue != null && dateToFive.EditValue != null)
            {
                pageQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromFive.EditValue);
                pageQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToFive.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        pageQuery.AddParameter(StringTable.GetString2(-1716972850), unitComboFive.Text);
        pageQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextFive.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (pageQuery.Fill(StringTable.GetString2(-1716969525), ref zResult, true) > 0)
            return;

        int selectedRow = -1;
        try
        {
            selectedRow = viewFive.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        viewFive.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewFive.OptionsSelection.MultiSelect = true;
        gridFive.DataSource = zResult;

        viewFive.ClearSelection();
        viewFive.SelectRow(selectedRow);

        pageQuery = null;
    }

    /// <summary>
    /// Tab six filters by date range and search text only; it has no unit combo and binds no unit
    /// parameter. The date clause goes straight into the count statement, but the page statement
    /// receives its date clause and zFilterBy only after the pager has been updated.
    /// </summary>
    public void RefreshTabSix()
    {
        if (!isShown) return;

        string pageSql;
        string zFilterByBarang = string.Empty;

        System.Data.DataTable zResult;
        long rowCount = 0;
        long pageCount = 0;

        countQuery = new PostgresAccess(SharedState.CurrentSession);
        pageQuery = new PostgresAccess(SharedState.CurrentSession);

        zFilterByBarang = StringTable.GetString2(-1716969779);
        pageSql = StringTable.GetString2(-1716969888);
        string zFilterBy = string.Empty;

        if (useDateFilterSix)
        {
            if (dateFromSix.EditValue != null && dateToSix.EditValue != null)
                zFilterByBarang += StringTable.GetString2(-1716972653);
        }

        // Here zFilterBy holds only the closing fragment, the same entry tabs two and five append.
        zFilterBy += StringTable.GetString2(-1716970141);

        zFilterByBarang += zFilterBy;

        countQuery.Prepare(zFilterByBarang);
        if (useDateFilterSix)
        {
            if (dateFromSix.EditValue != null && dateToSix.EditValue != null)
            {
                countQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromSix.EditValue);
                countQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToSix.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        countQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextSix.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (countQuery.Fill(StringTable.GetString2(-1716969525), ref zResult, true) > 0)
            return;

        if (zResult.Rows.Count > 0)
        {
            rowCount = Convert.ToInt64(zResult.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        countQuery = null;

        if (rowCount % Settings2.PageSize == 0)
        {
            pageCount = rowCount / Settings2.PageSize;
        }
        else
        {
            pageCount = rowCount / Settings2.PageSize + 1;
        }

        tabSixPageCount = pageCount;
        if (tabSixPageIndex + 1 > pageCount) { tabSixPageIndex = 0; }

        if (pageCount == 1 || pageCount == 0) { previousButtonSix.Enabled = false; nextButtonSix.Enabled = false; }
        else
        {
            if (tabSixPageIndex + 1 == 1)
            { previousButtonSix.Enabled = false; nextButtonSix.Enabled = true; }
            else if (tabSixPageIndex + 1 == tabSixPageCount)
            { previousButtonSix.Enabled = true; nextButtonSix.Enabled = false; }
            else
            { previousButtonSix.Enabled = true; nextButtonSix.Enabled = true; }
        }

        if (pageCount == 0)
            pageLabelSix.Text = StringTable.GetString2(-1716780676);
        else
            pageLabelSix.Text = StringTable.GetString2(-1716738442) + (tabSixPageIndex + 1).ToString() + StringTable.GetString2(-1716738437) + pageCount.ToString();

        // Repeats the date test used for the count statement, so both statements carry the same
        // clause and the same parameter set.
        if (useDateFilterSix)
        {
            if (dateFromSix.EditValue != null && dateToSix.EditValue != null)
                pageSql += StringTable.GetString2(-1716972653);
        }
        pageSql += zFilterBy;
        pageSql += StringTable.GetString2(-1716972886);
        pageSql += StringTable.GetString2(-1716972916) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (tabSixPageIndex * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        pageQuery.Prepare(pageSql);
        if (useDateFilterSix)
        {
            if (dateFromSix.EditValue != null && dateToSix.EditValue != null)
            {
                pageQuery.AddParameter(StringTable.GetString2(-1716972832), dateFromSix.EditValue);
                pageQuery.AddParameter(StringTable.GetString2(-1716972833), Convert.ToDateTime(dateToSix.EditValue).AddDays(1).AddMilliseconds(-1));
            }
        }
        pageQuery.AddParameter(StringTable.GetString2(-1716972877), StringTable.GetString2(-1716738338) + searchTextSix.Text + StringTable.GetString2(-1716738338));

        zResult = null;
        if (pageQuery.Fill(StringTable.GetString2(-1716969525), ref zResult, true) > 0)
            return;

        int selectedRow = -1;
        try
        {
            selectedRow = viewSix.GetSelectedRows()[0];
        }
        catch (Exception)
        {
            // ini eror kalau data 0 atau masih awal
        }

        viewSix.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        viewSix.OptionsSelection.MultiSelect = true;
        gridSix.DataSource = zResult;

        viewSix.ClearSelection();
        viewSix.SelectRow(selectedRow);

        pageQuery = null;
    }
    #endregion

    #region "Events"

    #region "Dialog Open"

    /// <summary>
    /// Refreshes every tab, but only on the first Shown event. isShown is set before the refresh
    /// calls because each of them returns at once while it is false.
    /// </summary>
    void Form_Shown(object sender, EventArgs e)
    {
        if (!isShown)
        {
            isShown = true;
            // Tabs refresh in order one to six, and each makes up to two Fill calls, so opening
            // the form can run twelve queries on top of the four lookups in Load.
            RefreshTabOne();
            RefreshTabTwo();
            RefreshTabThree();
            RefreshTabFour();
            RefreshTabFive();
            RefreshTabSix();
        }
    }

    #endregion

    #region "Back"

    /// <summary>
    /// Closes the form; the button also carries DialogResult.Cancel from InitializeComponent. The
    /// six close handlers are identical.
    /// </summary>
    void CloseButtonOne_Click(object sender, EventArgs e)
    {
        Close();
    }

    void CloseButtonTwo_Click(object sender, EventArgs e)
    {
        Close();
    }

    void CloseButtonThree_Click(object sender, EventArgs e)
    {
        Close();
    }

    void CloseButtonFour_Click(object sender, EventArgs e)
    {
        Close();
    }

    void CloseButtonFive_Click(object sender, EventArgs e)
    {
        Close();
    }

    void CloseButtonSix_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region "Change to Massal"

    /// <summary>
    /// Turns on the tab's date range and reloads. The page index is kept, so a new search stays on
    /// the same page unless that page no longer exists, in which case the refresh returns to the
    /// first page.
    /// </summary>
    void SearchButtonOne_Click(object sender, EventArgs e)
    {
        useDateFilterOne = true;
        RefreshTabOne();
    }

    void SearchButtonTwo_Click(object sender, EventArgs e)
    {
        useDateFilterTwo = true;
        RefreshTabTwo();
    }

    void SearchButtonThree_Click(object sender, EventArgs e)
    {
        useDateFilterThree = true;
        RefreshTabThree();
    }

    void SearchButtonFive_Click(object sender, EventArgs e)
    {
        useDateFilterFive = true;
        RefreshTabFive();
    }

    void SearchButtonSix_Click(object sender, EventArgs e)
    {
        useDateFilterSix = true;
        RefreshTabSix();
    }

    #endregion

    #region "Go To Next Page / Back Page"
    /// <summary>
    /// Moves one page back and reloads; the refresh enables Previous only when the index is above
    /// zero.
    /// </summary>
    void PreviousButtonOne_Click(object sender, EventArgs e)
    {
        tabOnePageIndex--;
        RefreshTabOne();
    }

    /// <summary>
    /// Moves one page forward and reloads. Next is enabled only below the last page, and the
    /// refresh resets the index to 0 if the count has shrunk in the meantime.
    /// </summary>
    void NextButtonOne_Click(object sender, EventArgs e)
    {
        tabOnePageIndex++;
        RefreshTabOne();
    }

    void PreviousButtonTwo_Click(object sender, EventArgs e)
    {
        tabTwoPageIndex--;
        RefreshTabTwo();
    }

    void NextButtonTwo_Click(object sender, EventArgs e)
    {
        tabTwoPageIndex++;
        RefreshTabTwo();
    }

    void PreviousButtonThree_Click(object sender, EventArgs e)
    {
        tabThreePageIndex--;
        RefreshTabThree();
    }

    void NextButtonThree_Click(object sender, EventArgs e)
    {
        tabThreePageIndex++;
        RefreshTabThree();
    }

    void PreviousButtonFour_Click(object sender, EventArgs e)
    {
        tabFourPageIndex--;
        RefreshTabFour();
    }

    void NextButtonFour_Click(object sender, EventArgs e)
    {
        tabFourPageIndex++;
        RefreshTabFour();
    }

    void PreviousButtonFive_Click(object sender, EventArgs e)
    {
        tabFivePageIndex--;
        RefreshTabFive();
    }

    void NextButtonFive_Click(object sender, EventArgs e)
    {
        tabFivePageIndex++;
        RefreshTabFive();
    }

    void PreviousButtonSix_Click(object sender, EventArgs e)
    {
        tabSixPageIndex--;
        RefreshTabSix();
    }

    void NextButtonSix_Click(object sender, EventArgs e)
    {
        tabSixPageIndex++;
        RefreshTabSix();
    }
    #endregion

    #region "Button Delete"

    /// <summary>
    /// Deletes every selected row of tab one after a single confirmation. The id is read from each
    /// selected row's id column and passed to DeleteRecordOne without a prompt of its own, and the
    /// tab is reloaded once at the end. deleteButtonOne starts hidden (Visible is false in
    /// InitializeComponent).
    /// </summary>
    void DeleteButtonOne_Click(object sender, EventArgs e)
    {
        string recordId = string.Empty;
        int deletedCount = 0;

        // With nothing selected, the user gets an information message and nothing is deleted.
        if (viewOne.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Answering No cancels before any row is touched.
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        // Row handles are taken from the grid before any delete runs, and the grid is not rebound
        // until the loop ends, so each handle still points at the row that was selected. A failed
        // delete is reported inside DeleteRecordOne, and the loop carries on with the next row.
        foreach (int i in viewOne.GetSelectedRows())
        {
            deletedCount++;
            recordId = viewOne.GetRowCellValue(i, StringTable.GetString2(-1716721456)).ToString();
            DeleteRecordOne(false, recordId);
        }

        if (deletedCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        // A single reload after all deletes updates the row count, the page count and the grid. If
        // the current page no longer exists, the refresh returns to page 1.
        RefreshTabOne();
    }

    /// <summary>
    /// Same as DeleteButtonOne_Click, working on tab two's grid through DeleteRecordTwo.
    /// </summary>
    void DeleteButtonTwo_Click(object sender, EventArgs e)
    {
        string recordId = string.Empty;
        int deletedCount = 0;

        if (viewTwo.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        foreach (int i in viewTwo.GetSelectedRows())
        {
            deletedCount++;
            recordId = viewTwo.GetRowCellValue(i, StringTable.GetString2(-1716721456)).ToString();
            DeleteRecordTwo(false, recordId);
        }

        if (deletedCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        RefreshTabTwo();
    }

    void DeleteButtonThree_Click(object sender, EventArgs e)
    {
        string recordId = string.Empty;
        int deletedCount = 0;

        if (viewThree.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        foreach (int i in viewThree.GetSelectedRows())
        {
            deletedCount++;
            recordId = viewThree.GetRowCellValue(i, StringTable.GetString2(-1716721456)).ToString();
            DeleteRecordThree(false, recordId);
        }

        if (deletedCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        RefreshTabThree();
    }

    void DeleteButtonFour_Click(object sender, EventArgs e)
    {
        string recordId = string.Empty;
        int deletedCount = 0;

        if (viewFour.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        foreach (int i in viewFour.GetSelectedRows())
        {
            deletedCount++;
            recordId = viewFour.GetRowCellValue(i, StringTable.GetString2(-1716721456)).ToString();
            DeleteRecordFour(false, recordId);
        }

        if (deletedCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        RefreshTabFour();
    }

    void DeleteButtonFive_Click(object sender, EventArgs e)
    {
        string recordId = string.Empty;
        int deletedCount = 0;

        if (viewFive.GetSelectedRows().Length == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716598283), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716595450)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;

        foreach (int i in viewFive.GetSelectedRows())
        {
            deletedCount++;
            recordId = viewFive.GetRowCellValue(i, StringTable.GetString2(-1716721456)).ToString();
            DeleteRecordFive(false, recordId);
        }

        if (deletedCount == 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        RefreshTabFive();
    }

    #region "Delete actual"
    /// <summary>
    /// Deletes one record by id through its own QueryBuilder2 batch. With askConfirm true, the user
    /// is first asked with the id formatted into the message; the delete handlers pass false
    /// because they have already asked once for the whole selection.
    /// </summary>
    void DeleteRecordOne(bool askConfirm, string recordId)
    {
        if (askConfirm)
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        QueryBuilder2 builder = new QueryBuilder2();
        String msgs = String.Empty;

        // The delete target is the same StringTable entry that RefreshTabOne passes to Fill, so
        // the grid's source and the delete use the same name; each DeleteRecord method pairs with
        // its tab's refresh this way.
        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716973492));
        // A single condition on the id column, the same key the grid columns and the delete
        // handler use.
        builder.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), recordId, String.Empty);

        // Queues the statement before ExecuteBatch runs it. Because each record gets its own
        // builder, each delete is sent and checked separately.
        builder.AddToBatch();
        // A non-zero result from ExecuteBatch means failure. The id and the returned message are passed
        // to ErrorReporter2, and nothing is thrown to the caller.
        if (builder.ExecuteBatch(out msgs) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716969965), recordId), msgs);
        }
    }

    /// <summary>
    /// Same steps as DeleteRecordOne, against the target that RefreshTabTwo fills from.
    /// </summary>
    void DeleteRecordTwo(bool askConfirm, string recordId)
    {
        if (askConfirm)
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        QueryBuilder2 builder = new QueryBuilder2();
        String msgs = String.Empty;

        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716972930));
        builder.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), recordId, String.Empty);

        builder.AddToBatch();
        if (builder.ExecuteBatch(out msgs) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716969965), recordId), msgs);
        }
    }

    void DeleteRecordThree(bool askConfirm, string recordId)
    {
        if (askConfirm)
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        QueryBuilder2 builder = new QueryBuilder2();
        String msgs = String.Empty;

        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716970173));
        builder.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), recordId, String.Empty);

        builder.AddToBatch();
        if (builder.ExecuteBatch(out msgs) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716969965), recordId), msgs);
        }
    }

    void DeleteRecordFour(bool askConfirm, string recordId)
    {
        if (askConfirm)
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        QueryBuilder2 builder = new QueryBuilder2();
        String msgs = String.Empty;

        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716970417));
        builder.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), recordId, String.Empty);

        builder.AddToBatch();
        if (builder.ExecuteBatch(out msgs) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716969965), recordId), msgs);
        }
    }

    void DeleteRecordFive(bool askConfirm, string recordId)
    {
        if (askConfirm)
            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716630842), recordId), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

        QueryBuilder2 builder = new QueryBuilder2();
        String msgs = String.Empty;

        builder.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1716969525));
        builder.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), recordId, String.Empty);

        builder.AddToBatch();
        if (builder.ExecuteBatch(out msgs) != 0)
        {
            ErrorReporter2.ShowError(string.Format(StringTable.GetString2(-1716969965), recordId), msgs);
        }
    }
    #endregion

    #endregion

    #region "Search on Enter"
    /// <summary>
    /// Enter in the search box does the same as the search button, turning on the date range and
    /// reloading; other keys pass through unchanged.
    /// </summary>
    void SearchTextOne_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            useDateFilterOne = true;
            RefreshTabOne();
        }
    }

    void SearchTextTwo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            useDateFilterTwo = true;
            RefreshTabTwo();
        }
    }

    void SearchTextThree_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            useDateFilterThree = true;
            RefreshTabThree();
        }
    }

    void SearchTextFive_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            useDateFilterFive = true;
            RefreshTabFive();
        }
    }

    void SearchTextSix_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            useDateFilterSix = true;
            RefreshTabSix();
        }
    }
    #endregion

    #region "form is close"
    /// <summary>
    /// Disposes the component container when disposing is true and it is not null, then lets the
    /// base form release its controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    #endregion

    /// <summary>
    /// Builds the control tree. Tabs one to three nest a filled grid panel (grid plus a bottom
    /// footer) under a top filter panel; tab four has only a grid and footer; tabs five and six put
    /// grid, filter panel and footer straight on the page, and tab six's filter panel has no unit
    /// combo. Each fill-docked control is added to its parent before its top- or bottom-docked
    /// siblings, which in WinForms makes it dock last and take the remaining space, so keep that
    /// order when adding controls. The click, key, Load and Shown handlers are wired here, and
    /// every delete button starts hidden.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionOne = new DevExpress.XtraGrid.StyleFormatCondition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagedRecordsForm));
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionTwo = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionThree = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionFour = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionFive = new DevExpress.XtraGrid.StyleFormatCondition();
        DevExpress.XtraGrid.StyleFormatCondition styleFormatConditionSix = new DevExpress.XtraGrid.StyleFormatCondition();
        tabControl = new XtraTabControl();
        tabPageOne = new XtraTabPage();
        panelOne = new PanelControl();
        gridPanelOne = new PanelControl();
        gridOne = new GridControl();
        viewOne = new GridView();
        footerOne = new PanelControl();
        deleteButtonOne = new SimpleButton();
        pageLabelOne = new Label();
        closePanelOne = new Panel();
        closeButtonOne = new SimpleButton();
        nextButtonOne = new SimpleButton();
        previousButtonOne = new SimpleButton();
        filterPanelOne = new PanelControl();
        searchTextOne = new TextEdit();
        labelSearchOne = new Label();
        labelUnitOne = new Label();
        unitComboOne = new ComboBoxEdit();
        searchButtonOne = new SimpleButton();
        dateToOne = new DateEdit();
        dateFromOne = new DateEdit();
        labelToOne = new Label();
        labelFromOne = new Label();
        tabPageTwo = new XtraTabPage();
        panelTwo = new PanelControl();
        gridPanelTwo = new PanelControl();
        gridTwo = new GridControl();
        viewTwo = new GridView();
        footerTwo = new PanelControl();
        deleteButtonTwo = new SimpleButton();
        pageLabelTwo = new Label();
        closePanelTwo = new Panel();
        closeButtonTwo = new SimpleButton();
        nextButtonTwo = new SimpleButton();
        previousButtonTwo = new SimpleButton();
        filterPanelTwo = new PanelControl();
        searchTextTwo = new TextEdit();
        labelSearchTwo = new Label();
        labelUnitTwo = new Label();
        unitComboTwo = new ComboBoxEdit();
        searchButtonTwo = new SimpleButton();
        dateToTwo = new DateEdit();
        dateFromTwo = new DateEdit();
        labelToTwo = new Label();
        labelFromTwo = new Label();
        tabPageThree = new XtraTabPage();
        panelThree = new PanelControl();
        gridPanelThree = new PanelControl();
        gridThree = new GridControl();
        viewThree = new GridView();
        footerThree = new PanelControl();
        deleteButtonThree = new SimpleButton();
        pageLabelThree = new Label();
        closePanelThree = new Panel();
        closeButtonThree = new SimpleButton();
        nextButtonThree = new SimpleButton();
        previousButtonThree = new SimpleButton();
        filterPanelThree = new PanelControl();
        searchTextThree = new TextEdit();
        labelSearchThree = new Label();
        labelUnitThree = new Label();
        unitComboThree = new ComboBoxEdit();
        searchButtonThree = new SimpleButton();
        dateToThree = new DateEdit();
        dateFromThree = new DateEdit();
        labelToThree = new Label();
        labelFromThree = new Label();
        tabPageFour = new XtraTabPage();
        gridFour = new GridControl();
        viewFour = new GridView();
        footerFour = new PanelControl();
        deleteButtonFour = new SimpleButton();
        pageLabelFour = new Label();
        closePanelFour = new Panel();
        closeButtonFour = new SimpleButton();
        nextButtonFour = new SimpleButton();
        previousButtonFour = new SimpleButton();
        tabPageFive = new XtraTabPage();
        gridFive = new GridControl();
        viewFive = new GridView();
        filterPanelFive = new PanelControl();
        searchTextFive = new TextEdit();
        labelSearchFive = new Label();
        labelUnitFive = new Label();
        unitComboFive = new ComboBoxEdit();
        searchButtonFive = new SimpleButton();
        dateToFive = new DateEdit();
        dateFromFive = new DateEdit();
        labelToFive = new Label();
        labelFromFive = new Label();
        footerFive = new PanelControl();
        deleteButtonFive = new SimpleButton();
        pageLabelFive = new Label();
        closePanelFive = new Panel();
        closeButtonFive = new SimpleButton();
        nextButtonFive = new SimpleButton();
        previousButtonFive = new SimpleButton();
        tabPageSix = new XtraTabPage();
        gridSix = new GridControl();
        viewSix = new GridView();
        filterPanelSix = new PanelControl();
        searchTextSix = new TextEdit();
        labelSearchSix = new Label();
        searchButtonSix = new SimpleButton();
        dateToSix = new DateEdit();
        dateFromSix = new DateEdit();
        labelToSix = new Label();
        labelFromSix = new Label();
        footerSix = new PanelControl();
        deleteButtonSix = new SimpleButton();
        pageLabelSix = new Label();
        closePanelSix = new Panel();
        closeButtonSix = new SimpleButton();
        nextButtonSix = new SimpleButton();
        previousButtonSix = new SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
        tabControl.SuspendLayout();
        tabPageOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelOne)).BeginInit();
        panelOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridPanelOne)).BeginInit();
        gridPanelOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridOne)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewOne)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerOne)).BeginInit();
        footerOne.SuspendLayout();
        closePanelOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(filterPanelOne)).BeginInit();
        filterPanelOne.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(searchTextOne.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboOne.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToOne.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToOne.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromOne.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromOne.Properties)).BeginInit();
        tabPageTwo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelTwo)).BeginInit();
        panelTwo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridPanelTwo)).BeginInit();
        gridPanelTwo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridTwo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewTwo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerTwo)).BeginInit();
        footerTwo.SuspendLayout();
        closePanelTwo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(filterPanelTwo)).BeginInit();
        filterPanelTwo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(searchTextTwo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboTwo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToTwo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToTwo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromTwo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromTwo.Properties)).BeginInit();
        tabPageThree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelThree)).BeginInit();
        panelThree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridPanelThree)).BeginInit();
        gridPanelThree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridThree)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewThree)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerThree)).BeginInit();
        footerThree.SuspendLayout();
        closePanelThree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(filterPanelThree)).BeginInit();
        filterPanelThree.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(searchTextThree.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboThree.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToThree.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToThree.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromThree.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromThree.Properties)).BeginInit();
        tabPageFour.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridFour)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewFour)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerFour)).BeginInit();
        footerFour.SuspendLayout();
        closePanelFour.SuspendLayout();
        tabPageFive.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridFive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewFive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(filterPanelFive)).BeginInit();
        filterPanelFive.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(searchTextFive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboFive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToFive.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToFive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromFive.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromFive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerFive)).BeginInit();
        footerFive.SuspendLayout();
        closePanelFive.SuspendLayout();
        tabPageSix.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(gridSix)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewSix)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(filterPanelSix)).BeginInit();
        filterPanelSix.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(searchTextSix.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToSix.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateToSix.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromSix.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromSix.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(footerSix)).BeginInit();
        footerSix.SuspendLayout();
        closePanelSix.SuspendLayout();
        SuspendLayout();
        //
        // tabControl
        //
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(0, 0);
        tabControl.Name = StringTable.GetString2(-1716971010);
        tabControl.SelectedTabPage = tabPageOne;
        tabControl.Size = new Size(785, 403);
        tabControl.TabIndex = 2;
        tabControl.TabPages.AddRange(new XtraTabPage[] { tabPageOne, tabPageTwo, tabPageThree, tabPageFour, tabPageFive, tabPageSix });
        //
        // tabPageOne
        //
        tabPageOne.Controls.Add(panelOne);
        tabPageOne.Name = StringTable.GetString2(-1716971036);
        tabPageOne.Size = new Size(779, 375);
        tabPageOne.Text = StringTable.GetString2(-1716971055);
        panelOne.BorderStyle = BorderStyles.NoBorder;
        panelOne.Controls.Add(gridPanelOne);
        panelOne.Controls.Add(filterPanelOne);
        panelOne.Dock = DockStyle.Fill;
        panelOne.Location = new Point(0, 0);
        panelOne.Name = StringTable.GetString2(-1716739276);
        panelOne.Size = new Size(779, 375);
        panelOne.TabIndex = 1;
        gridPanelOne.BorderStyle = BorderStyles.NoBorder;
        gridPanelOne.Controls.Add(gridOne);
        gridPanelOne.Controls.Add(footerOne);
        gridPanelOne.Dock = DockStyle.Fill;
        gridPanelOne.Location = new Point(0, 76);
        gridPanelOne.Name = StringTable.GetString2(-1716739240);
        gridPanelOne.Size = new Size(779, 299);
        gridPanelOne.TabIndex = 6;
        gridOne.Dock = DockStyle.Fill;
        gridOne.Location = new Point(0, 0);
        gridOne.MainView = viewOne;
        gridOne.Name = StringTable.GetString2(-1716756042);
        gridOne.Size = new Size(779, 263);
        gridOne.TabIndex = 0;
        gridOne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewOne });
        viewOne.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionOne });
        viewOne.GridControl = gridOne;
        viewOne.Name = StringTable.GetString2(-1716971071);
        viewOne.OptionsView.ColumnAutoWidth = false;
        viewOne.OptionsView.ShowGroupPanel = false;
        footerOne.BorderStyle = BorderStyles.NoBorder;
        footerOne.Controls.Add(deleteButtonOne);
        footerOne.Controls.Add(pageLabelOne);
        footerOne.Controls.Add(closePanelOne);
        footerOne.Controls.Add(nextButtonOne);
        footerOne.Controls.Add(previousButtonOne);
        footerOne.Dock = DockStyle.Bottom;
        footerOne.Location = new Point(0, 263);
        footerOne.Name = StringTable.GetString2(-1716733059);
        footerOne.Size = new Size(779, 36);
        footerOne.TabIndex = 1;
        deleteButtonOne.Image = (Image)resources.GetObject(StringTable.GetString2(-1716755963));
        deleteButtonOne.Location = new Point(150, 6);
        deleteButtonOne.Name = StringTable.GetString2(-1716765294);
        deleteButtonOne.Size = new Size(84, 24);
        deleteButtonOne.TabIndex = 15;
        deleteButtonOne.Text = StringTable.GetString2(-1716739149);
        deleteButtonOne.Visible = false;
        deleteButtonOne.Click += new EventHandler(DeleteButtonOne_Click);
        pageLabelOne.Location = new Point(39, 10);
        pageLabelOne.Name = StringTable.GetString2(-1716740023);
        pageLabelOne.Size = new Size(72, 18);
        pageLabelOne.TabIndex = 11;
        pageLabelOne.Text = StringTable.GetString2(-1716740039);
        pageLabelOne.TextAlign = ContentAlignment.MiddleCenter;
        closePanelOne.Controls.Add(closeButtonOne);
        closePanelOne.Dock = DockStyle.Right;
        closePanelOne.Location = new Point(594, 0);
        closePanelOne.Name = StringTable.GetString2(-1716762223);
        closePanelOne.Size = new Size(185, 36);
        closePanelOne.TabIndex = 2;
        closeButtonOne.DialogResult = DialogResult.Cancel;
        closeButtonOne.Image = (Image)resources.GetObject(StringTable.GetString2(-1716754737));
        closeButtonOne.Location = new Point(93, 6);
        closeButtonOne.Name = StringTable.GetString2(-1716754758);
        closeButtonOne.Size = new Size(84, 24);
        closeButtonOne.TabIndex = 1;
        closeButtonOne.Text = StringTable.GetString2(-1716754773);
        closeButtonOne.Click += new EventHandler(CloseButtonOne_Click);
        nextButtonOne.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739160));
        nextButtonOne.Location = new Point(114, 6);
        nextButtonOne.Name = StringTable.GetString2(-1716739199);
        nextButtonOne.Size = new Size(30, 23);
        nextButtonOne.TabIndex = 1;
        nextButtonOne.TabStop = false;
        nextButtonOne.Click += new EventHandler(NextButtonOne_Click);
        previousButtonOne.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739216));
        previousButtonOne.Location = new Point(6, 6);
        previousButtonOne.Name = StringTable.GetString2(-1716739223);
        previousButtonOne.Size = new Size(30, 23);
        previousButtonOne.TabIndex = 0;
        previousButtonOne.TabStop = false;
        previousButtonOne.Click += new EventHandler(PreviousButtonOne_Click);
        filterPanelOne.BorderStyle = BorderStyles.NoBorder;
        filterPanelOne.Controls.Add(searchTextOne);
        filterPanelOne.Controls.Add(labelSearchOne);
        filterPanelOne.Controls.Add(labelUnitOne);
        filterPanelOne.Controls.Add(unitComboOne);
        filterPanelOne.Controls.Add(searchButtonOne);
        filterPanelOne.Controls.Add(dateToOne);
        filterPanelOne.Controls.Add(dateFromOne);
        filterPanelOne.Controls.Add(labelToOne);
        filterPanelOne.Controls.Add(labelFromOne);
        filterPanelOne.Dock = DockStyle.Top;
        filterPanelOne.Location = new Point(0, 0);
        filterPanelOne.Name = StringTable.GetString2(-1716773412);
        filterPanelOne.Size = new Size(779, 76);
        filterPanelOne.TabIndex = 0;
        searchTextOne.Location = new Point(269, 43);
        searchTextOne.Name = StringTable.GetString2(-1716739987);
        searchTextOne.Size = new Size(207, 20);
        searchTextOne.TabIndex = 7;
        searchTextOne.KeyDown += new KeyEventHandler(SearchTextOne_KeyDown);
        labelSearchOne.Location = new Point(181, 43);
        labelSearchOne.Name = StringTable.GetString2(-1716750243);
        labelSearchOne.Size = new Size(82, 18);
        labelSearchOne.TabIndex = 6;
        labelSearchOne.Text = StringTable.GetString2(-1716758451);
        labelSearchOne.TextAlign = ContentAlignment.MiddleLeft;
        labelUnitOne.Location = new Point(5, 43);
        labelUnitOne.Name = StringTable.GetString2(-1716750198);
        labelUnitOne.Size = new Size(49, 18);
        labelUnitOne.TabIndex = 4;
        labelUnitOne.Text = StringTable.GetString2(-1716971088);
        labelUnitOne.TextAlign = ContentAlignment.MiddleLeft;
        unitComboOne.Location = new Point(59, 43);
        unitComboOne.Name = StringTable.GetString2(-1716971102);
        unitComboOne.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        unitComboOne.Size = new Size(101, 20);
        unitComboOne.TabIndex = 5;
        searchButtonOne.Image = (Image)resources.GetObject(StringTable.GetString2(-1716739941));
        searchButtonOne.ImageLocation = ImageLocation.MiddleCenter;
        searchButtonOne.Location = new Point(487, 41);
        searchButtonOne.Name = StringTable.GetString2(-1716739977);
        searchButtonOne.Size = new Size(42, 24);
        searchButtonOne.TabIndex = 8;
        searchButtonOne.TabStop = false;
        searchButtonOne.Click += new EventHandler(SearchButtonOne_Click);
        dateToOne.EditValue = null;
        dateToOne.Location = new Point(234, 9);
        dateToOne.Name = StringTable.GetString2(-1716971118);
        dateToOne.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToOne.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToOne.Size = new Size(100, 20);
        dateToOne.TabIndex = 3;
        dateFromOne.EditValue = null;
        dateFromOne.Location = new Point(59, 9);
        dateFromOne.Name = StringTable.GetString2(-1716971122);
        dateFromOne.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromOne.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromOne.Size = new Size(100, 20);
        dateFromOne.TabIndex = 1;
        labelToOne.Location = new Point(181, 9);
        labelToOne.Name = StringTable.GetString2(-1716750159);
        labelToOne.Size = new Size(47, 18);
        labelToOne.TabIndex = 2;
        labelToOne.Text = StringTable.GetString2(-1716971141);
        labelToOne.TextAlign = ContentAlignment.MiddleLeft;
        labelFromOne.Location = new Point(5, 9);
        labelFromOne.Name = StringTable.GetString2(-1716971155);
        labelFromOne.Size = new Size(50, 18);
        labelFromOne.TabIndex = 0;
        labelFromOne.Text = StringTable.GetString2(-1716971181);
        labelFromOne.TextAlign = ContentAlignment.MiddleLeft;
        //
        // tabPageTwo
        //
        tabPageTwo.Controls.Add(panelTwo);
        tabPageTwo.Name = StringTable.GetString2(-1716971194);
        tabPageTwo.Size = new Size(779, 375);
        tabPageTwo.Text = StringTable.GetString2(-1716711111);
        panelTwo.BorderStyle = BorderStyles.NoBorder;
        panelTwo.Controls.Add(gridPanelTwo);
        panelTwo.Controls.Add(filterPanelTwo);
        panelTwo.Dock = DockStyle.Fill;
        panelTwo.Location = new Point(0, 0);
        panelTwo.Name = StringTable.GetString2(-1716971210);
        panelTwo.Size = new Size(779, 375);
        panelTwo.TabIndex = 1;
        gridPanelTwo.BorderStyle = BorderStyles.NoBorder;
        gridPanelTwo.Controls.Add(gridTwo);
        gridPanelTwo.Controls.Add(footerTwo);
        gridPanelTwo.Dock = DockStyle.Fill;
        gridPanelTwo.Location = new Point(0, 76);
        gridPanelTwo.Name = StringTable.GetString2(-1716971230);
        gridPanelTwo.Size = new Size(779, 299);
        gridPanelTwo.TabIndex = 6;
        gridTwo.Dock = DockStyle.Fill;
        gridTwo.Location = new Point(0, 0);
        gridTwo.MainView = viewTwo;
        gridTwo.Name = StringTable.GetString2(-1716722078);
        gridTwo.Size = new Size(779, 263);
        gridTwo.TabIndex = 0;
        gridTwo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewTwo });
        viewTwo.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionTwo });
        viewTwo.GridControl = gridTwo;
        viewTwo.Name = StringTable.GetString2(-1716971234);
        viewTwo.OptionsView.ColumnAutoWidth = false;
        viewTwo.OptionsView.ShowGroupPanel = false;
        footerTwo.BorderStyle = BorderStyles.NoBorder;
        footerTwo.Controls.Add(deleteButtonTwo);
        footerTwo.Controls.Add(pageLabelTwo);
        footerTwo.Controls.Add(closePanelTwo);
        footerTwo.Controls.Add(nextButtonTwo);
        footerTwo.Controls.Add(previousButtonTwo);
        footerTwo.Dock = DockStyle.Bottom;
        footerTwo.Location = new Point(0, 263);
        footerTwo.Name = StringTable.GetString2(-1716971252);
        footerTwo.Size = new Size(779, 36);
        footerTwo.TabIndex = 1;
        deleteButtonTwo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716971272));
        deleteButtonTwo.Location = new Point(150, 6);
        deleteButtonTwo.Name = StringTable.GetString2(-1716971310);
        deleteButtonTwo.Size = new Size(84, 24);
        deleteButtonTwo.TabIndex = 15;
        deleteButtonTwo.Text = StringTable.GetString2(-1716739149);
        deleteButtonTwo.Visible = false;
        deleteButtonTwo.Click += new EventHandler(DeleteButtonTwo_Click);
        pageLabelTwo.Location = new Point(39, 10);
        pageLabelTwo.Name = StringTable.GetString2(-1716971326);
        pageLabelTwo.Size = new Size(72, 18);
        pageLabelTwo.TabIndex = 11;
        pageLabelTwo.Text = StringTable.GetString2(-1716740039);
        pageLabelTwo.TextAlign = ContentAlignment.MiddleCenter;
        closePanelTwo.Controls.Add(closeButtonTwo);
        closePanelTwo.Dock = DockStyle.Right;
        closePanelTwo.Location = new Point(594, 0);
        closePanelTwo.Name = StringTable.GetString2(-1716762362);
        closePanelTwo.Size = new Size(185, 36);
        closePanelTwo.TabIndex = 2;
        closeButtonTwo.DialogResult = DialogResult.Cancel;
        closeButtonTwo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716971343));
        closeButtonTwo.Location = new Point(93, 6);
        closeButtonTwo.Name = StringTable.GetString2(-1716971349);
        closeButtonTwo.Size = new Size(84, 24);
        closeButtonTwo.TabIndex = 1;
        closeButtonTwo.Text = StringTable.GetString2(-1716754773);
        closeButtonTwo.Click += new EventHandler(CloseButtonTwo_Click);
        nextButtonTwo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716971365));
        nextButtonTwo.Location = new Point(114, 6);
        nextButtonTwo.Name = StringTable.GetString2(-1716971405);
        nextButtonTwo.Size = new Size(30, 23);
        nextButtonTwo.TabIndex = 1;
        nextButtonTwo.TabStop = false;
        nextButtonTwo.Click += new EventHandler(NextButtonTwo_Click);
        previousButtonTwo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716971423));
        previousButtonTwo.Location = new Point(6, 6);
        previousButtonTwo.Name = StringTable.GetString2(-1716971431);
        previousButtonTwo.Size = new Size(30, 23);
        previousButtonTwo.TabIndex = 0;
        previousButtonTwo.TabStop = false;
        previousButtonTwo.Click += new EventHandler(PreviousButtonTwo_Click);
        filterPanelTwo.BorderStyle = BorderStyles.NoBorder;
        filterPanelTwo.Controls.Add(searchTextTwo);
        filterPanelTwo.Controls.Add(labelSearchTwo);
        filterPanelTwo.Controls.Add(labelUnitTwo);
        filterPanelTwo.Controls.Add(unitComboTwo);
        filterPanelTwo.Controls.Add(searchButtonTwo);
        filterPanelTwo.Controls.Add(dateToTwo);
        filterPanelTwo.Controls.Add(dateFromTwo);
        filterPanelTwo.Controls.Add(labelToTwo);
        filterPanelTwo.Controls.Add(labelFromTwo);
        filterPanelTwo.Dock = DockStyle.Top;
        filterPanelTwo.Location = new Point(0, 0);
        filterPanelTwo.Name = StringTable.GetString2(-1716971465);
        filterPanelTwo.Size = new Size(779, 76);
        filterPanelTwo.TabIndex = 0;
        searchTextTwo.Location = new Point(269, 43);
        searchTextTwo.Name = StringTable.GetString2(-1716599157);
        searchTextTwo.Size = new Size(207, 20);
        searchTextTwo.TabIndex = 20;
        searchTextTwo.KeyDown += new KeyEventHandler(SearchTextTwo_KeyDown);
        labelSearchTwo.Location = new Point(181, 43);
        labelSearchTwo.Name = StringTable.GetString2(-1716748789);
        labelSearchTwo.Size = new Size(82, 18);
        labelSearchTwo.TabIndex = 19;
        labelSearchTwo.Text = StringTable.GetString2(-1716971485);
        labelSearchTwo.TextAlign = ContentAlignment.MiddleLeft;
        labelUnitTwo.Location = new Point(5, 43);
        labelUnitTwo.Name = StringTable.GetString2(-1716763739);
        labelUnitTwo.Size = new Size(49, 18);
        labelUnitTwo.TabIndex = 17;
        labelUnitTwo.Text = StringTable.GetString2(-1716971088);
        labelUnitTwo.TextAlign = ContentAlignment.MiddleLeft;
        unitComboTwo.Location = new Point(59, 43);
        unitComboTwo.Name = StringTable.GetString2(-1716971504);
        unitComboTwo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        unitComboTwo.Size = new Size(101, 20);
        unitComboTwo.TabIndex = 18;
        searchButtonTwo.Image = (Image)resources.GetObject(StringTable.GetString2(-1716971505));
        searchButtonTwo.ImageLocation = ImageLocation.MiddleCenter;
        searchButtonTwo.Location = new Point(487, 41);
        searchButtonTwo.Name = StringTable.GetString2(-1716970502);
        searchButtonTwo.Size = new Size(42, 24);
        searchButtonTwo.TabIndex = 16;
        searchButtonTwo.TabStop = false;
        searchButtonTwo.Click += new EventHandler(SearchButtonTwo_Click);
        dateToTwo.EditValue = null;
        dateToTwo.Location = new Point(234, 9);
        dateToTwo.Name = StringTable.GetString2(-1716970517);
        dateToTwo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToTwo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToTwo.Size = new Size(100, 20);
        dateToTwo.TabIndex = 3;
        dateFromTwo.EditValue = null;
        dateFromTwo.Location = new Point(59, 9);
        dateFromTwo.Name = StringTable.GetString2(-1716970554);
        dateFromTwo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromTwo.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromTwo.Size = new Size(100, 20);
        dateFromTwo.TabIndex = 2;
        labelToTwo.Location = new Point(181, 9);
        labelToTwo.Name = StringTable.GetString2(-1716750211);
        labelToTwo.Size = new Size(47, 18);
        labelToTwo.TabIndex = 1;
        labelToTwo.Text = StringTable.GetString2(-1716971141);
        labelToTwo.TextAlign = ContentAlignment.MiddleLeft;
        labelFromTwo.Location = new Point(5, 9);
        labelFromTwo.Name = StringTable.GetString2(-1716763804);
        labelFromTwo.Size = new Size(50, 18);
        labelFromTwo.TabIndex = 0;
        labelFromTwo.Text = StringTable.GetString2(-1716971181);
        labelFromTwo.TextAlign = ContentAlignment.MiddleLeft;
        //
        // tabPageThree
        //
        tabPageThree.Controls.Add(panelThree);
        tabPageThree.Name = StringTable.GetString2(-1716970574);
        tabPageThree.Size = new Size(779, 375);
        tabPageThree.Text = StringTable.GetString2(-1716744029);
        panelThree.BorderStyle = BorderStyles.NoBorder;
        panelThree.Controls.Add(gridPanelThree);
        panelThree.Controls.Add(filterPanelThree);
        panelThree.Dock = DockStyle.Fill;
        panelThree.Location = new Point(0, 0);
        panelThree.Name = StringTable.GetString2(-1716970577);
        panelThree.Size = new Size(779, 375);
        panelThree.TabIndex = 1;
        gridPanelThree.BorderStyle = BorderStyles.NoBorder;
        gridPanelThree.Controls.Add(gridThree);
        gridPanelThree.Controls.Add(footerThree);
        gridPanelThree.Dock = DockStyle.Fill;
        gridPanelThree.Location = new Point(0, 76);
        gridPanelThree.Name = StringTable.GetString2(-1716970598);
        gridPanelThree.Size = new Size(779, 299);
        gridPanelThree.TabIndex = 6;
        gridThree.Dock = DockStyle.Fill;
        gridThree.Location = new Point(0, 0);
        gridThree.MainView = viewThree;
        gridThree.Name = StringTable.GetString2(-1716970634);
        gridThree.Size = new Size(779, 263);
        gridThree.TabIndex = 0;
        gridThree.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewThree });
        viewThree.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionThree });
        viewThree.GridControl = gridThree;
        viewThree.Name = StringTable.GetString2(-1716970632);
        viewThree.OptionsView.ColumnAutoWidth = false;
        viewThree.OptionsView.ShowGroupPanel = false;
        footerThree.BorderStyle = BorderStyles.NoBorder;
        footerThree.Controls.Add(deleteButtonThree);
        footerThree.Controls.Add(pageLabelThree);
        footerThree.Controls.Add(closePanelThree);
        footerThree.Controls.Add(nextButtonThree);
        footerThree.Controls.Add(previousButtonThree);
        footerThree.Dock = DockStyle.Bottom;
        footerThree.Location = new Point(0, 263);
        footerThree.Name = StringTable.GetString2(-1716970666);
        footerThree.Size = new Size(779, 36);
        footerThree.TabIndex = 1;
        deleteButtonThree.Image = (Image)resources.GetObject(StringTable.GetString2(-1716970687));
        deleteButtonThree.Location = new Point(150, 6);
        deleteButtonThree.Name = StringTable.GetString2(-1716970693);
        deleteButtonThree.Size = new Size(84, 24);
        deleteButtonThree.TabIndex = 15;
        deleteButtonThree.Text = StringTable.GetString2(-1716739149);
        deleteButtonThree.Visible = false;
        deleteButtonThree.Click += new EventHandler(DeleteButtonThree_Click);
        pageLabelThree.Location = new Point(39, 10);
        pageLabelThree.Name = StringTable.GetString2(-1716970709);
        pageLabelThree.Size = new Size(72, 18);
        pageLabelThree.TabIndex = 11;
        pageLabelThree.Text = StringTable.GetString2(-1716740039);
        pageLabelThree.TextAlign = ContentAlignment.MiddleCenter;
        closePanelThree.Controls.Add(closeButtonThree);
        closePanelThree.Dock = DockStyle.Right;
        closePanelThree.Location = new Point(594, 0);
        closePanelThree.Name = StringTable.GetString2(-1716762359);
        closePanelThree.Size = new Size(185, 36);
        closePanelThree.TabIndex = 2;
        closeButtonThree.DialogResult = DialogResult.Cancel;
        closeButtonThree.Image = (Image)resources.GetObject(StringTable.GetString2(-1716970726));
        closeButtonThree.Location = new Point(93, 6);
        closeButtonThree.Name = StringTable.GetString2(-1716970764);
        closeButtonThree.Size = new Size(84, 24);
        closeButtonThree.TabIndex = 1;
        closeButtonThree.Text = StringTable.GetString2(-1716754773);
        closeButtonThree.Click += new EventHandler(CloseButtonThree_Click);
        nextButtonThree.Image = (Image)resources.GetObject(StringTable.GetString2(-1716970780));
        nextButtonThree.Location = new Point(114, 6);
        nextButtonThree.Name = StringTable.GetString2(-1716970788);
        nextButtonThree.Size = new Size(30, 23);
        nextButtonThree.TabIndex = 1;
        nextButtonThree.TabStop = false;
        nextButtonThree.Click += new EventHandler(NextButtonThree_Click);
        previousButtonThree.Image = (Image)resources.GetObject(StringTable.GetString2(-1716970806));
        previousButtonThree.Location = new Point(6, 6);
        previousButtonThree.Name = StringTable.GetString2(-1716970846);
        previousButtonThree.Size = new Size(30, 23);
        previousButtonThree.TabIndex = 0;
        previousButtonThree.TabStop = false;
        previousButtonThree.Click += new EventHandler(PreviousButtonThree_Click);
        filterPanelThree.BorderStyle = BorderStyles.NoBorder;
        filterPanelThree.Controls.Add(searchTextThree);
        filterPanelThree.Controls.Add(labelSearchThree);
        filterPanelThree.Controls.Add(labelUnitThree);
        filterPanelThree.Controls.Add(unitComboThree);
        filterPanelThree.Controls.Add(searchButtonThree);
        filterPanelThree.Controls.Add(dateToThree);
        filterPanelThree.Controls.Add(dateFromThree);
        filterPanelThree.Controls.Add(labelToThree);
        filterPanelThree.Controls.Add(labelFromThree);
        filterPanelThree.Dock = DockStyle.Top;
        filterPanelThree.Location = new Point(0, 0);
        filterPanelThree.Name = StringTable.GetString2(-1716970864);
        filterPanelThree.Size = new Size(779, 76);
        filterPanelThree.TabIndex = 0;
        searchTextThree.Location = new Point(269, 43);
        searchTextThree.Name = StringTable.GetString2(-1716594636);
        searchTextThree.Size = new Size(207, 20);
        searchTextThree.TabIndex = 24;
        searchTextThree.KeyDown += new KeyEventHandler(SearchTextThree_KeyDown);
        labelSearchThree.Location = new Point(181, 43);
        labelSearchThree.Name = StringTable.GetString2(-1716749886);
        labelSearchThree.Size = new Size(82, 18);
        labelSearchThree.TabIndex = 23;
        labelSearchThree.Text = StringTable.GetString2(-1716971485);
        labelSearchThree.TextAlign = ContentAlignment.MiddleLeft;
        labelUnitThree.Location = new Point(5, 43);
        labelUnitThree.Name = StringTable.GetString2(-1716749110);
        labelUnitThree.Size = new Size(49, 18);
        labelUnitThree.TabIndex = 21;
        labelUnitThree.Text = StringTable.GetString2(-1716971088);
        labelUnitThree.TextAlign = ContentAlignment.MiddleLeft;
        unitComboThree.Location = new Point(59, 43);
        unitComboThree.Name = StringTable.GetString2(-1716970869);
        unitComboThree.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        unitComboThree.Size = new Size(101, 20);
        unitComboThree.TabIndex = 22;
        searchButtonThree.Image = (Image)resources.GetObject(StringTable.GetString2(-1716970886));
        searchButtonThree.ImageLocation = ImageLocation.MiddleCenter;
        searchButtonThree.Location = new Point(487, 41);
        searchButtonThree.Name = StringTable.GetString2(-1716970923);
        searchButtonThree.Size = new Size(42, 24);
        searchButtonThree.TabIndex = 16;
        searchButtonThree.TabStop = false;
        searchButtonThree.Click += new EventHandler(SearchButtonThree_Click);
        dateToThree.EditValue = null;
        dateToThree.Location = new Point(234, 9);
        dateToThree.Name = StringTable.GetString2(-1716970938);
        dateToThree.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToThree.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToThree.Size = new Size(100, 20);
        dateToThree.TabIndex = 3;
        dateFromThree.EditValue = null;
        dateFromThree.Location = new Point(59, 9);
        dateFromThree.Name = StringTable.GetString2(-1716970959);
        dateFromThree.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromThree.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromThree.Size = new Size(100, 20);
        dateFromThree.TabIndex = 2;
        labelToThree.Location = new Point(181, 9);
        labelToThree.Name = StringTable.GetString2(-1716749247);
        labelToThree.Size = new Size(47, 18);
        labelToThree.TabIndex = 1;
        labelToThree.Text = StringTable.GetString2(-1716971141);
        labelToThree.TextAlign = ContentAlignment.MiddleLeft;
        labelFromThree.Location = new Point(5, 9);
        labelFromThree.Name = StringTable.GetString2(-1716750126);
        labelFromThree.Size = new Size(41, 18);
        labelFromThree.TabIndex = 0;
        labelFromThree.Text = StringTable.GetString2(-1716971181);
        labelFromThree.TextAlign = ContentAlignment.MiddleLeft;
        //
        // tabPageFour
        //
        tabPageFour.Controls.Add(gridFour);
        tabPageFour.Controls.Add(footerFour);
        tabPageFour.Name = StringTable.GetString2(-1716970963);
        tabPageFour.Size = new Size(779, 375);
        tabPageFour.Text = StringTable.GetString2(-1716970978);
        gridFour.Dock = DockStyle.Fill;
        gridFour.Location = new Point(0, 0);
        gridFour.MainView = viewFour;
        gridFour.Name = StringTable.GetString2(-1716971006);
        gridFour.Size = new Size(779, 339);
        gridFour.TabIndex = 1;
        gridFour.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewFour });
        viewFour.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionFour });
        viewFour.GridControl = gridFour;
        viewFour.Name = StringTable.GetString2(-1716951564);
        viewFour.OptionsView.ColumnAutoWidth = false;
        viewFour.OptionsView.ShowGroupPanel = false;
        footerFour.BorderStyle = BorderStyles.NoBorder;
        footerFour.Controls.Add(deleteButtonFour);
        footerFour.Controls.Add(pageLabelFour);
        footerFour.Controls.Add(closePanelFour);
        footerFour.Controls.Add(nextButtonFour);
        footerFour.Controls.Add(previousButtonFour);
        footerFour.Dock = DockStyle.Bottom;
        footerFour.Location = new Point(0, 339);
        footerFour.Name = StringTable.GetString2(-1716951584);
        footerFour.Size = new Size(779, 36);
        footerFour.TabIndex = 2;
        deleteButtonFour.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951589));
        deleteButtonFour.Location = new Point(150, 6);
        deleteButtonFour.Name = StringTable.GetString2(-1716951627);
        deleteButtonFour.Size = new Size(84, 24);
        deleteButtonFour.TabIndex = 15;
        deleteButtonFour.Text = StringTable.GetString2(-1716739149);
        deleteButtonFour.Visible = false;
        deleteButtonFour.Click += new EventHandler(DeleteButtonFour_Click);
        pageLabelFour.Location = new Point(39, 10);
        pageLabelFour.Name = StringTable.GetString2(-1716951643);
        pageLabelFour.Size = new Size(72, 18);
        pageLabelFour.TabIndex = 11;
        pageLabelFour.Text = StringTable.GetString2(-1716740039);
        pageLabelFour.TextAlign = ContentAlignment.MiddleCenter;
        closePanelFour.Controls.Add(closeButtonFour);
        closePanelFour.Dock = DockStyle.Right;
        closePanelFour.Location = new Point(594, 0);
        closePanelFour.Name = StringTable.GetString2(-1716723296);
        closePanelFour.Size = new Size(185, 36);
        closePanelFour.TabIndex = 2;
        closeButtonFour.DialogResult = DialogResult.Cancel;
        closeButtonFour.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951660));
        closeButtonFour.Location = new Point(93, 6);
        closeButtonFour.Name = StringTable.GetString2(-1716951666);
        closeButtonFour.Size = new Size(84, 24);
        closeButtonFour.TabIndex = 1;
        closeButtonFour.Text = StringTable.GetString2(-1716754773);
        closeButtonFour.Click += new EventHandler(CloseButtonFour_Click);
        nextButtonFour.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951682));
        nextButtonFour.Location = new Point(114, 6);
        nextButtonFour.Name = StringTable.GetString2(-1716951722);
        nextButtonFour.Size = new Size(30, 23);
        nextButtonFour.TabIndex = 1;
        nextButtonFour.TabStop = false;
        nextButtonFour.Click += new EventHandler(NextButtonFour_Click);
        previousButtonFour.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951740));
        previousButtonFour.Location = new Point(6, 6);
        previousButtonFour.Name = StringTable.GetString2(-1716951748);
        previousButtonFour.Size = new Size(30, 23);
        previousButtonFour.TabIndex = 0;
        previousButtonFour.TabStop = false;
        previousButtonFour.Click += new EventHandler(PreviousButtonFour_Click);
        //
        // tabPageFive
        //
        tabPageFive.Controls.Add(gridFive);
        tabPageFive.Controls.Add(filterPanelFive);
        tabPageFive.Controls.Add(footerFive);
        tabPageFive.Name = StringTable.GetString2(-1716951766);
        tabPageFive.Size = new Size(779, 375);
        tabPageFive.Text = StringTable.GetString2(-1716951782);
        gridFive.Dock = DockStyle.Fill;
        gridFive.Location = new Point(0, 75);
        gridFive.MainView = viewFive;
        gridFive.Name = StringTable.GetString2(-1716951795);
        gridFive.Size = new Size(779, 264);
        gridFive.TabIndex = 2;
        gridFive.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewFive });
        viewFive.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionFive });
        viewFive.GridControl = gridFive;
        viewFive.Name = StringTable.GetString2(-1716951809);
        viewFive.OptionsView.ColumnAutoWidth = false;
        viewFive.OptionsView.ShowGroupPanel = false;
        filterPanelFive.BorderStyle = BorderStyles.NoBorder;
        filterPanelFive.Controls.Add(searchTextFive);
        filterPanelFive.Controls.Add(labelSearchFive);
        filterPanelFive.Controls.Add(labelUnitFive);
        filterPanelFive.Controls.Add(unitComboFive);
        filterPanelFive.Controls.Add(searchButtonFive);
        filterPanelFive.Controls.Add(dateToFive);
        filterPanelFive.Controls.Add(dateFromFive);
        filterPanelFive.Controls.Add(labelToFive);
        filterPanelFive.Controls.Add(labelFromFive);
        filterPanelFive.Dock = DockStyle.Top;
        filterPanelFive.Location = new Point(0, 0);
        filterPanelFive.Name = StringTable.GetString2(-1716951829);
        filterPanelFive.Size = new Size(779, 75);
        filterPanelFive.TabIndex = 4;
        searchTextFive.Location = new Point(269, 43);
        searchTextFive.Name = StringTable.GetString2(-1716951866);
        searchTextFive.Size = new Size(207, 20);
        searchTextFive.TabIndex = 20;
        searchTextFive.KeyDown += new KeyEventHandler(SearchTextFive_KeyDown);
        labelSearchFive.Location = new Point(181, 43);
        labelSearchFive.Name = StringTable.GetString2(-1716749964);
        labelSearchFive.Size = new Size(82, 18);
        labelSearchFive.TabIndex = 19;
        labelSearchFive.Text = StringTable.GetString2(-1716971485);
        labelSearchFive.TextAlign = ContentAlignment.MiddleLeft;
        labelUnitFive.Location = new Point(5, 43);
        labelUnitFive.Name = StringTable.GetString2(-1716749992);
        labelUnitFive.Size = new Size(49, 18);
        labelUnitFive.TabIndex = 17;
        labelUnitFive.Text = StringTable.GetString2(-1716971088);
        labelUnitFive.TextAlign = ContentAlignment.MiddleLeft;
        unitComboFive.Location = new Point(59, 43);
        unitComboFive.Name = StringTable.GetString2(-1716951884);
        unitComboFive.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        unitComboFive.Size = new Size(101, 20);
        unitComboFive.TabIndex = 18;
        searchButtonFive.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951901));
        searchButtonFive.ImageLocation = ImageLocation.MiddleCenter;
        searchButtonFive.Location = new Point(487, 41);
        searchButtonFive.Name = StringTable.GetString2(-1716951906);
        searchButtonFive.Size = new Size(42, 24);
        searchButtonFive.TabIndex = 16;
        searchButtonFive.TabStop = false;
        searchButtonFive.Click += new EventHandler(SearchButtonFive_Click);
        dateToFive.EditValue = null;
        dateToFive.Location = new Point(234, 9);
        dateToFive.Name = StringTable.GetString2(-1716951921);
        dateToFive.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToFive.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToFive.Size = new Size(100, 20);
        dateToFive.TabIndex = 3;
        dateFromFive.EditValue = null;
        dateFromFive.Location = new Point(59, 9);
        dateFromFive.Name = StringTable.GetString2(-1716951942);
        dateFromFive.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromFive.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromFive.Size = new Size(100, 20);
        dateFromFive.TabIndex = 2;
        labelToFive.Location = new Point(181, 9);
        labelToFive.Name = StringTable.GetString2(-1716750063);
        labelToFive.Size = new Size(47, 18);
        labelToFive.TabIndex = 1;
        labelToFive.Text = StringTable.GetString2(-1716971141);
        labelToFive.TextAlign = ContentAlignment.MiddleLeft;
        labelFromFive.Location = new Point(5, 9);
        labelFromFive.Name = StringTable.GetString2(-1716749025);
        labelFromFive.Size = new Size(50, 18);
        labelFromFive.TabIndex = 0;
        labelFromFive.Text = StringTable.GetString2(-1716971181);
        labelFromFive.TextAlign = ContentAlignment.MiddleLeft;
        footerFive.BorderStyle = BorderStyles.NoBorder;
        footerFive.Controls.Add(deleteButtonFive);
        footerFive.Controls.Add(pageLabelFive);
        footerFive.Controls.Add(closePanelFive);
        footerFive.Controls.Add(nextButtonFive);
        footerFive.Controls.Add(previousButtonFive);
        footerFive.Dock = DockStyle.Bottom;
        footerFive.Location = new Point(0, 339);
        footerFive.Name = StringTable.GetString2(-1716951978);
        footerFive.Size = new Size(779, 36);
        footerFive.TabIndex = 3;
        deleteButtonFive.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951999));
        deleteButtonFive.Location = new Point(150, 6);
        deleteButtonFive.Name = StringTable.GetString2(-1716952005);
        deleteButtonFive.Size = new Size(84, 24);
        deleteButtonFive.TabIndex = 15;
        deleteButtonFive.Text = StringTable.GetString2(-1716739149);
        deleteButtonFive.Visible = false;
        deleteButtonFive.Click += new EventHandler(DeleteButtonFive_Click);
        pageLabelFive.Location = new Point(39, 10);
        pageLabelFive.Name = StringTable.GetString2(-1716952021);
        pageLabelFive.Size = new Size(72, 18);
        pageLabelFive.TabIndex = 11;
        pageLabelFive.Text = StringTable.GetString2(-1716740039);
        pageLabelFive.TextAlign = ContentAlignment.MiddleCenter;
        closePanelFive.Controls.Add(closeButtonFive);
        closePanelFive.Dock = DockStyle.Right;
        closePanelFive.Location = new Point(594, 0);
        closePanelFive.Name = StringTable.GetString2(-1716723309);
        closePanelFive.Size = new Size(185, 36);
        closePanelFive.TabIndex = 2;
        closeButtonFive.DialogResult = DialogResult.Cancel;
        closeButtonFive.Image = (Image)resources.GetObject(StringTable.GetString2(-1716952038));
        closeButtonFive.Location = new Point(93, 6);
        closeButtonFive.Name = StringTable.GetString2(-1716951052);
        closeButtonFive.Size = new Size(84, 24);
        closeButtonFive.TabIndex = 1;
        closeButtonFive.Text = StringTable.GetString2(-1716754773);
        closeButtonFive.Click += new EventHandler(CloseButtonFive_Click);
        nextButtonFive.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951068));
        nextButtonFive.Location = new Point(114, 6);
        nextButtonFive.Name = StringTable.GetString2(-1716951076);
        nextButtonFive.Size = new Size(30, 23);
        nextButtonFive.TabIndex = 1;
        nextButtonFive.TabStop = false;
        nextButtonFive.Click += new EventHandler(NextButtonFive_Click);
        previousButtonFive.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951094));
        previousButtonFive.Location = new Point(6, 6);
        previousButtonFive.Name = StringTable.GetString2(-1716951134);
        previousButtonFive.Size = new Size(30, 23);
        previousButtonFive.TabIndex = 0;
        previousButtonFive.TabStop = false;
        previousButtonFive.Click += new EventHandler(PreviousButtonFive_Click);
        //
        // tabPageSix
        //
        tabPageSix.Controls.Add(gridSix);
        tabPageSix.Controls.Add(filterPanelSix);
        tabPageSix.Controls.Add(footerSix);
        tabPageSix.Name = StringTable.GetString2(-1716951152);
        tabPageSix.Size = new Size(779, 375);
        tabPageSix.Text = StringTable.GetString2(-1716765349);
        gridSix.Dock = DockStyle.Fill;
        gridSix.Location = new Point(0, 83);
        gridSix.MainView = viewSix;
        gridSix.Name = StringTable.GetString2(-1716951167);
        gridSix.Size = new Size(779, 256);
        gridSix.TabIndex = 2;
        gridSix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSix });
        viewSix.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] { styleFormatConditionSix });
        viewSix.GridControl = gridSix;
        viewSix.Name = StringTable.GetString2(-1716951181);
        viewSix.OptionsView.ColumnAutoWidth = false;
        viewSix.OptionsView.ShowGroupPanel = false;
        filterPanelSix.BorderStyle = BorderStyles.NoBorder;
        filterPanelSix.Controls.Add(searchTextSix);
        filterPanelSix.Controls.Add(labelSearchSix);
        filterPanelSix.Controls.Add(searchButtonSix);
        filterPanelSix.Controls.Add(dateToSix);
        filterPanelSix.Controls.Add(dateFromSix);
        filterPanelSix.Controls.Add(labelToSix);
        filterPanelSix.Controls.Add(labelFromSix);
        filterPanelSix.Dock = DockStyle.Top;
        filterPanelSix.Location = new Point(0, 0);
        filterPanelSix.Name = StringTable.GetString2(-1716951200);
        filterPanelSix.Size = new Size(779, 83);
        filterPanelSix.TabIndex = 5;
        searchTextSix.Location = new Point(93, 46);
        searchTextSix.Name = StringTable.GetString2(-1716951205);
        searchTextSix.Size = new Size(218, 20);
        searchTextSix.TabIndex = 22;
        searchTextSix.KeyDown += new KeyEventHandler(SearchTextSix_KeyDown);
        labelSearchSix.Location = new Point(5, 46);
        labelSearchSix.Name = StringTable.GetString2(-1716748745);
        labelSearchSix.Size = new Size(82, 18);
        labelSearchSix.TabIndex = 21;
        labelSearchSix.Text = StringTable.GetString2(-1716971485);
        labelSearchSix.TextAlign = ContentAlignment.MiddleLeft;
        searchButtonSix.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951223));
        searchButtonSix.ImageLocation = ImageLocation.MiddleCenter;
        searchButtonSix.Location = new Point(326, 42);
        searchButtonSix.Name = StringTable.GetString2(-1716951260);
        searchButtonSix.Size = new Size(42, 24);
        searchButtonSix.TabIndex = 16;
        searchButtonSix.TabStop = false;
        searchButtonSix.Click += new EventHandler(SearchButtonSix_Click);
        dateToSix.EditValue = null;
        dateToSix.Location = new Point(268, 9);
        dateToSix.Name = StringTable.GetString2(-1716951275);
        dateToSix.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateToSix.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateToSix.Size = new Size(100, 20);
        dateToSix.TabIndex = 3;
        dateFromSix.EditValue = null;
        dateFromSix.Location = new Point(93, 9);
        dateFromSix.Name = StringTable.GetString2(-1716951296);
        dateFromSix.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        dateFromSix.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        dateFromSix.Size = new Size(100, 20);
        dateFromSix.TabIndex = 2;
        labelToSix.Location = new Point(215, 9);
        labelToSix.Name = StringTable.GetString2(-1716762833);
        labelToSix.Size = new Size(47, 18);
        labelToSix.TabIndex = 1;
        labelToSix.Text = StringTable.GetString2(-1716971141);
        labelToSix.TextAlign = ContentAlignment.MiddleLeft;
        labelFromSix.Location = new Point(39, 9);
        labelFromSix.Name = StringTable.GetString2(-1716762911);
        labelFromSix.Size = new Size(50, 18);
        labelFromSix.TabIndex = 0;
        labelFromSix.Text = StringTable.GetString2(-1716971181);
        labelFromSix.TextAlign = ContentAlignment.MiddleLeft;
        footerSix.BorderStyle = BorderStyles.NoBorder;
        footerSix.Controls.Add(deleteButtonSix);
        footerSix.Controls.Add(pageLabelSix);
        footerSix.Controls.Add(closePanelSix);
        footerSix.Controls.Add(nextButtonSix);
        footerSix.Controls.Add(previousButtonSix);
        footerSix.Dock = DockStyle.Bottom;
        footerSix.Location = new Point(0, 339);
        footerSix.Name = StringTable.GetString2(-1716951300);
        footerSix.Size = new Size(779, 36);
        footerSix.TabIndex = 3;
        deleteButtonSix.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951337));
        deleteButtonSix.Location = new Point(150, 6);
        deleteButtonSix.Name = StringTable.GetString2(-1716951359);
        deleteButtonSix.Size = new Size(84, 24);
        deleteButtonSix.TabIndex = 15;
        deleteButtonSix.Text = StringTable.GetString2(-1716739149);
        deleteButtonSix.Visible = false;
        pageLabelSix.Location = new Point(39, 10);
        pageLabelSix.Name = StringTable.GetString2(-1716951375);
        pageLabelSix.Size = new Size(72, 18);
        pageLabelSix.TabIndex = 11;
        pageLabelSix.Text = StringTable.GetString2(-1716740039);
        pageLabelSix.TextAlign = ContentAlignment.MiddleCenter;
        closePanelSix.Controls.Add(closeButtonSix);
        closePanelSix.Dock = DockStyle.Right;
        closePanelSix.Location = new Point(594, 0);
        closePanelSix.Name = StringTable.GetString2(-1716723322);
        closePanelSix.Size = new Size(185, 36);
        closePanelSix.TabIndex = 2;
        closeButtonSix.DialogResult = DialogResult.Cancel;
        closeButtonSix.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951392));
        closeButtonSix.Location = new Point(93, 6);
        closeButtonSix.Name = StringTable.GetString2(-1716951398);
        closeButtonSix.Size = new Size(84, 24);
        closeButtonSix.TabIndex = 1;
        closeButtonSix.Text = StringTable.GetString2(-1716754773);
        closeButtonSix.Click += new EventHandler(CloseButtonSix_Click);
        nextButtonSix.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951414));
        nextButtonSix.Location = new Point(114, 6);
        nextButtonSix.Name = StringTable.GetString2(-1716951454);
        nextButtonSix.Size = new Size(30, 23);
        nextButtonSix.TabIndex = 1;
        nextButtonSix.TabStop = false;
        nextButtonSix.Click += new EventHandler(NextButtonSix_Click);
        previousButtonSix.Image = (Image)resources.GetObject(StringTable.GetString2(-1716951472));
        previousButtonSix.Location = new Point(6, 6);
        previousButtonSix.Name = StringTable.GetString2(-1716951480);
        previousButtonSix.Size = new Size(30, 23);
        previousButtonSix.TabIndex = 0;
        previousButtonSix.TabStop = false;
        previousButtonSix.Click += new EventHandler(PreviousButtonSix_Click);
        //
        // PagedRecordsForm
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(785, 403);
        Controls.Add(tabControl);
        Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        MinimizeBox = false;
        MinimumSize = new Size(801, 441);
        Name = StringTable.GetString2(-1716951514);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.GetString2(-1716951536);
        Load += new EventHandler(Form_Load);
        Shown += new EventHandler(Form_Shown);
        ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
        tabControl.ResumeLayout(false);
        tabPageOne.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelOne)).EndInit();
        panelOne.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridPanelOne)).EndInit();
        gridPanelOne.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridOne)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewOne)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerOne)).EndInit();
        footerOne.ResumeLayout(false);
        closePanelOne.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(filterPanelOne)).EndInit();
        filterPanelOne.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(searchTextOne.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboOne.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToOne.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToOne.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromOne.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromOne.Properties)).EndInit();
        tabPageTwo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelTwo)).EndInit();
        panelTwo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridPanelTwo)).EndInit();
        gridPanelTwo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridTwo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewTwo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerTwo)).EndInit();
        footerTwo.ResumeLayout(false);
        closePanelTwo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(filterPanelTwo)).EndInit();
        filterPanelTwo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(searchTextTwo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboTwo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToTwo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToTwo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromTwo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromTwo.Properties)).EndInit();
        tabPageThree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelThree)).EndInit();
        panelThree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridPanelThree)).EndInit();
        gridPanelThree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridThree)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewThree)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerThree)).EndInit();
        footerThree.ResumeLayout(false);
        closePanelThree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(filterPanelThree)).EndInit();
        filterPanelThree.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(searchTextThree.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboThree.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToThree.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToThree.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromThree.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromThree.Properties)).EndInit();
        tabPageFour.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridFour)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewFour)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerFour)).EndInit();
        footerFour.ResumeLayout(false);
        closePanelFour.ResumeLayout(false);
        tabPageFive.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridFive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewFive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(filterPanelFive)).EndInit();
        filterPanelFive.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(searchTextFive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(unitComboFive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToFive.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToFive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromFive.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromFive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerFive)).EndInit();
        footerFive.ResumeLayout(false);
        closePanelFive.ResumeLayout(false);
        tabPageSix.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(gridSix)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(viewSix)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(filterPanelSix)).EndInit();
        filterPanelSix.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(searchTextSix.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToSix.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateToSix.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromSix.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateFromSix.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(footerSix)).EndInit();
        footerSix.ResumeLayout(false);
        closePanelSix.ResumeLayout(false);
        ResumeLayout(false);
    }
}

/*
 * Shows one of two record kinds, chosen by the constructor argument, as a paged, sortable and
 * filterable grid, and opens the add, edit and delete actions for it. Load builds the grid columns
 * and filter controls, then Locdulieu runs two queries built from the same fragments and
 * parameters. The first query gives the total row count, which sets the page count and the paging
 * buttons. The second fetches the current page. The buttons, the grid's right-click menu and the
 * function keys all go through Them, Sua and Xoa, which check access through dongbo before opening
 * DocumentEntryForm or running a delete batch. A dropdown menu sets a flag on every selected row.
 * sotrang, the zero-based current page, and isLoaded are shared between all the handlers.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using iResLib;

public sealed class RecordListForm10 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// The kind is kept in phanloai. isLoaded starts false so that Locdulieu ignores the
    /// value-changed events raised while Load and KhoiTaoLuoi fill the controls.
    /// </summary>
    public RecordListForm10(string Phanloai)
    {
        InitializeComponent();
        isLoaded = false;
        ketnoi = new PostgresAccess(SharedState.CurrentSession);
        dkct = new LookupBinder();
        phanloai = Phanloai;
        dongbo = new Bootstrapper();
        ptt = new PriceCalculator2(SharedState.CurrentSession);
    }
    #region KHẢI BÁO BIẾN TOÀN CỤC

    /// <summary>
    /// A query fragment placed inside both the count query and the data query. Load sets it from
    /// the kind, and it stays empty for any other kind.
    /// </summary>
    string ctgt = String.Empty;
    /// <summary>
    /// Compared with FormKinds.aamf and FormKinds.aamg throughout. Any other value gets no
    /// kind-specific columns, type filter, caption or add/edit/delete action.
    /// </summary>
    string phanloai = String.Empty;
    /// <summary>
    /// Table name used by the flag update in item0_ItemClick and by the second delete in Xoa.
    /// </summary>
    string ma = StringTable.GetString2(-1716759064);
    /// <summary>
    /// Table name whose rows Xoa deletes first, matched on a different key column than the one used
    /// for ma.
    /// </summary>
    string mathu = StringTable.GetString2(-1716759103);
    private PostgresAccess ketpk,ketnoi,dataServer;
    /// <summary>
    /// ctt holds the page count from the last Locdulieu. sotrang is the zero-based page index:
    /// back/next step it, the day and date filters reset it to 0, and Locdulieu resets it to 0 when
    /// it points past the last page.
    /// </summary>
    private long ctt, sotrang;
    /// <summary>
    /// Set true part-way through Load. Until then Locdulieu returns at once.
    /// </summary>
    private bool isLoaded;        
    Bootstrapper dongbo;
    LookupBinder dkct;
    SqlSession copyRight = new SqlSession();
    DiagnosticChecker xl = new DiagnosticChecker(SharedState.CurrentSession);
    /// <summary>
    /// Written by setAccessBtn with the first selected row handle.
    /// </summary>
    int selectedRow = -1;
    
    PriceCalculator2 ptt;
    /// <summary>
    /// pmphieu is the grid's right-click menu, and its actions go to pmphieu_hhy. pmgridview is
    /// built in insertMenuChild.
    /// </summary>
    MenuManager pmphieu, pmgridview;
    /// <summary>
    /// Host the two flag items that btnDropdown shows.
    /// </summary>
    BarManager barManager1 = new BarManager();
    PopupMenu popupMenu1 = new PopupMenu();
    #endregion
    /// <summary>
    /// KhoiTaoLuoi runs while isLoaded is still false, so the sort, day and date values it sets
    /// start no queries. Setting checkNo afterwards raises its handler, which unchecks checkYes and
    /// reloads. The Locdulieu call further down runs after ctgt and the type list have been set.
    /// </summary>
    private void RecordListForm10_Load(object sender, EventArgs e)
    {
        KhoiTaoLuoi();
        insertMenuChild();
        isLoaded = true;
        checkNo.Checked = true;            
        // A blank entry followed by the two variant texts. In Locdulieu a blank or any other text
        // selects the branch that covers both variants.
        cbphieuthuchi.Properties.Items.Clear();
        cbphieuthuchi.Properties.Items.Add(string.Empty);
        cbphieuthuchi.Properties.Items.Add(StringTable.GetString2(-1716757582));
        cbphieuthuchi.Properties.Items.Add(StringTable.GetString2(-1716757594));
        // The kind picks the query fragment and the window caption.
        if (phanloai.Equals(FormKinds.aamf))
        {
            ctgt = StringTable.GetString2(-1716759487);
            Text = StringTable.GetString2(-1716757590);
        }
        else if (phanloai.Equals(FormKinds.aamg))
        {
            ctgt = StringTable.GetString2(-1716758612);
            Text = StringTable.GetString2(-1716757621);
        }
        Locdulieu();
        btnInPK.Visible = false;

        // doi voi banle
        if (Settings2.aiom == Settings2.AppMode.Retail)
        {
            // In Retail mode the dropdown with the flag menu is hidden. Otherwise the helper
            // decides whether it is visible.
            btnDropdown.Visible = false;
        }
        else
        {
            createMenuIn();
        }
        
        // The same style helper is applied to the bottom panel and to each button.
        BeepPlayer.ApplyStyle(panelControl4);
        BeepPlayer.ApplyStyle(btnThem);
        BeepPlayer.ApplyStyle(btnSua);
        BeepPlayer.ApplyStyle(btnXoa);
        BeepPlayer.ApplyStyle(btnExit);
        BeepPlayer.ApplyStyle(btnBack);
        BeepPlayer.ApplyStyle(btnNext);
        BeepPlayer.ApplyStyle(btnInPK);            
        BeepPlayer.ApplyStyle(btnDropdown);
    }

    /// <summary>
    /// Two bar items share item0_ItemClick, and the handler tells them apart only by Hint. If
    /// either Hint string is changed here, the comparison in item0_ItemClick has to change with it.
    /// </summary>
    private void insertMenuChild()
    {
        pmgridview = new MenuManager(this);
        pmgridview.BuildStandardMenu(true, true, true, false, false);
        // Associate the BarManager with a Form (in this case - the current form)
        barManager1.Form = this;
        popupMenu1.Manager = barManager1;
     
        BarButtonItem item0 = new BarButtonItem();
        item0.Caption = StringTable.GetString2(-1716757654);
        item0.Id = 0;
        item0.Hint = StringTable.GetString2(-1716777903);
        item0.Glyph = iResLib.Properties.Resources.checkbox_yes;
        item0.ItemClick += item0_ItemClick;
        popupMenu1.ItemLinks.Add(item0);
        barManager1.Items.Add(item0);

        BarButtonItem item1 = new BarButtonItem();
        item1.Caption = StringTable.GetString2(-1716757705);
        item1.Id = 1;
        item1.Hint = StringTable.GetString2(-1716766739);
        item1.Glyph = iResLib.Properties.Resources.checkbox_no;
        item1.ItemClick += item0_ItemClick;
        popupMenu1.ItemLinks.Add(item1);
        barManager1.Items.Add(item1);

        // showMenuIn opens this popup when the button is clicked.
        btnDropdown.DropDownControl = popupMenu1;
    }

    /// <summary>
    /// Works through every selected row handle. For each one it reads the key column and builds a
    /// single-statement batch that updates table ma where the key equals that value, setting the
    /// flag column true for item0's hint or false for item1's. A result of 0 reloads the grid. Any
    /// other result shows the key and message, and the loop moves on. Example: with three rows
    /// selected where the second fails, rows one and three are updated, one error box appears, and
    /// the grid reloads twice.
    /// </summary>
    void item0_ItemClick(object sender, ItemClickEventArgs e)
    {
        int[] KeyFieldValue = gridView1.GetSelectedRows();
        string[] pac001 = new string[gridView1.GetSelectedRows().Length];
        for (int i = 0; i < pac001.Length; i++)
        {
            pac001[i] = gridView1.GetRowCellValue(KeyFieldValue[i], StringTable.GetString2(-1716773040)).ToString();
            QueryBuilder2 iData = new QueryBuilder2();
            iData.BeginStatement(QueryBuilder2.QueryMode.Update, ma);
            if (e.Item.Hint == StringTable.GetString2(-1716777903))
                iData.AddValue(StringTable.GetString2(-1716757742), true);
            else if (e.Item.Hint == StringTable.GetString2(-1716766739))
                iData.AddValue(StringTable.GetString2(-1716757742), false);
            iData.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), pac001[i], string.Empty);
            iData.AddToBatch();
            string msg = String.Empty;
            int exe = iData.ExecuteBatch(out msg);
            iData = null;
            if (exe == 0)
            {                   
                Locdulieu();
            }
            else
            {
                MessageBox.Show(pac001[i] + Environment.NewLine + msg, AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    private void createMenuIn()
    {
        // Visibility of the dropdown is left entirely to the shared helper.
        DataValidationHelpers.SetDropDownVisibility(btnDropdown);
    }

    /// <summary>
    /// Turns the sort combo caption into the column name that Locdulieu places in the data query's
    /// sort clause, so only these fixed names reach the SQL. The third caption depends on the kind,
    /// matching the third entry KhoiTaoLuoi adds for that kind. Any caption not matched, including
    /// an empty one, falls back to the key column. The default caption set in KhoiTaoLuoi maps to
    /// the second branch.
    /// </summary>
    private string GetSortColumn(string caption)
    {
        string column = string.Empty;
        string thirdCaption = phanloai.Equals(FormKinds.aamf) ? StringTable.GetString2(-1716757759) : StringTable.GetString2(-1716757798);
        if (caption == StringTable.GetString2(-1716756053))
            column = StringTable.GetString2(-1716773040);
        else if (caption == StringTable.GetString2(-1716756087))
            column = StringTable.GetString2(-1716777468);
        else if (caption == thirdCaption)
            column = StringTable.GetString2(-1716760423);
        else if (caption == StringTable.GetString2(-1716776758))
            column = StringTable.GetString2(-1716776758);
        else if (caption == StringTable.GetString2(-1716753098))
            column = StringTable.GetString2(-1716777607);
        else if (caption == StringTable.GetString2(-1716756119))
            column = StringTable.GetString2(-1716757764);
        else
            column = StringTable.GetString2(-1716773040);
        return column;
    }

    /// <summary>
    /// Builds the context menu, grid columns, sort list, day list and default date range. The field
    /// names must match columns returned by the data query, except one column that Locdulieu adds
    /// and fills itself.
    /// </summary>
    private void KhoiTaoLuoi()
    {
        pmphieu = new MenuManager(this);
        pmphieu.SetPopupOptions(true, true);
        pmphieu.BuildStandardMenu(true, true, true, false, false);
        // Menu actions come back as a value that pmphieu_hhy compares.
        pmphieu.AddActionHandler(new MenuManager.MenuActionHandler(pmphieu_hhy));

        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756053), StringTable.GetString2(-1716773040), StringTable.GetString2(-1716773040), 120, false, string.Empty, true, 0);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756087), StringTable.GetString2(-1716777468), StringTable.GetString2(-1716777468), 120, false, StringTable.GetString2(-1716767683), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757834), StringTable.GetString2(-1716757830), StringTable.GetString2(-1716757830), 70, false, string.Empty, true, 1);
        if (phanloai.Equals(FormKinds.aamf))
        {
            BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757844), StringTable.GetString2(-1716760423), StringTable.GetString2(-1716760423), 70, false, string.Empty, true, 1);
        }
        else if (phanloai.Equals(FormKinds.aamg))
        {
            BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757858), StringTable.GetString2(-1716760423), StringTable.GetString2(-1716760423), 70, false, string.Empty, true, 1);
        }
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716776758), StringTable.GetString2(-1716776758), StringTable.GetString2(-1716776758), 150, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716756119), StringTable.GetString2(-1716778506), StringTable.GetString2(-1716778506), 200, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716753098), StringTable.GetString2(-1716777607), StringTable.GetString2(-1716777607), 70, false, string.Empty, true, 1);
        // Its display format is a table string followed by Settings2.DecimalPlaces.
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716760397), StringTable.GetString2(-1716760397), StringTable.GetString2(-1716760397), 100, false, StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString(), true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757873), StringTable.GetString2(-1716757889), StringTable.GetString2(-1716757889), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757917), StringTable.GetString2(-1716757933), StringTable.GetString2(-1716757933), 80, false, string.Empty, true, 1);
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757945), StringTable.GetString2(-1716760453), StringTable.GetString2(-1716760453), 80, false, string.Empty, true, 1);
        // This field is not read from the database. Locdulieu adds it and derives it from the type
        // field of the next column.
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757965), StringTable.GetString2(-1716757960), StringTable.GetString2(-1716757960), 80, false, string.Empty, true, 1);
        // Added with different final arguments from the others. Its field is the type value read
        // by Locdulieu and by Sua.
        BeepPlayer.AddGridColumn(gridView1, StringTable.GetString2(-1716757970), StringTable.GetString2(-1716755260), StringTable.GetString2(-1716755260), 80, false, string.Empty, false, -1);

        // The order and texts of these entries must stay in step with the branches in
        // GetSortColumn.
        cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716756053));
        cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716756087));
        if (phanloai.Equals(FormKinds.aamf))
        {
            cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716757759));
        }
        else if (phanloai.Equals(FormKinds.aamg))
        {
            cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716757798));
        }
        cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716776758));
        cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716753098));
        cbSortBy.Properties.Items.Add(StringTable.GetString2(-1716756119));
        cbSortBy.EditValue = StringTable.GetString2(-1716756087);

        // Locdulieu converts any non-blank selection with Convert.ToInt32, so every entry except
        // the blank one must parse as an integer. Setting EditValue to an empty string also keeps
        // cbDays.EditValue.ToString() in Locdulieu from meeting null.
        cbDays.Properties.Items.Add(string.Empty);
        cbDays.Properties.Items.Add(StringTable.GetString2(-1716766763));
        cbDays.Properties.Items.Add(StringTable.GetString2(-1716766731));
        cbDays.Properties.Items.Add(StringTable.GetString2(-1716757986));
        cbDays.Properties.Items.Add(StringTable.GetString2(-1716758011));
        cbDays.Properties.Items.Add(StringTable.GetString2(-1716758004));
        cbDays.EditValue = string.Empty;
        lblDays.Visible = false;
        cbDays.Visible = false;
        lblDaysUnit.Visible = false;

        // The default range is the whole current month, from the first day at midnight to one
        // second before the next month starts. Example: any day in March gives 1 March 00:00:00 to
        // 31 March 23:59:59. Setting these values raises the date handlers, but isLoaded is still
        // false, so nothing is queried.
        DateTime fromDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime toDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        toDate = toDate.AddMonths(1).AddSeconds(-1d);
        dateEdit1.EditValue = fromDate;
        dateEdit2.EditValue = toDate;
    }
   
    /// <summary>
    /// Sends the context-menu action to add, edit or delete by comparing hht's text with three
    /// table strings. Any other value is ignored.
    /// </summary>
    void pmphieu_hhy(object sender, object hht)
    {
        if (hht.ToString().Equals(StringTable.GetString2(-1716756260)))
        {
            Them(null, null);
        }
        else if (hht.ToString().Equals(StringTable.GetString2(-1716756286)))
        {
            Sua(null, null);
        }
        else if (hht.ToString().Equals(StringTable.GetString2(-1716756297)))
        {
            Xoa(null, null);
        }
    }

    /// <summary>
    /// Rebuilds the grid for the current filters, sort and page. Every filter fragment is added to
    /// both SQLD (page data) and SQLE (count), so the row count and the pages describe the same
    /// set.
    /// </summary>
    public void Locdulieu()
    {
        if (!isLoaded) return;
        
        string SQLC;
        string SQLD = string.Empty, SQLE = string.Empty;
        SQLC = string.Empty;
        DataTable dataTable;
        long totalRow, totalPage;
        int day, ix;
        DateTime date = System.DateTime.Now;
        day = 0;
        totalRow = 0;
        totalPage = 0;
        string intype;
        DateTime toDate = dateEdit2.DateTime;

        // A new PostgresAccess is created for each query on every call.
        ketpk = new PostgresAccess(SharedState.CurrentSession);
        dataServer = new PostgresAccess(SharedState.CurrentSession);
        SQLD = StringTable.GetString2(-1716738573) + ctgt + StringTable.GetString2(-1716738809);
        SQLE = StringTable.GetString2(-1716738803) + ctgt + StringTable.GetString2(-1716738973);

        // For a known kind, picking one variant appends a condition on that variant's alias. A
        // blank or other selection replaces SQLC with a condition that covers both aliases of that
        // kind.
        if (!phanloai.Equals(string.Empty))
        {
            if (phanloai.Equals(FormKinds.aamf))
            {
                if (cbphieuthuchi.Text.Equals(StringTable.GetString2(-1716757582)))
                {
                    SQLC = SQLC + StringTable.GetString2(-1716738968) + LocaleAliasTable.AliasGroup31Primary + StringTable.GetString2(-1716739022);
                }
                else if (cbphieuthuchi.Text.Equals(StringTable.GetString2(-1716757594)))
                {
                    SQLC = SQLC + StringTable.GetString2(-1716738968) + LocaleAliasTable.AliasGroup31Secondary + StringTable.GetString2(-1716739022);
                }
                else
                {
                    SQLC = StringTable.GetString2(-1716739016) + LocaleAliasTable.AliasGroup31Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup31Secondary + StringTable.GetString2(-1716738060);
                }

            }

            if (phanloai.Equals(FormKinds.aamg))
            {
                if (cbphieuthuchi.Text.Equals(StringTable.GetString2(-1716757582)))
                {
                    SQLC = SQLC + StringTable.GetString2(-1716738055) + LocaleAliasTable.AliasGroup32Primary + StringTable.GetString2(-1716738809);
                }
                else if (cbphieuthuchi.Text.Equals(StringTable.GetString2(-1716757594)))
                {
                    SQLC = SQLC + StringTable.GetString2(-1716738055) + LocaleAliasTable.AliasGroup32Secondary + StringTable.GetString2(-1716738809);
                }
                else
                {
                    SQLC = StringTable.GetString2(-1716739016) + LocaleAliasTable.AliasGroup32Primary + StringTable.GetString2(-1716739072) + LocaleAliasTable.AliasGroup32Secondary + StringTable.GetString2(-1716738060);
                }
            }
        }

        SQLD += SQLC;
        SQLE += SQLC;
        // A non-blank day choice appends a condition and sets date to now minus that many days,
        // for example 30 gives now minus 30 days. The date parameter is bound only when the number
        // is above 0.
        if (!cbDays.EditValue.ToString().Equals(string.Empty))
        {                
            SQLC = StringTable.GetString2(-1716738109);
            day = System.Convert.ToInt32(cbDays.EditValue);               
            date = date.AddDays((double)(day * -1));
            SQLD += SQLC;
            SQLE += SQLC;
        }

        // The same tail goes on both queries. Both must contain every parameter bound below,
        // because the same set is bound to each.
        SQLC = StringTable.GetString2(-1716738133);
        SQLC += StringTable.GetString2(-1716738301);
        SQLD += SQLC;
        SQLE += SQLC;

        // search
        ketpk.Prepare(SQLE);
        // The search text, wrapped on both sides by the same table string, is bound to four
        // parameters. The dates come from dateEdit1 and from toDate, which was read at the start.
        ketpk.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));
        ketpk.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));
        ketpk.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));           
        ketpk.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));           
        ketpk.AddParameter(StringTable.GetString2(-1716755217), dateEdit1.EditValue);
        ketpk.AddParameter(StringTable.GetString2(-1716774203), toDate);            
                    
        if (day > 0)
        {
            ketpk.AddParameter(StringTable.GetString2(-1716738409), date);
        }

        dataTable = null;
        // A Fill result above zero makes the method return, leaving the grid, page label and
        // buttons as they were.
        if (ketpk.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }
        if (dataTable.Rows.Count > 0)
        {
            // An empty result leaves totalRow at 0.
            totalRow = System.Convert.ToInt64(dataTable.Rows[0][StringTable.GetString2(-1716738430)]);
        }
        ketpk = null;

        // Rounds up. Example with PageSize 50: 120 rows gives 120 % 50 = 20, so 2 + 1 = 3 pages;
        // 100 rows gives 2; 0 rows gives 0.
        if (totalRow % Settings2.PageSize == 0)
        {
            totalPage = totalRow / Settings2.PageSize;
        }
        else
        {
            totalPage = (totalRow / Settings2.PageSize) + 1;                
        }

        ctt = totalPage;           
        // Example: sotrang 4 (page 5) after a filter leaves 3 pages resets to page 1. With 0 pages
        // it always resets to 0.
        if ((sotrang + 1) > totalPage)
        {
            sotrang = 0;
        }
        // Zero or one page disables both buttons. The first page allows only next, the last page
        // only back, and any middle page both. btnBack_Click and btnNext_Click rely on this to
        // keep sotrang in range.
        if (totalPage == 1 || totalPage == 0)
        {
            btnBack.Enabled = false;
            btnNext.Enabled = false;
        }
        else if ((sotrang + 1) == 1)
        {
            btnBack.Enabled = false;
            btnNext.Enabled = true;               
        }
        else if ((sotrang + 1) == ctt)
        {
            btnBack.Enabled = true;
            btnNext.Enabled = false;
        }
        else
        {
            btnBack.Enabled = true;
            btnNext.Enabled = true;                
        }

        // Set Display
        if (totalPage == 0)
            lblPage.Text = StringTable.GetString2(-1716780676);
        else
            lblPage.Text = StringTable.GetString2(-1716738442) + (sotrang + 1).ToString() + StringTable.GetString2(-1716738437) + totalPage.ToString();            
        if(totalRow > 0)
            lbCountRecord.Text = StringTable.GetString2(-1716738463) + totalRow.ToString() + StringTable.GetString2(-1716771655);
        else
            lbCountRecord.Text = StringTable.GetString2(-1716738482);

        // checkYes and checkNo are kept opposite by their handlers, so checkYes alone chooses the
        // sort direction.
        if (checkYes.Checked == true)
        {
            SQLD = SQLD + StringTable.GetString2(-1716738519) + GetSortColumn(cbSortBy.Text) + StringTable.GetString2(-1716738536);
        }
        else
        {
            SQLD = SQLD + StringTable.GetString2(-1716738519) + GetSortColumn(cbSortBy.Text) + StringTable.GetString2(-1716738548);
        }
        // Appends the page size and the row offset sotrang × PageSize. Example: sotrang 2 with
        // PageSize 50 gives offset 100, which is rows 101 to 150.
        SQLD = SQLD + StringTable.GetString2(-1716739585) + Settings2.PageSize.ToString() + StringTable.GetString2(-1716739614) + (sotrang * Settings2.PageSize).ToString() + StringTable.GetString2(-1716768566);

        // The same parameters as the count query, so both queries use the same filters.
        dataServer.Prepare(SQLD);
        dataServer.AddParameter(StringTable.GetString2(-1716759929), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));
        dataServer.AddParameter(StringTable.GetString2(-1716738362), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));
        dataServer.AddParameter(StringTable.GetString2(-1716738380), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));            
        dataServer.AddParameter(StringTable.GetString2(-1716738397), StringTable.GetString2(-1716738338) + txtSearch.Text + StringTable.GetString2(-1716738338));           
        dataServer.AddParameter(StringTable.GetString2(-1716755217), dateEdit1.EditValue);
        dataServer.AddParameter(StringTable.GetString2(-1716774203), toDate);           
        if (day > 0)
        {
            dataServer.AddParameter(StringTable.GetString2(-1716738409), date);
        }
        dataTable = null;
        if (dataServer.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
        {
            return;
        }

        // Adds the derived type-text column that the grid shows. A row whose type field equals
        // either kind's secondary alias gets the second variant text, and every other row gets the
        // first. setAccessBtn compares against these same texts.
        dataTable.Columns.Add(StringTable.GetString2(-1716757960), typeof(string));
        ix = 0;
        intype = string.Empty;
        foreach (DataRow row in dataTable.Rows)
        {
            intype = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
            if (intype.Equals(LocaleAliasTable.AliasGroup31Secondary) || intype.Equals(LocaleAliasTable.AliasGroup32Secondary))
            {
                dataTable.Rows[ix][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757594);
            }
            else
            {
                dataTable.Rows[ix][StringTable.GetString2(-1716757960)] = StringTable.GetString2(-1716757582);
            }
            ix++;
        }            
        // Keeps the first selected row handle from before the rebind. With nothing selected,
        // indexing the empty array throws and selectRow stays -1.
        int selectRow = -1;            
        try
        {
            selectRow = gridView1.GetSelectedRows()[0];
        }
        catch (Exception)
        {
        }
        // Multi-select is switched back on at each reload. accessable switches it off when the
        // grid is entered.
        gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
        gridView1.OptionsSelection.MultiSelect = true;
        gridControl1.DataSource = dataTable;
        dataServer = null;
        
        // The same row position is selected again, and after new data that position may hold a
        // different record.
        gridView1.ClearSelection();
        gridView1.SelectRow(selectRow);
        dataServer = null;
    }
    /// <summary>
    /// Stretches the search box to the form width minus a 120-pixel margin and places the search
    /// and clear buttons 5 pixels apart after it. Any exception is swallowed.
    /// </summary>
    void fDkkhachhang_Resize(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Width = Width - txtSearch.Left - 120;
            btnSeek.Left = txtSearch.Left + txtSearch.Width + 5;               
            btnDelete.Left = btnSeek.Left + btnSeek.Width + 5;
        }
        catch (Exception)
        {
        }
    }

    void btnSeek_Click(object sender, EventArgs e)
    {
        Locdulieu();
    }

    /// <summary>
    /// Relies on btnBack being disabled on the first page, so sotrang does not go below 0.
    /// </summary>
    void btnBack_Click(object sender, EventArgs e)
    {
        sotrang--;
        Locdulieu();
    }

    /// <summary>
    /// Relies on btnNext being disabled on the last page. Locdulieu also resets an index past the
    /// end to 0.
    /// </summary>
    void btnNext_Click(object sender, EventArgs e)
    {
        sotrang++;
        Locdulieu();
    }

    void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Clears the search and reloads without resetting the page. Locdulieu resets the page if it no
    /// longer exists.
    /// </summary>
    void btnDelteFind_Click(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        Locdulieu();
    }

    private void cbSortBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        Locdulieu();
    }
    
    /// <summary>
    /// For each known kind it checks Add access on that kind's right name, and the reason text it
    /// returns goes to the new DocumentEntryForm. When IsFormOpen returns true, the new form is
    /// dropped and nothing is shown. Other kinds do nothing.
    /// </summary>
    private void Them(object sender, EventArgs e)
    {
        if (phanloai.Equals(FormKinds.aamf))
        {
            string ta;
            if (!dongbo.HasAccess(StringTable.GetString2(-1716758745), Bootstrapper.AccessLevel.Add, true, out ta))
            {
                return;
            }
            DocumentEntryForm frm = new DocumentEntryForm(LocaleAliasTable.AliasGroup31Primary);
            frm.ApprovalReason = ta;
            if (BeepPlayer.IsFormOpen(frm, MdiParent, false, true))
            {
                frm = null;
                return;
            }
            frm.MdiParent = MdiParent;
            frm.Show();
        }
        else if (phanloai.Equals(FormKinds.aamg))
        {
            string ta;
            if (!dongbo.HasAccess(StringTable.GetString2(-1716758753), Bootstrapper.AccessLevel.Add, true, out ta))
            {
                return;
            }
            DocumentEntryForm frm = new DocumentEntryForm(LocaleAliasTable.AliasGroup32Primary);
            frm.ApprovalReason = ta;

            if (BeepPlayer.IsFormOpen(frm, MdiParent, false, true))
            {
                frm = null;
                return;
            }
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
    /// <summary>
    /// Reads the key and the type field of the first selected row. Any exception, such as no
    /// selection or an empty cell, shows a message and stops. When Settings2.aimt is true the Edit
    /// access check is skipped and ta stays empty. The second kind also passes the key to
    /// IsFormOpen, and the first kind does not.
    /// </summary>
    private void Sua(object sender, EventArgs e)
    {
        DocumentEntryForm frm;
        int selectRow = -1;
        string pac001 = string.Empty, doituong = string.Empty;

        try
        {
            selectRow = gridView1.GetSelectedRows()[0];
            pac001 = gridView1.GetRowCellValue(selectRow, StringTable.GetString2(-1716773040)).ToString();
            doituong = gridView1.GetRowCellValue(selectRow, StringTable.GetString2(-1716755260)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (phanloai.Equals(FormKinds.aamf))
        {
            string ta = string.Empty;
            if (!Settings2.aimt && !dongbo.HasAccess(StringTable.GetString2(-1716758745), Bootstrapper.AccessLevel.Edit, true, out ta))
            {
                return;
            }
            frm = new DocumentEntryForm(pac001, doituong);
            frm.ApprovalReason = ta;
            if (BeepPlayer.IsFormOpen(frm, MdiParent, false, true))
            {
                frm = null;
                return;
            }
            frm.MdiParent = MdiParent;
            frm.Show();
        }
        else if (phanloai.Equals(FormKinds.aamg))
        {
            string ta = string.Empty;
            if (!Settings2.aimt && !dongbo.HasAccess(StringTable.GetString2(-1716758753), Bootstrapper.AccessLevel.Edit, true, out ta))
            {
                return;
            }
            frm = new DocumentEntryForm(pac001, doituong);
            frm.ApprovalReason = ta;
            if (BeepPlayer.IsFormOpen(frm, MdiParent, false, true, pac001))
            {
                frm = null;
                return;
            }
            frm.MdiParent = MdiParent;
            frm.Show();
        }

    }
    /// <summary>
    /// Checks Delete access for the kind (no check for other kinds), then takes the first selected
    /// key and asks for confirmation with that key. The audit record from dkct, the delete from
    /// mathu and the delete from ma go into one batch in that order and run in one ExecuteBatch. On
    /// result 0 an audit entry with ta is written and the grid reloads. Otherwise the returned
    /// message is shown.
    /// </summary>
    private void Xoa(object sender, EventArgs e)
    {
        string ta = string.Empty;
        if (phanloai.Equals(FormKinds.aamf))
        {
            if (!dongbo.HasAccess(StringTable.GetString2(-1716758745), Bootstrapper.AccessLevel.Delete, true, out ta))
            {
                return;
            }
        }
        else if ((phanloai.Equals(FormKinds.aamg)))
        {
            if (!dongbo.HasAccess(StringTable.GetString2(-1716758753), Bootstrapper.AccessLevel.Delete, true, out ta))
            {
                return;
            }
        }

            int selectRow = -1;
            string pac001 = string.Empty;

            try
            {
                selectRow = gridView1.GetSelectedRows()[0];
                pac001 = gridView1.GetRowCellValue(selectRow, StringTable.GetString2(-1716773040)).ToString();
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format(StringTable.GetString2(-1716739629), pac001), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                QueryBuilder2 iData = new QueryBuilder2();
                string msg = String.Empty;
                dkct.WriteSimpleAuditRecord(pac001, ref iData);
                iData.BeginStatement(QueryBuilder2.QueryMode.Delete, mathu);
                iData.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), pac001, string.Empty);
                iData.AddToBatch();

                iData.BeginStatement(QueryBuilder2.QueryMode.Delete, ma);
                iData.AddCondition(StringTable.GetString2(-1716773040), StringTable.GetString2(-1716768230), pac001, string.Empty);
                iData.AddToBatch();


                int exe = iData.ExecuteBatch(out msg);
                iData = null;
                if (exe == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction3.Delete, string.Empty, StringTable.GetString2(-1716757158), string.Empty, pac001, string.Empty, EmptyMarker.AuditSeverity.Warning, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, ta);
                    
                    Locdulieu();
                }
                else
                {
                    MessageBox.Show(string.Format(StringTable.GetString2(-1716755915), msg), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
    }

    /// <summary>
    /// Keeps the two sort buttons opposite. Changing checkNo raises its own handler, which also
    /// reloads, so a single click can run Locdulieu more than once.
    /// </summary>
    private void btnchecked_CheckedChanged(object sender, EventArgs e)
    {
        if (checkYes.Checked)
        {
            checkNo.Checked = false;
        }
        else
        {
            checkNo.Checked = true;
        }
        Locdulieu();
    }
    /// <summary>
    /// Mirror of btnchecked_CheckedChanged for the other sort button.
    /// </summary>
    private void btnNonecheck_CheckedChanged(object sender, EventArgs e)
    {
        if (checkNo.Checked)
        {
            checkYes.Checked = false;
        }
        else
        {
            checkYes.Checked = true;
        }
        Locdulieu();
    }
    /// <summary>
    /// Enter in the search box runs the search.
    /// </summary>
    private void keydow(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            Locdulieu();
        }
    }

    /// <summary>
    /// A new day window starts again at the first page.
    /// </summary>
    private void cbDays_SelectedIndexChanged(object sender, EventArgs e)
    {
        sotrang = 0;
        Locdulieu();
    }

    /// <summary>
    /// Ctrl key combinations in the grid are passed to MoveFocus together with cbDays and btnThem.
    /// </summary>
    private void gridControl1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control)
        {
            BeepPlayer.MoveFocus(e.KeyCode, cbDays, btnThem);
        }
    }

    /// <summary>
    /// Entering the grid turns multi-select off until the next reload turns it back on.
    /// </summary>
    private void accessable(object sender, EventArgs e)
    {
        gridView1.OptionsSelection.MultiSelect = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void txtSearch_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }

    private void cbSortBy_Enter(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText36);
    }
    /// <summary>
    /// F9, F11 and F12 copy the add, edit and delete buttons and do nothing while that button is
    /// disabled. F5 focuses the search box, F6 the grid, and Ctrl+End closes the form. handle stays
    /// false on every path, so the key is not marked handled.
    /// </summary>
    private void keyAccess(Keys key, bool controlkey, ref bool handle)
    {
        #region Code action dev
        handle = false;
        switch (key)
        {
            case Keys.F9:

                if (btnThem.Enabled == false)
                {
                    return;
                }

                Them(null, null);
                return;

            case Keys.F11:

                if (btnSua.Enabled == false)
                {
                    return;
                }
                Sua(null, null);
                return;

            case Keys.F12:

                if (btnXoa.Enabled == false)
                {
                    return;
                }
                Xoa(null, null);
                return;
           
            case Keys.F5:

                txtSearch.Focus();
                return;

            // FOCUS TO GRIDCONTROL
            case Keys.F6:

                gridControl1.Focus();
                return;


            // CLOSE FORM (END)
            case Keys.End:

                if (controlkey == false)
                {
                    return;
                }
                btnClose_Click(null, null);
                return;
        }

        handle = false;
        #endregion
    }
    /// <summary>
    /// KeyPreview is on, so the form sees these keys first from any child control.
    /// </summary>
    private void btnShortkey(object sender, KeyEventArgs e)
    {
        #region Code action dev
        bool handled = false;
        keyAccess(e.KeyCode, e.Control, ref handled);
        if (handled)
        {
            e.Handled = handled;
        }
        #endregion
    }
    /// <summary>
    /// Clears the shared status text that the Enter handlers set.
    /// </summary>
    private void RecordListForm10_FormClosing(object sender, FormClosingEventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }
    /// <summary>
    /// Blocks the grid's built-in menu. gridView1_MouseUp shows pmphieu on right-click instead.
    /// </summary>
    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
    /// <summary>
    /// On a grid click, the flag dropdown is enabled only when the first selected row's derived
    /// type text is the first variant and disabled for the second. Any other text leaves it as it
    /// was, and exceptions such as no selection are ignored.
    /// </summary>
    private void setAccessBtn(object sender, EventArgs e)
    {
        string stt = string.Empty;
        try
        {
            // lay dong duoc chon
            selectedRow = gridView1.GetSelectedRows()[0];

            stt = gridView1.GetRowCellValue(selectedRow, StringTable.GetString2(-1716757960)).ToString();
            if (stt.Equals(StringTable.GetString2(-1716757594)))
            {
                btnDropdown.Enabled = false;
            }
            else if (stt.Equals(StringTable.GetString2(-1716757582)))
            {
                btnDropdown.Enabled = true;
            }
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Changing the type filter reloads without resetting the page. Locdulieu resets it only when
    /// it is out of range.
    /// </summary>
    private void cbphieuthuchi_SelectedIndexChanged(object sender, EventArgs e)
    {
        Locdulieu();
    }

    /// <summary>
    /// A new start date starts again at the first page.
    /// </summary>
    private void dateEdit1_DateTimeChanged(object sender, EventArgs e)
    {
        sotrang = 0;
        Locdulieu();
    }

    private void dateEdit2_DateTimeChanged(object sender, EventArgs e)
    {
        sotrang = 0;
        Locdulieu();
    }

    /// <summary>
    /// Right-click shows the add/edit/delete menu at the cursor.
    /// </summary>
    private void gridView1_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            pmphieu.ShowGridMenu(gridControl1, e.Location, Control.MousePosition);
        }
    }

    private void showMenuIn(object sender, EventArgs e)
    {
        btnDropdown.ShowDropDown();
    }

    private System.ComponentModel.IContainer components = null;
    private SimpleButton btnSua;
    private PanelControl panelControl1;
    private ComboBoxEdit cbSortBy;
    private Label lblSortBy;
    private SimpleButton btnDelete;
    private SimpleButton btnSeek;
    private Label lbCountRecord;
    private TextEdit txtSearch;
    private Label lblSearch;
    private Label lblPage;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private GridView gridView1;
    private PanelControl panelControl4;
    private Panel panel1;
    private SimpleButton btnInPK;
    private SimpleButton btnExit;
    private SimpleButton btnXoa;
    private SimpleButton btnThem;
    private SimpleButton btnNext;
    private SimpleButton btnBack;
    private PanelControl panelControl2;
    private PanelControl panelControl3;
    private CheckButton checkYes;
    private CheckButton checkNo;
    private ComboBoxEdit cbDays;
    private Label lblDays;
    private Label lblDaysUnit;
    private ComboBoxEdit cbphieuthuchi;
    private Label lblPhieuThuChi;
    private DateEdit dateEdit1;
    private DateEdit dateEdit2;
    private Label lblToDate;
    private Label lblFromDate;
    private DropDownButton btnDropdown;

    /// <summary>
    /// Disposes components when it was created, then the base form.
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
    /// Designer layout. panelControl3 fills the form, with the filters panel docked at the top and
    /// a fill panel holding the grid and the bottom button panel. Every handler above is wired
    /// here. cbphieuthuchi and its label start hidden, and KeyPreview routes keys to btnShortkey.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordListForm10));
        btnSua = new SimpleButton();
        panelControl1 = new PanelControl();
        dateEdit1 = new DateEdit();
        dateEdit2 = new DateEdit();
        lblToDate = new Label();
        lblFromDate = new Label();
        cbphieuthuchi = new ComboBoxEdit();
        lblPhieuThuChi = new Label();
        lblDaysUnit = new Label();
        cbDays = new ComboBoxEdit();
        lblDays = new Label();
        checkNo = new CheckButton();
        checkYes = new CheckButton();
        cbSortBy = new ComboBoxEdit();
        lblSortBy = new Label();
        btnDelete = new SimpleButton();
        btnSeek = new SimpleButton();
        lbCountRecord = new Label();
        txtSearch = new TextEdit();
        lblSearch = new Label();
        lblPage = new Label();
        gridControl1 = new DevExpress.XtraGrid.GridControl();
        gridView1 = new GridView();
        panelControl4 = new PanelControl();
        btnDropdown = new DropDownButton();
        panel1 = new Panel();
        btnInPK = new SimpleButton();
        btnExit = new SimpleButton();
        btnXoa = new SimpleButton();
        btnThem = new SimpleButton();
        btnNext = new SimpleButton();
        btnBack = new SimpleButton();
        panelControl2 = new PanelControl();
        panelControl3 = new PanelControl();
        ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
        panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit2.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cbphieuthuchi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cbDays.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(cbSortBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
        panelControl4.SuspendLayout();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
        panelControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
        panelControl3.SuspendLayout();
        SuspendLayout();
        // 
        // btnSua
        // 
        btnSua.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716752913))));
        btnSua.Location = new Point(258, 6);
        btnSua.Name = StringTable.GetString2(-1716752933);
        btnSua.Size = new Size(84, 24);
        btnSua.TabIndex = 3;
        btnSua.Text = StringTable.GetString2(-1716739652);
        btnSua.Click += new EventHandler(Sua);
        // 
        // panelControl1
        // 
        panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl1.Controls.Add(dateEdit1);
        panelControl1.Controls.Add(dateEdit2);
        panelControl1.Controls.Add(lblToDate);
        panelControl1.Controls.Add(lblFromDate);
        panelControl1.Controls.Add(cbphieuthuchi);
        panelControl1.Controls.Add(lblPhieuThuChi);
        panelControl1.Controls.Add(lblDaysUnit);
        panelControl1.Controls.Add(cbDays);
        panelControl1.Controls.Add(lblDays);
        panelControl1.Controls.Add(checkNo);
        panelControl1.Controls.Add(checkYes);
        panelControl1.Controls.Add(cbSortBy);
        panelControl1.Controls.Add(lblSortBy);
        panelControl1.Controls.Add(btnDelete);
        panelControl1.Controls.Add(btnSeek);
        panelControl1.Controls.Add(lbCountRecord);
        panelControl1.Controls.Add(txtSearch);
        panelControl1.Controls.Add(lblSearch);
        panelControl1.Dock = DockStyle.Top;
        panelControl1.Location = new Point(0, 0);
        panelControl1.Name = StringTable.GetString2(-1716773412);
        panelControl1.Size = new Size(863, 89);
        panelControl1.TabIndex = 0;
        // 
        // dateEdit1
        // 
        dateEdit1.EditValue = null;
        dateEdit1.Location = new Point(461, 38);
        dateEdit1.Name = StringTable.GetString2(-1716754667);
        dateEdit1.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dateEdit1.Properties.Appearance.Options.UseFont = true;
        dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEdit1.Properties.ValidateOnEnterKey = true;
        dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEdit1.Size = new Size(118, 20);
        dateEdit1.TabIndex = 69;
        dateEdit1.EditValueChanged += new EventHandler(dateEdit1_DateTimeChanged);
        // 
        // dateEdit2
        // 
        dateEdit2.EditValue = null;
        dateEdit2.Location = new Point(617, 38);
        dateEdit2.Name = StringTable.GetString2(-1716754649);
        dateEdit2.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        dateEdit2.Properties.Appearance.Options.UseFont = true;
        dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dateEdit2.Properties.ValidateOnEnterKey = true;
        dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        dateEdit2.Size = new Size(118, 20);
        dateEdit2.TabIndex = 72;
        dateEdit2.EditValueChanged += new EventHandler(dateEdit2_DateTimeChanged);
        // 
        // lblToDate
        // 
        lblToDate.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblToDate.Location = new Point(585, 38);
        lblToDate.Name = StringTable.GetString2(-1716749247);
        lblToDate.Size = new Size(26, 18);
        lblToDate.TabIndex = 71;
        lblToDate.Text = StringTable.GetString2(-1716754595);
        lblToDate.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lblFromDate
        // 
        lblFromDate.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lblFromDate.Location = new Point(334, 38);
        lblFromDate.Name = StringTable.GetString2(-1716750126);
        lblFromDate.Size = new Size(121, 18);
        lblFromDate.TabIndex = 70;
        lblFromDate.Text = StringTable.GetString2(-1716754566);
        lblFromDate.TextAlign = ContentAlignment.MiddleRight;
        // 
        // cbphieuthuchi
        // 
        cbphieuthuchi.Location = new Point(179, 98);
        cbphieuthuchi.Name = StringTable.GetString2(-1716739680);
        cbphieuthuchi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cbphieuthuchi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbphieuthuchi.Size = new Size(84, 20);
        cbphieuthuchi.TabIndex = 23;
        cbphieuthuchi.Visible = false;
        cbphieuthuchi.SelectedIndexChanged += new EventHandler(cbphieuthuchi_SelectedIndexChanged);
        // 
        // lblPhieuThuChi
        // 
        lblPhieuThuChi.Location = new Point(49, 98);
        lblPhieuThuChi.Name = StringTable.GetString2(-1716739694);
        lblPhieuThuChi.Size = new Size(133, 18);
        lblPhieuThuChi.TabIndex = 22;
        lblPhieuThuChi.Text = StringTable.GetString2(-1716739712);
        lblPhieuThuChi.TextAlign = ContentAlignment.MiddleRight;
        lblPhieuThuChi.Visible = false;
        // 
        // lblDaysUnit
        // 
        lblDaysUnit.Location = new Point(377, 98);
        lblDaysUnit.Name = StringTable.GetString2(-1716750243);
        lblDaysUnit.Size = new Size(133, 18);
        lblDaysUnit.TabIndex = 8;
        lblDaysUnit.Text = StringTable.GetString2(-1716739743);
        lblDaysUnit.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // cbDays
        // 
        cbDays.Location = new Point(327, 97);
        cbDays.Name = StringTable.GetString2(-1716739747);
        cbDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cbDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbDays.Size = new Size(44, 20);
        cbDays.TabIndex = 6;
        cbDays.SelectedIndexChanged += new EventHandler(cbDays_SelectedIndexChanged);
        // 
        // lblDays
        // 
        lblDays.Location = new Point(188, 97);
        lblDays.Name = StringTable.GetString2(-1716750211);
        lblDays.Size = new Size(136, 18);
        lblDays.TabIndex = 6;
        lblDays.Text = StringTable.GetString2(-1716739775);
        lblDays.TextAlign = ContentAlignment.MiddleRight;
        // 
        // checkNo
        // 
        checkNo.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739805))));
        checkNo.ImageLocation = ImageLocation.MiddleCenter;
        checkNo.Location = new Point(295, 36);
        checkNo.Name = StringTable.GetString2(-1716739812);
        checkNo.Size = new Size(27, 25);
        checkNo.TabIndex = 5;
        checkNo.CheckedChanged += new EventHandler(btnNonecheck_CheckedChanged);
        // 
        // checkYes
        // 
        checkYes.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739829))));
        checkYes.ImageLocation = ImageLocation.MiddleCenter;
        checkYes.Location = new Point(268, 36);
        checkYes.Name = StringTable.GetString2(-1716739867);
        checkYes.Size = new Size(27, 25);
        checkYes.TabIndex = 4;
        checkYes.CheckedChanged += new EventHandler(btnchecked_CheckedChanged);
        // 
        // cbSortBy
        // 
        cbSortBy.Location = new Point(114, 38);
        cbSortBy.Name = StringTable.GetString2(-1716739883);
        cbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        cbSortBy.Size = new Size(150, 20);
        cbSortBy.TabIndex = 3;
        cbSortBy.SelectedIndexChanged += new EventHandler(cbSortBy_SelectedIndexChanged);
        cbSortBy.Enter += new EventHandler(cbSortBy_Enter);
        // 
        // lblSortBy
        // 
        lblSortBy.Location = new Point(12, 38);
        lblSortBy.Name = StringTable.GetString2(-1716763804);
        lblSortBy.Size = new Size(96, 18);
        lblSortBy.TabIndex = 9;
        lblSortBy.Text = StringTable.GetString2(-1716739879);
        lblSortBy.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnDelete
        // 
        btnDelete.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739917))));
        btnDelete.ImageLocation = ImageLocation.MiddleCenter;
        btnDelete.Location = new Point(693, 10);
        btnDelete.Name = StringTable.GetString2(-1716739924);
        btnDelete.Size = new Size(42, 24);
        btnDelete.TabIndex = 2;
        btnDelete.Click += new EventHandler(btnDelteFind_Click);
        // 
        // btnSeek
        // 
        btnSeek.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739941))));
        btnSeek.ImageLocation = ImageLocation.MiddleCenter;
        btnSeek.Location = new Point(648, 10);
        btnSeek.Name = StringTable.GetString2(-1716739977);
        btnSeek.Size = new Size(42, 24);
        btnSeek.TabIndex = 1;
        btnSeek.Click += new EventHandler(btnSeek_Click);
        // 
        // lbCountRecord
        // 
        lbCountRecord.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        lbCountRecord.Font = new Font(StringTable.GetString2(-1716779505), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbCountRecord.Location = new Point(591, 61);
        lbCountRecord.Name = StringTable.GetString2(-1716739975);
        lbCountRecord.Size = new Size(265, 18);
        lbCountRecord.TabIndex = 13;
        lbCountRecord.Text = StringTable.GetString2(-1716738482);
        lbCountRecord.TextAlign = ContentAlignment.MiddleRight;
        // 
        // txtSearch
        // 
        txtSearch.Location = new Point(114, 12);
        txtSearch.Name = StringTable.GetString2(-1716739987);
        txtSearch.Size = new Size(530, 20);
        txtSearch.TabIndex = 0;
        txtSearch.Enter += new EventHandler(txtSearch_Enter);
        txtSearch.KeyDown += new KeyEventHandler(keydow);
        // 
        // lblSearch
        // 
        lblSearch.Location = new Point(12, 12);
        lblSearch.Name = StringTable.GetString2(-1716750159);
        lblSearch.Size = new Size(96, 18);
        lblSearch.TabIndex = 0;
        lblSearch.Text = StringTable.GetString2(-1716740004);
        lblSearch.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lblPage
        // 
        lblPage.Location = new Point(39, 10);
        lblPage.Name = StringTable.GetString2(-1716740023);
        lblPage.Size = new Size(72, 18);
        lblPage.TabIndex = 1;
        lblPage.Text = StringTable.GetString2(-1716740039);
        lblPage.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // gridControl1
        // 
        gridControl1.Dock = DockStyle.Fill;
        gridControl1.Location = new Point(0, 0);
        gridControl1.MainView = gridView1;
        gridControl1.Name = StringTable.GetString2(-1716756042);
        gridControl1.Size = new Size(863, 348);
        gridControl1.TabIndex = 1;
        gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        gridView1});
        gridControl1.Click += new EventHandler(setAccessBtn);
        gridControl1.Enter += new EventHandler(accessable);
        gridControl1.KeyDown += new KeyEventHandler(gridControl1_KeyDown);
        // 
        // gridView1
        // 
        gridView1.GridControl = gridControl1;
        gridView1.Name = StringTable.GetString2(-1716756039);
        gridView1.OptionsView.ColumnAutoWidth = false;
        gridView1.OptionsView.ShowGroupPanel = false;
        gridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
        gridView1.MouseUp += new MouseEventHandler(gridView1_MouseUp);
        // 
        // panelControl4
        // 
        panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl4.Controls.Add(btnDropdown);
        panelControl4.Controls.Add(lblPage);
        panelControl4.Controls.Add(btnSua);
        panelControl4.Controls.Add(panel1);
        panelControl4.Controls.Add(btnXoa);
        panelControl4.Controls.Add(btnThem);
        panelControl4.Controls.Add(btnNext);
        panelControl4.Controls.Add(btnBack);
        panelControl4.Dock = DockStyle.Bottom;
        panelControl4.Location = new Point(0, 348);
        panelControl4.Name = StringTable.GetString2(-1716754861);
        panelControl4.Size = new Size(863, 36);
        panelControl4.TabIndex = 0;
        // 
        // btnDropdown
        // 
        btnDropdown.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716740055))));
        btnDropdown.Location = new Point(438, 6);
        btnDropdown.Name = StringTable.GetString2(-1716740090);
        btnDropdown.Size = new Size(136, 24);
        btnDropdown.TabIndex = 18;
        btnDropdown.Text = StringTable.GetString2(-1716740087);
        btnDropdown.Click += new EventHandler(showMenuIn);
        // 
        // panel1
        // 
        panel1.Controls.Add(btnInPK);
        panel1.Controls.Add(btnExit);
        panel1.Dock = DockStyle.Right;
        panel1.Location = new Point(677, 0);
        panel1.Name = StringTable.GetString2(-1716762223);
        panel1.Size = new Size(186, 36);
        panel1.TabIndex = 5;
        // 
        // btnInPK
        // 
        btnInPK.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739101))));
        btnInPK.Location = new Point(6, 6);
        btnInPK.Name = StringTable.GetString2(-1716739106);
        btnInPK.Size = new Size(84, 24);
        btnInPK.TabIndex = 0;
        btnInPK.Text = StringTable.GetString2(-1716739121);
        // 
        // btnExit
        // 
        btnExit.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        btnExit.Location = new Point(95, 6);
        btnExit.Name = StringTable.GetString2(-1716754758);
        btnExit.Size = new Size(84, 24);
        btnExit.TabIndex = 1;
        btnExit.Text = StringTable.GetString2(-1716754773);
        btnExit.Click += new EventHandler(btnClose_Click);
        // 
        // btnXoa
        // 
        btnXoa.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716755963))));
        btnXoa.Location = new Point(348, 6);
        btnXoa.Name = StringTable.GetString2(-1716765294);
        btnXoa.Size = new Size(84, 24);
        btnXoa.TabIndex = 4;
        btnXoa.Text = StringTable.GetString2(-1716739149);
        btnXoa.Click += new EventHandler(Xoa);
        // 
        // btnThem
        // 
        btnThem.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716752963))));
        btnThem.Location = new Point(168, 6);
        btnThem.Name = StringTable.GetString2(-1716752983);
        btnThem.Size = new Size(84, 24);
        btnThem.TabIndex = 2;
        btnThem.Text = StringTable.GetString2(-1716739162);
        btnThem.Click += new EventHandler(Them);
        // 
        // btnNext
        // 
        btnNext.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739160))));
        btnNext.Location = new Point(114, 6);
        btnNext.Name = StringTable.GetString2(-1716739199);
        btnNext.Size = new Size(30, 23);
        btnNext.TabIndex = 1;
        btnNext.Click += new EventHandler(btnNext_Click);
        // 
        // btnBack
        // 
        btnBack.Image = ((Image)(resources.GetObject(StringTable.GetString2(-1716739216))));
        btnBack.Location = new Point(6, 6);
        btnBack.Name = StringTable.GetString2(-1716739223);
        btnBack.Size = new Size(30, 23);
        btnBack.TabIndex = 0;
        btnBack.Click += new EventHandler(btnBack_Click);
        // 
        // panelControl2
        // 
        panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl2.Controls.Add(gridControl1);
        panelControl2.Controls.Add(panelControl4);
        panelControl2.Dock = DockStyle.Fill;
        panelControl2.Location = new Point(0, 89);
        panelControl2.Name = StringTable.GetString2(-1716739240);
        panelControl2.Size = new Size(863, 384);
        panelControl2.TabIndex = 1;
        // 
        // panelControl3
        // 
        panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControl3.Controls.Add(panelControl2);
        panelControl3.Controls.Add(panelControl1);
        panelControl3.Dock = DockStyle.Fill;
        panelControl3.Location = new Point(0, 0);
        panelControl3.Name = StringTable.GetString2(-1716739276);
        panelControl3.Size = new Size(863, 473);
        panelControl3.TabIndex = 0;
        // 
        // RecordListForm10
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(863, 473);
        Controls.Add(panelControl3);
        Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        KeyPreview = true;
        Name = StringTable.GetString2(-1716739296);
        Text = StringTable.GetString2(-1716739301);
        FormClosing += new FormClosingEventHandler(RecordListForm10_FormClosing);
        Load += new EventHandler(RecordListForm10_Load);
        KeyDown += new KeyEventHandler(btnShortkey);
        Resize += new EventHandler(fDkkhachhang_Resize);
        ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
        panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit2.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dateEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cbphieuthuchi.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cbDays.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(cbSortBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(txtSearch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
        panelControl4.ResumeLayout(false);
        panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
        panelControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
        panelControl3.ResumeLayout(false);
        ResumeLayout(false);
    }
}

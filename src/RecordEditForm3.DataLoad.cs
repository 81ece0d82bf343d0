/*
 * Loads one record and its related row sets from the database into the edit form's editors and
 * grids, and builds the in-memory DataTables those grids bind to. LoadDetails is the entry point:
 * it reads the header row by key, copies its columns into the editors and sets currentKey. It then
 * calls the loaders for the three detail kinds, the main rows and the item rows, and each of those
 * queries by currentKey. BuildMainTable, BuildItemTable and BuildDetailTables must run before the
 * matching loaders, because the loaders clear and refill the tables those methods create. Each
 * query opens a new PostgresAccess on the shared session, and a Fill result above zero makes the
 * caller return at once, while errorCount, lineCount and pageCount keep the largest row numbers
 * seen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Reads the header row for key into the form's editors and then reloads every dependent grid.
    /// The steps are ordered. modeRadio, modeRadioGroup and currentKey are set before the loaders
    /// that read them. formMode is switched to Edit only at the end, so during loading the loaders
    /// still see the previous mode when they choose their state value. A Fill result above zero
    /// returns at once and leaves formMode and the buttons unchanged; an empty result skips the
    /// copy but still switches to Edit.
    /// </summary>
    private void LoadDetails(string key)
    {
        DataTable detail;
        // currentCode is placed into the statement text and also names the filled table, whereas
        // key is passed separately as a bound parameter.
        string sqlDetail = StringTable.GetString2(-1716767843) + currentCode + StringTable.GetString2(-1716605987);

        // Each load creates a new access object on the shared session and stores it in the
        // dataService field, replacing whatever the previous query left there.
        dataService = new PostgresAccess(SharedState.CurrentSession);
        dataService.Prepare(sqlDetail);
        dataService.AddParameter(StringTable.GetString2(-1716777611), key);
        detail = null;
        // Fill hands the result back through detail by reference; a return above zero ends the
        // load before any control changes.
        if (dataService.Fill(currentCode, ref detail, true) > 0)
        {
            return;
        }
        // When the query succeeds but returns no rows, none of the editors below are touched and
        // they keep whatever they showed before.
        if (detail.Rows.Count > 0)
        {
            // All values come from the first row only; any further rows returned by the query are
            // ignored.
            codeEdit2.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716729436)]);
            shortNameEdit.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716748054)]);
            categoryCombo.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716757834)]);
            modeRadioGroup.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716776633)]);
            priorityCombo.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716777607)]);
            levelRadio.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606018)]);
            periodCombo.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716729461)]);
            // The stored code is turned into a display label by MapCodeToLabelC before it reaches
            // the combo.
            auditCombo.Text = DataValidationHelpers.MapCodeToLabelC(BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606035)]));
            // The three flag columns below are each compared with the same constant, and any value
            // that differs from it unchecks the box.
            if (BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                // isBusy is kept in step with discountableCheck, so after this block both are true
                // or both are false.
                isBusy = true;
                discountableCheck.Checked = true;
            }
            else
            {
                isBusy = false;
                discountableCheck.Checked = false;
            }
            if (BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716764535)]).Equals(StringTable.GetString2(-1716767659)))
            {
                approvedCheck.Checked = true;
            }
            else
            {
                approvedCheck.Checked = false;
            }
            if (BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606077)]).Equals(StringTable.GetString2(-1716767659)))
            {
                autoRefreshCheck.Checked = true;
            }
            else
            {
                autoRefreshCheck.Checked = false;
            }
            descriptorEdit.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716729473)]);
            groupCombo.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606093)]);
            commentMemo.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716756119)]);
            modeRadio.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606088)]);
            // These four columns go through ToBool instead of the string comparison used for the
            // flags above.
            activeCheck.Checked = BeepPlayer.ToBool(detail.Rows[0][StringTable.GetString2(-1716606126)]);
            confirmCheck.Checked = BeepPlayer.ToBool(detail.Rows[0][StringTable.GetString2(-1716606134)]);
            enabledCheck.Checked = BeepPlayer.ToBool(detail.Rows[0][StringTable.GetString2(-1716606174)]);
            enabledCheck2.Checked = BeepPlayer.ToBool(detail.Rows[0][StringTable.GetString2(-1716604656)]);
            categoryLookup3.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606198)]);
            colorLookup.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606212)]);
            typeLookup.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606249)]);
            brandLookup2.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606270)]);
            categoryLookUp.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606285)]);
            categoryLookup2.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606292)]);
            categoryLookup.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606331)]);
            brandLookup.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606352)]);
            // ToDecimal converts the stored amounts. The same column feeds both amountEdit2 and
            // amountLimit.
            amountEdit.EditValue = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716606360)]);
            contactLookUp.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606374)]);
            // MapStatusLabel converts the stored value into the label shown in linkCombo.
            linkCombo.Text = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606390)]));
            amountEdit2.EditValue = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716606408)]);
            amountLimit = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716606408)]);
            extraNoteEdit.Text = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606442)]);
            sortCombo.EditValue = BeepPlayer.ToText(detail.Rows[0][StringTable.GetString2(-1716606464)]);
            // currentKey is taken from the code just shown rather than from the key argument.
            // Every loader called below passes currentKey as its query parameter, so this
            // assignment must stay before them.
            currentKey = codeEdit2.Text;
            photoPicture.Image = BeepPlayer.ToImage(detail.Rows[0][StringTable.GetString2(-1716633506)]);
            // RefreshByMode runs only after modeRadioGroup and modeRadio hold the values from this
            // row.
            RefreshByMode();
            // The three detail kinds are loaded with the same names that BuildDetailTables
            // recognises, so the tables for all three must already exist.
            LoadDetailRows(StringTable.GetString2(-1716773106));
            LoadDetailRows(StringTable.GetString2(-1716606574));
            LoadDetailRows(StringTable.GetString2(-1716606568));
            // LoadMainRows reads modeRadio.EditValue and modeRadioGroup.EditValue, both set above
            // from this row, to pick its query and decide which editors to fill.
            LoadMainRows();
            RefreshItemRows();
            // These three decimal values are read after the grids load; extraCodeEdit and
            // searchEdit receive the same column.
            altCodeEdit.EditValue = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716603402)]);
            extraCodeEdit.EditValue = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716603421)]);
            searchEdit.EditValue = BeepPlayer.ToDecimal(detail.Rows[0][StringTable.GetString2(-1716603421)]);
            // The mode group is disabled once a header row has been loaded.
            modeRadioGroup.Enabled = false;
        }
        // This point is reached after any Fill that did not fail, even when no header row came
        // back.
        formMode = BeepPlayer.EditMode.Edit;
        UpdateButtonStates();
        detail = null;
    }

    /// <summary>
    /// Recreates gridTable with 33 columns: 20 are typed decimal and the rest keep the default
    /// string type. It binds the table to mainGrid and then builds the summary table. LoadMainRows
    /// writes into these columns by the same names, so a name missing here makes that assignment
    /// throw.
    /// </summary>
    private void BuildMainTable()
    {
        gridTable = null;
        gridTable = new DataTable(StringTable.GetString2(-1716612546));
        gridTable.Columns.Add(StringTable.GetString2(-1716732746));
        gridTable.Columns.Add(StringTable.GetString2(-1716740405));
        gridTable.Columns.Add(StringTable.GetString2(-1716729135));
        gridTable.Columns.Add(StringTable.GetString2(-1716612568));
        gridTable.Columns.Add(StringTable.GetString2(-1716729196));
        gridTable.Columns.Add(StringTable.GetString2(-1716612584), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716729163));
        gridTable.Columns.Add(StringTable.GetString2(-1716755260));
        gridTable.Columns.Add(StringTable.GetString2(-1716604477), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716726311), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716612595), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609541));
        gridTable.Columns.Add(StringTable.GetString2(-1716609567));
        gridTable.Columns.Add(StringTable.GetString2(-1716609577));
        gridTable.Columns.Add(StringTable.GetString2(-1716609571));
        gridTable.Columns.Add(StringTable.GetString2(-1716609597));
        gridTable.Columns.Add(StringTable.GetString2(-1716609591));
        gridTable.Columns.Add(StringTable.GetString2(-1716609601), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609627), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609621), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609647), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609657), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609651), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609677), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609690), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609687), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609700), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609713), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609739), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609733), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609759), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609769), typeof(decimal));
        gridTable.Columns.Add(StringTable.GetString2(-1716609763), typeof(decimal));
        // Binding replaces any earlier table on mainGrid, so rows held by the previous gridTable
        // are no longer shown.
        mainGrid.DataSource = gridTable;
        BuildSummaryTable();
    }

    /// <summary>
    /// Creates detailTable with eleven untyped columns. Four of its names repeat columns of
    /// gridTable, but two of those that gridTable types as decimal hold strings here. Nothing in
    /// this method binds it to a grid.
    /// </summary>
    private void BuildSummaryTable()
    {
        detailTable = null;
        detailTable = new DataTable(StringTable.GetString2(-1716609789));
        detailTable.Columns.Add(StringTable.GetString2(-1716729135));
        detailTable.Columns.Add(StringTable.GetString2(-1716729196));
        detailTable.Columns.Add(StringTable.GetString2(-1716612584));
        detailTable.Columns.Add(StringTable.GetString2(-1716612595));
        detailTable.Columns.Add(StringTable.GetString2(-1716609807));
        detailTable.Columns.Add(StringTable.GetString2(-1716609822));
        detailTable.Columns.Add(StringTable.GetString2(-1716609834));
        detailTable.Columns.Add(StringTable.GetString2(-1716609830));
        detailTable.Columns.Add(StringTable.GetString2(-1716609842));
        detailTable.Columns.Add(StringTable.GetString2(-1716609870));
        detailTable.Columns.Add(StringTable.GetString2(-1716609882));
    }

    /// <summary>
    /// Recreates itemTable with nine columns, the last five typed decimal, matching the columns
    /// RefreshItemRows fills. LoadComboItems runs before the table is bound to itemGrid, so the
    /// repository combo's items are filled first.
    /// </summary>
    private void BuildItemTable()
    {
        itemTable = null;
        itemTable = new DataTable(StringTable.GetString2(-1716684197));
        itemTable.Columns.Add(StringTable.GetString2(-1716777419));
        itemTable.Columns.Add(StringTable.GetString2(-1716737392));
        itemTable.Columns.Add(StringTable.GetString2(-1716729436));
        itemTable.Columns.Add(StringTable.GetString2(-1716606720));
        itemTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606735), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606746), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606741), typeof(decimal));
        itemTable.Columns.Add(StringTable.GetString2(-1716606768), typeof(decimal));
        LoadComboItems();
        itemGrid.DataSource = itemTable;
    }

    /// <summary>
    /// Creates one of three identically shaped tables and binds it to its grid, chosen by name. The
    /// names are the same constants that LoadDetails passes to LoadDetailRows. A name matching none
    /// of them does nothing, and a null name throws on Equals.
    /// </summary>
    private void BuildDetailTables(string name)
    {
        if (name.Equals(StringTable.GetString2(-1716773106)))
        {
            // Each branch returns after binding, so only one table is rebuilt per call.
            groupTable = null;
            groupTable = new DataTable(StringTable.GetString2(-1716766763));
            groupTable.Columns.Add(StringTable.GetString2(-1716777419));
            groupTable.Columns.Add(StringTable.GetString2(-1716737392));
            groupTable.Columns.Add(StringTable.GetString2(-1716729436));
            groupTable.Columns.Add(StringTable.GetString2(-1716603617));
            groupTable.Columns.Add(StringTable.GetString2(-1716748054));
            groupTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            groupTable.Columns.Add(StringTable.GetString2(-1716729448));
            groupTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            groupTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            lineGrid.DataSource = groupTable;
            return;
        }
        if (name.Equals(StringTable.GetString2(-1716606574)))
        {
            firstTable = null;
            firstTable = new DataTable(StringTable.GetString2(-1716766763));
            firstTable.Columns.Add(StringTable.GetString2(-1716777419));
            firstTable.Columns.Add(StringTable.GetString2(-1716737392));
            firstTable.Columns.Add(StringTable.GetString2(-1716729436));
            firstTable.Columns.Add(StringTable.GetString2(-1716603617));
            firstTable.Columns.Add(StringTable.GetString2(-1716748054));
            firstTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            firstTable.Columns.Add(StringTable.GetString2(-1716729448));
            firstTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            firstTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            historyGrid.DataSource = firstTable;
            return;
        }
        if (name.Equals(StringTable.GetString2(-1716606568)))
        {
            secondTable = null;
            secondTable = new DataTable(StringTable.GetString2(-1716766763));
            secondTable.Columns.Add(StringTable.GetString2(-1716777419));
            secondTable.Columns.Add(StringTable.GetString2(-1716737392));
            secondTable.Columns.Add(StringTable.GetString2(-1716729436));
            secondTable.Columns.Add(StringTable.GetString2(-1716603617));
            secondTable.Columns.Add(StringTable.GetString2(-1716748054));
            secondTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            secondTable.Columns.Add(StringTable.GetString2(-1716729448));
            secondTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            secondTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            auditGrid.DataSource = secondTable;
        }
    }

    /// <summary>
    /// Creates clientTable with nine columns, the last three typed decimal, and does not bind it to
    /// any grid here.
    /// </summary>
    private void BuildHistoryTable()
    {
        clientTable = null;
        clientTable = new DataTable(StringTable.GetString2(-1716606779));
        clientTable.Columns.Add(StringTable.GetString2(-1716777419));
        clientTable.Columns.Add(StringTable.GetString2(-1716737392));
        clientTable.Columns.Add(StringTable.GetString2(-1716729436));
        clientTable.Columns.Add(StringTable.GetString2(-1716729448));
        clientTable.Columns.Add(StringTable.GetString2(-1716606794));
        clientTable.Columns.Add(StringTable.GetString2(-1716729418));
        clientTable.Columns.Add(StringTable.GetString2(-1716606789), typeof(decimal));
        clientTable.Columns.Add(StringTable.GetString2(-1716606806), typeof(decimal));
        clientTable.Columns.Add(StringTable.GetString2(-1716606823), typeof(decimal));
    }

    /// <summary>
    /// Requeries the item rows for currentKey and rebuilds itemTable from them. Each row gets the
    /// state value, which depends on whether formMode is New at the time of the call, plus five
    /// decimal amounts. errorCount is raised to the largest row number found. For example, rows
    /// numbered 3, 12 and 7 with errorCount at 5 leave it at 12. This method never lowers it, so a
    /// higher count from an earlier load survives a refresh with fewer rows.
    /// </summary>
    private void RefreshItemRows()
    {
        DataTable dt;
        int rowNumber = 0;
        string state = StringTable.GetString2(-1716734090);
        // Rows loaded while the form is in New mode get a different state constant from rows
        // loaded for an existing record.
        if (formMode == BeepPlayer.EditMode.New)
        {
            state = StringTable.GetString2(-1716734726);
        }
        dataService = new PostgresAccess(SharedState.CurrentSession);
        // The item query takes only currentKey as a parameter, so currentKey must already be set,
        // as LoadDetails does before calling this.
        dataService.Prepare(StringTable.GetString2(-1716603438));
        dataService.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        dt = null;
        // On a Fill failure the method returns before Rows.Clear, so the grid keeps its previous
        // rows.
        if (dataService.Fill(StringTable.GetString2(-1716711177), ref dt, true) > 0)
        {
            return;
        }
        // Clearing happens only after a successful query, so an empty result leaves the table
        // empty rather than holding rows from the last key.
        itemTable.Rows.Clear();
        if (dt != null)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = itemTable.NewRow();
                // The row number is parsed from the first column and is used only for the
                // errorCount maximum below.
                rowNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                r[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                r[StringTable.GetString2(-1716737392)] = state;
                r[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                r[StringTable.GetString2(-1716606720)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606720)]);
                r[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                r[StringTable.GetString2(-1716606735)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606735)]);
                r[StringTable.GetString2(-1716606746)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606746)]);
                r[StringTable.GetString2(-1716606741)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606741)]);
                r[StringTable.GetString2(-1716606768)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606768)]);
                itemTable.Rows.Add(r);
                if (rowNumber > errorCount)
                {
                    errorCount = rowNumber;
                }
            }
        }
        itemGrid.DataSource = itemTable;
        dt = null;
    }

    /// <summary>
    /// Loads the rows of one detail kind for currentKey, passes name as a second query parameter
    /// and refills the matching table. The three branches differ only in their target table and
    /// grid. All three raise the shared lineCount, so it ends as the largest row number across
    /// every kind loaded so far, not per kind. Each branch calls RecalculateTotals after refilling
    /// and before rebinding.
    /// </summary>
    private void LoadDetailRows(string name)
    {
        DataTable dt;
        int rowNumber = 0;
        string state = StringTable.GetString2(-1716734090);
        if (formMode == BeepPlayer.EditMode.New)
        {
            state = StringTable.GetString2(-1716734726);
        }
        dataService = new PostgresAccess(SharedState.CurrentSession);
        dataService.Prepare(StringTable.GetString2(-1716603639));
        dataService.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        // The same statement serves all three kinds; the name parameter selects the rows on the
        // database side.
        dataService.AddParameter(StringTable.GetString2(-1716724885), name);
        dt = null;
        // A failure returns before any table is cleared. A name matching none of the branches
        // still runs the query but changes no table.
        if (dataService.Fill(StringTable.GetString2(-1716711241), ref dt, true) > 0)
        {
            return;
        }
        if (name.Equals(StringTable.GetString2(-1716773106)))
        {
            // groupTable must already exist from BuildDetailTables, or Clear throws a
            // NullReferenceException.
            groupTable.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow r = groupTable.NewRow();
                    rowNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    r[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    r[StringTable.GetString2(-1716737392)] = state;
                    r[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    r[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    r[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    r[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    r[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    r[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    r[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    groupTable.Rows.Add(r);
                    // lineCount is shared with the other two branches. For example, loading kinds
                    // whose highest numbers are 4, 9 and 6 leaves it at 9.
                    if (rowNumber > lineCount)
                    {
                        lineCount = rowNumber;
                    }
                }
            }
            // Totals are recomputed after each kind is loaded, so one LoadDetails call can trigger
            // up to three recalculations in a row.
            RecalculateTotals();
            lineGrid.DataSource = groupTable;
        }
        else if (name.Equals(StringTable.GetString2(-1716606574)))
        {
            firstTable.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow r = firstTable.NewRow();
                    rowNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    r[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    r[StringTable.GetString2(-1716737392)] = state;
                    r[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    r[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    r[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    r[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    r[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    r[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    r[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    firstTable.Rows.Add(r);
                    if (rowNumber > lineCount)
                    {
                        lineCount = rowNumber;
                    }
                }
            }
            RecalculateTotals();
            historyGrid.DataSource = firstTable;
        }
        else if (name.Equals(StringTable.GetString2(-1716606568)))
        {
            secondTable.Clear();
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow r = secondTable.NewRow();
                    rowNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    r[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    r[StringTable.GetString2(-1716737392)] = state;
                    r[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    r[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    r[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    r[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    r[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    r[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    r[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    secondTable.Rows.Add(r);
                    if (rowNumber > lineCount)
                    {
                        lineCount = rowNumber;
                    }
                }
            }
            RecalculateTotals();
            auditGrid.DataSource = secondTable;
        }
        dt = null;
    }

    /// <summary>
    /// Rebuilds gridTable for currentKey with one of three queries chosen by modeRadio. Columns
    /// common to all modes are copied for every row. Extra amount columns are copied only in two
    /// modes and the text columns only outside New mode; everything else stays DBNull. The row
    /// whose flag matches a constant is treated as the primary row and its values are pushed into
    /// the editors. pageCount is raised only in one mode.
    /// </summary>
    private void LoadMainRows()
    {
        DataRow r;
        string mode, sqlRows;
        DataTable dt;
        int rowNumber = 0;
        sqlRows = string.Empty;
        // modeRadio.EditValue must hold a value before this call, because ToString on a null
        // EditValue throws.
        mode = modeRadio.EditValue.ToString();
        string state = StringTable.GetString2(-1716734090);
        if (formMode == BeepPlayer.EditMode.New)
        {
            state = StringTable.GetString2(-1716734726);
        }
        // Two mode values share one query. If the mode matches none of the constants, sqlRows
        // stays empty and that empty text is what gets prepared.
        if (mode.Equals(StringTable.GetString2(-1716726319)) || mode.Equals(StringTable.GetString2(-1716767611)))
        {
            sqlRows = StringTable.GetString2(-1716609878);
        }
        else if (mode.Equals(StringTable.GetString2(-1716767715)))
        {
            sqlRows = StringTable.GetString2(-1716609281);
        }
        else if (mode.Equals(StringTable.GetString2(-1716767699)))
        {
            sqlRows = StringTable.GetString2(-1716611053);
        }
        dataService = new PostgresAccess(SharedState.CurrentSession);
        dataService.Prepare(sqlRows);
        dataService.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        dt = null;
        if (dataService.Fill(StringTable.GetString2(-1716711200), ref dt, true) > 0)
        {
            return;
        }
        // gridTable is cleared only after a successful query, and Clear throws if BuildMainTable
        // has not run.
        gridTable.Clear();
        if (dt != null)
        {
            foreach (DataRow row in dt.Rows)
            {
                // flag decides both the status text written into the row and whether this row
                // feeds the editors further down.
                string flag = BeepPlayer.ToText(row[StringTable.GetString2(-1716755260)]);
                // rowNumber is parsed only in this mode, which is also the only mode in which
                // pageCount is updated below.
                if (mode.Equals(StringTable.GetString2(-1716767611)))
                {
                    rowNumber = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)])));
                }
                r = gridTable.NewRow();
                r[StringTable.GetString2(-1716732746)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                r[StringTable.GetString2(-1716740405)] = state;
                r[StringTable.GetString2(-1716729135)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]);
                r[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                r[StringTable.GetString2(-1716612584)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                r[StringTable.GetString2(-1716729163)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                r[StringTable.GetString2(-1716604477)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604477)]);
                r[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
                r[StringTable.GetString2(-1716612595)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);
                r[StringTable.GetString2(-1716609601)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609601)]);
                r[StringTable.GetString2(-1716609713)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609713)]);
                // Each row gets one of two status labels, depending on whether its flag equals the
                // primary constant.
                if (flag.Equals(StringTable.GetString2(-1716767675)))
                {
                    r[StringTable.GetString2(-1716612568)] = StringTable.GetString2(-1716591450);
                }
                else
                {
                    r[StringTable.GetString2(-1716612568)] = StringTable.GetString2(-1716606779);
                }
                // In New mode this text column is left DBNull, like the other text columns guarded
                // the same way below.
                if (formMode != BeepPlayer.EditMode.New)
                {
                    r[StringTable.GetString2(-1716609541)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609541)]);
                }
                // This mode copies five extra amounts, then five text columns outside New mode,
                // then five further amounts. The next mode copies three, three and seven. In any
                // other mode all of these columns are left DBNull.
                if (mode.Equals(StringTable.GetString2(-1716767715)))
                {
                    r[StringTable.GetString2(-1716609627)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609627)]);
                    r[StringTable.GetString2(-1716609621)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609621)]);
                    r[StringTable.GetString2(-1716609647)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609647)]);
                    r[StringTable.GetString2(-1716609657)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609657)]);
                    r[StringTable.GetString2(-1716609651)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609651)]);
                    if (formMode != BeepPlayer.EditMode.New)
                    {
                        r[StringTable.GetString2(-1716609567)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609567)]);
                        r[StringTable.GetString2(-1716609577)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609577)]);
                        r[StringTable.GetString2(-1716609571)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609571)]);
                        r[StringTable.GetString2(-1716609597)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609597)]);
                        r[StringTable.GetString2(-1716609591)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609591)]);
                    }
                    r[StringTable.GetString2(-1716609739)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609739)]);
                    r[StringTable.GetString2(-1716609733)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609733)]);
                    r[StringTable.GetString2(-1716609759)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609759)]);
                    r[StringTable.GetString2(-1716609769)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609769)]);
                    r[StringTable.GetString2(-1716609763)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609763)]);
                }
                else if (mode.Equals(StringTable.GetString2(-1716767699)))
                {
                    r[StringTable.GetString2(-1716609627)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609627)]);
                    r[StringTable.GetString2(-1716609621)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609621)]);
                    r[StringTable.GetString2(-1716609647)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609647)]);
                    if (formMode != BeepPlayer.EditMode.New)
                    {
                        r[StringTable.GetString2(-1716609567)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609567)]);
                        r[StringTable.GetString2(-1716609577)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609577)]);
                        r[StringTable.GetString2(-1716609571)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716609571)]);
                    }
                    r[StringTable.GetString2(-1716609739)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609739)]);
                    r[StringTable.GetString2(-1716609733)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609733)]);
                    r[StringTable.GetString2(-1716609759)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609759)]);
                    r[StringTable.GetString2(-1716609677)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609677)]);
                    r[StringTable.GetString2(-1716609690)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609690)]);
                    r[StringTable.GetString2(-1716609687)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609687)]);
                    r[StringTable.GetString2(-1716609700)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716609700)]);
                }
                gridTable.Rows.Add(r);
                // pageCount only grows here; nothing in this method resets it before the loop.
                if (mode.Equals(StringTable.GetString2(-1716767611)) && rowNumber > pageCount)
                {
                    pageCount = rowNumber;
                }
                // If several rows carry the primary flag, each one overwrites the editors in turn,
                // so the last such row in query order wins.
                if (flag.Equals(StringTable.GetString2(-1716767675)))
                {
                    // originalPrimary and mainCombo receive the same value here; only mainCombo is
                    // an editor control.
                    originalPrimary = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                    mainCombo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                    toAmountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612584)]);
                    codeEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729163)]);
                    lengthEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                    factorEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716726311)]);
                    fromAmountEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);
                    // depthEdit is blank in New mode and shows the state constant for an existing
                    // record.
                    if (formMode == BeepPlayer.EditMode.New)
                    {
                        depthEdit.EditValue = string.Empty;
                    }
                    else
                    {
                        depthEdit.EditValue = state;
                    }
                    // descriptionEdit copies mainCombo's value, so it must come after mainCombo is
                    // set above.
                    descriptionEdit.EditValue = mainCombo.EditValue;
                    // For three values of modeRadioGroup, the barcode type and price editors
                    // mirror the main value and code; only the last of the three also copies
                    // factorEdit into barcodeEdit. modeRadioGroup.EditValue must not be null here,
                    // or ToString throws.
                    if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739)) || modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755)) || modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
                    {
                        barcodeTypeCombo.EditValue = mainCombo.EditValue;
                        priceEdit.EditValue = codeEdit.EditValue;
                        if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
                        {
                            barcodeEdit.EditValue = factorEdit.EditValue;
                        }
                    }
                }
            }
        }
        mainGrid.DataSource = gridTable;
        dt = null;
    }

    /// <summary>
    /// Queries a table and appends one row with both of its named columns set to empty strings
    /// rather than left DBNull. A Fill failure returns without adding anything.
    /// </summary>
    private void AddEmptyRow()
    {
        DataTable dt;
        string tableName = StringTable.GetString2(-1716726847);
        dataService = new PostgresAccess(SharedState.CurrentSession);
        dataService.Prepare(StringTable.GetString2(-1716602883));
        dt = null;
        if (dataService.Fill(tableName, ref dt, true) > 0)
        {
            return;
        }
        DataRow r = dt.NewRow();
        r[StringTable.GetString2(-1716729436)] = string.Empty;
        r[StringTable.GetString2(-1716748054)] = string.Empty;
        dt.Rows.Add(r);
        dt = null;
    }

    /// <summary>
    /// Replaces the items of typeComboRepo with one entry per row of the query, in the order
    /// returned. On a Fill failure it returns before Clear, so the previous items stay.
    /// BuildItemTable calls this before binding itemGrid.
    /// </summary>
    private void LoadComboItems()
    {
        DataTable dt;
        string tableName = StringTable.GetString2(-1716708605);
        dataService = new PostgresAccess(SharedState.CurrentSession);
        dataService.Prepare(StringTable.GetString2(-1716602951));
        dt = null;
        if (dataService.Fill(tableName, ref dt, true) > 0)
        {
            return;
        }
        typeComboRepo.Items.Clear();
        // Duplicate values produce duplicate entries, because nothing here filters them.
        foreach (DataRow row in dt.Rows)
        {
            typeComboRepo.Items.Add(BeepPlayer.ToText(row[StringTable.GetString2(-1716708609)]));
        }
        dt = null;
    }

    /// <summary>
    /// Asks each open form whose Name equals a constant to reload its records through
    /// ReloadRecords.
    /// </summary>
    private void RefreshOpenForms()
    {
        for (int i = 0; i < Application.OpenForms.Count; i++)
        {
            Form form = Application.OpenForms[i];
            // Forms are checked by index, so every form with a matching Name is reloaded. A
            // matching form must be a RecordBrowserForm, or the cast throws an
            // InvalidCastException.
            if (form.Name.Equals(StringTable.GetString2(-1716603005)))
            {
                ((RecordBrowserForm)form).ReloadRecords();
            }
        }
    }
}

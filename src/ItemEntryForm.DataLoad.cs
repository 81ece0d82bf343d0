/*
 * Loads one stored record and its child rows from the database into this form's editors and grids,
 * and builds the in-memory DataTables those grids are bound to. LoadRecord is the entry point for
 * an existing record: it fills the header editors, stores the code in currentCode, then calls
 * LoadGroupRows, RefreshGridRows for three kinds, LoadDetailRows and LoadMainRows, each of which
 * queries by currentCode, so that field must be set first. Every loader opens a fresh
 * PostgresAccess on SharedState.CurrentSession in the shared postgresAccess field, returns early
 * when Fill returns a value above zero, clears its table, copies rows across and rebinds a grid.
 * While copying, several loaders raise running maxima (warningCount, loadedPages,
 * currentRowNumber) from the digits in each row's first column. editMode picks the marker written
 * into each row's second column and which buttons SetButtonsEnabled turns on.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.SQLite;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraLayout.Helpers;

public sealed partial class ItemEntryForm : DevExpress.XtraEditors.XtraForm
{

    /// <summary>
    /// Recreates sourceTable from scratch with four untyped columns and five decimal columns, the
    /// same keys LoadMainRows later copies into it; LoadMainRows clears this table's rows, so this
    /// must run first. LoadListItems runs before the table is bound to itemsGrid, so
    /// unitRepositoryCombo's items are filled before binding; if that query fails it returns early
    /// and the table is still bound.
    /// </summary>
    private void BuildMainTable()
    {
        sourceTable = null;
        sourceTable = new System.Data.DataTable(StringTable.GetString2(-1716684197));
        sourceTable.Columns.Add(StringTable.GetString2(-1716777419));
        sourceTable.Columns.Add(StringTable.GetString2(-1716737392));
        sourceTable.Columns.Add(StringTable.GetString2(-1716729436));
        sourceTable.Columns.Add(StringTable.GetString2(-1716606720));
        // Columns from here on are typed decimal, and LoadMainRows feeds each of them through
        // BeepPlayer.ToDecimal before assigning.
        sourceTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        sourceTable.Columns.Add(StringTable.GetString2(-1716606735), typeof(decimal));
        sourceTable.Columns.Add(StringTable.GetString2(-1716606746), typeof(decimal));
        sourceTable.Columns.Add(StringTable.GetString2(-1716606741), typeof(decimal));
        sourceTable.Columns.Add(StringTable.GetString2(-1716606768), typeof(decimal));
        LoadListItems();
        itemsGrid.DataSource = sourceTable;
    }

    /// <summary>
    /// Recreates auditTable with nine columns and binds it to DataGrid. LoadDetailRows clears and
    /// refills this same table, so this must have run before it or that Clear call has no table to
    /// act on.
    /// </summary>
    private void BuildHistoryTable()
    {
        auditTable = null;
        auditTable = new System.Data.DataTable(StringTable.GetString2(-1716606779));
        auditTable.Columns.Add(StringTable.GetString2(-1716777419));
        auditTable.Columns.Add(StringTable.GetString2(-1716737392));
        auditTable.Columns.Add(StringTable.GetString2(-1716729436));
        auditTable.Columns.Add(StringTable.GetString2(-1716729448));
        auditTable.Columns.Add(StringTable.GetString2(-1716606794), typeof(decimal));
        auditTable.Columns.Add(StringTable.GetString2(-1716729418));
        auditTable.Columns.Add(StringTable.GetString2(-1716606789), typeof(decimal));
        auditTable.Columns.Add(StringTable.GetString2(-1716606806), typeof(decimal));
        auditTable.Columns.Add(StringTable.GetString2(-1716606823), typeof(decimal));
        DataGrid.DataSource = auditTable;
    }

    /// <summary>
    /// Sets both the caption and the form's Name from kind: 1 uses a fixed caption, 2 and 3 append
    /// suffix to their own prefix, and any other kind leaves Text and Name as they were. For
    /// example SetWindowTitle(3, x) sets Text to the kind-3 prefix followed by x. Name matters
    /// beyond display, because CloseOpenListForms finds open forms by comparing their Name.
    /// </summary>
    private void SetWindowTitle(int kind, string suffix)
    {
        switch (kind)
        {
            case 1:
                this.Text = StringTable.GetString2(-1716606857);
                this.Name = StringTable.GetString2(-1716606891);
                break;
            case 2:
                this.Text = StringTable.GetString2(-1716606908)+ suffix;
                this.Name = StringTable.GetString2(-1716606929);
                break;
            case 3:
                this.Text = StringTable.GetString2(-1716606947)+ suffix;
                this.Name = StringTable.GetString2(-1716605970);
                break;
        }
    }

    private void ResetState()
    {

    }

    /// <summary>
    /// Loads the record matching code and spreads its first row over the header editors, then loads
    /// every child grid. If Fill returns a value above zero nothing changes, not even editMode. If
    /// the query returns no rows the editors keep their previous values, but editMode still becomes
    /// DEL and the buttons are updated.
    /// </summary>
    private void LoadRecord(string code)
    {
        // Each loader creates its own PostgresAccess on the current session and overwrites this
        // shared field, so a later loader's query replaces this one.
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);


        // configKey is placed into the query text itself and also names the result table passed to
        // Fill, while code is bound as a parameter.
        string query = StringTable.GetString2(-1716767843) + configKey + StringTable.GetString2(-1716605987);
        postgresAccess.Prepare(query);
        postgresAccess.AddParameter(StringTable.GetString2(-1716777611), code);

        DataTable record = null;
        // A result above zero from Fill ends the method before any editor, field or button state
        // changes.
        if (postgresAccess.Fill(configKey, ref record, true) > 0)
        {
            return;
        }

        // Only the first row is read; any further rows returned for code are ignored.
        if (record.Rows.Count > 0)
        {
            this.codeTextEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716729436)]);
            this.nameTextEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716748054)]);
            this.categoryComboBox.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716757834)]);
            // ModeGroup is set here from the record, and LoadDetailRows later reads
            // ModeGroup.EditValue, so this must come before that call.
            this.ModeGroup.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716776633)]);
            this.currencyComboBox.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716777607)]);
            this.statusRadioGroup.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606018)]);
            this.footerStatusComboBox.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716729461)]);
            // The stored value goes through DataValidationHelpers.MapCodeToLabelC before it is
            // shown, so StatusCombo holds the mapped text rather than the raw column value.
            this.StatusCombo.Text = DataValidationHelpers.MapCodeToLabelC(BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606035)]));
            // isBusy and SecondCheck are set together from one comparison, so right after loading
            // they agree. string.Equals is exact and case-sensitive, so any other text, including
            // different casing, lands in the false branch.
            if (BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606064)]).Equals(StringTable.GetString2(-1716767659)))
            {
                isBusy = true;
                this.SecondCheck.Checked = true;
            }
            else
            {
                isBusy = false;
                this.SecondCheck.Checked = false;
            }
            // FirstCheck and FifthCheck use the same exact-match test against the same string as
            // SecondCheck, each on its own column.
            if (BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716764535)]).Equals(StringTable.GetString2(-1716767659)))
            {
                this.FirstCheck.Checked = true;
            }
            else
            {
                this.FirstCheck.Checked = false;
            }

            if (BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606077)]).Equals(StringTable.GetString2(-1716767659)))
                this.FifthCheck.Checked = true;
            else this.FifthCheck.Checked = false;

            // Plain text fields are copied as BeepPlayer.ToText returns them, with no mapping.
            this.referenceTextEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716729473)]);
            this.footerComboBox.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606093)]);
            this.descriptionMemo.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716756119)]);
            SubModeGroup.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606088)]);

            // These four flags go through BeepPlayer.ToBool instead of the string comparison used
            // for the checks above.
            ThirdCheck.Checked = BeepPlayer.ToBool(record.Rows[0][StringTable.GetString2(-1716606126)]);
            lineRushCheck.Checked = BeepPlayer.ToBool(record.Rows[0][StringTable.GetString2(-1716606134)]);
            lineFlagCheck.Checked = BeepPlayer.ToBool(record.Rows[0][StringTable.GetString2(-1716606174)]);
            FourthCheck.Checked = BeepPlayer.ToBool(record.Rows[0][StringTable.GetString2(-1716606181)]);

            // This takes the total from the loaded record, the same value totalTextEdit receives
            // further down.
            pagesSearchEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716603421)]);
            LookUpSeven.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606198)]);

            LookUpThree.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606212)]);
            LookUpTwo.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606249)]);
            LookUpOne.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606270)]);
            LookUpEight.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606285)]);

            LookUpFive.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606292)]);
            LookUpFour.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606331)]);
            LookUpSix.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606352)]);

            // PrimaryText takes a decimal, while PrimaryLookUp and the other lookups take text
            // from BeepPlayer.ToText.
            PrimaryText.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716606360)]);
            PrimaryLookUp.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606374)]);
            // SecondCombo shows the value mapped by DataValidationHelpers.MapStatusLabel, a
            // different mapping from the one used for StatusCombo.
            SecondCombo.Text = DataValidationHelpers.MapStatusLabel(BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606390)]));

            AmountEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716606408)]);
            // defaultAmount holds its own decimal copy of the value read from the same column as
            // AmountEdit.
            defaultAmount = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716606408)]);

            approvalTextEdit.Text = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606442)]);
            approvalStatusComboBox.EditValue = BeepPlayer.ToText(record.Rows[0][StringTable.GetString2(-1716606464)]);

            // currentCode is taken from the editor just filled, and every child loader below
            // queries by currentCode, so this assignment must stay ahead of those calls.
            currentCode = this.codeTextEdit.Text;
            photoEdit.Image = BeepPlayer.ToImage(record.Rows[0][StringTable.GetString2(-1716633506)]);

            // Each child loader returns only from itself when its Fill fails, so the remaining
            // loaders still run in this order.
            LoadGroupRows();

            // These three calls pass the same strings BuildGridTables checks, so the table for
            // each kind must already have been created by BuildGridTables before RefreshGridRows
            // clears it.
            RefreshGridRows(StringTable.GetString2(-1716773106));

            RefreshGridRows(StringTable.GetString2(-1716606574));

            RefreshGridRows(StringTable.GetString2(-1716606568));

            // LoadDetailRows reads ModeGroup.EditValue, which was set from this record earlier in
            // the method.
            LoadDetailRows();

            LoadMainRows();

            ApplyModeVisibility2();

            // These are written after the grid loads and their RecalculateTotals calls, so the
            // last value set here is the stored one.
            discountTextEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716603402)]);
            totalTextEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716603421)]);
            footerCodeEdit.EditValue = BeepPlayer.ToDecimal(record.Rows[0][StringTable.GetString2(-1716603421)]);

            // Once a record is loaded, ModeGroup is disabled, so its mode cannot be changed on the
            // form afterwards.
            this.ModeGroup.Enabled = false;
        }

        // This runs whether or not a row was found; DEL makes SetButtonsEnabled disable
        // secondaryButton and refreshButton.
        editMode = BeepPlayer.EditMode.DEL;
        SetButtonsEnabled();
        record = null;
    }

    /// <summary>
    /// Reloads sourceTable with the rows returned for currentCode and rebinds itemsGrid. If Fill
    /// returns above zero the current rows stay as they were.
    /// </summary>
    private void LoadMainRows()
    {
        DataTable groupInfo;
        DataRow dr;
        int groupidNum = 0;
        string addStr, updateStr;

        // The second column receives addStr: in ADD mode it is replaced by updateStr, otherwise
        // the first string is kept. LoadGroupRows, RefreshGridRows and LoadDetailRows choose their
        // marker the same way, so all grids agree for one editMode.
        addStr = StringTable.GetString2(-1716734090);
        updateStr = StringTable.GetString2(-1716734726);
        if (editMode == BeepPlayer.EditMode.ADD)
        {
            addStr = updateStr;
        }

        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716603438));
        postgresAccess.AddParameter(StringTable.GetString2(-1716603502), currentCode);
        groupInfo = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716711177), ref groupInfo, true) > 0)
        {
            return;
        }
        // Rows are cleared only after a successful Fill, so a failed query leaves the earlier rows
        // in place.
        sourceTable.Rows.Clear();
        if (groupInfo != null)
        {
            foreach (DataRow row in groupInfo.Rows)
            {   
                dr = sourceTable.NewRow();
                {
                // The first column's text is reduced by BeepPlayer.ExtractDigits and converted to
                // int; if that yields 17, groupidNum is 17 and warningCount rises to 17 when it
                // was lower. This method only raises warningCount and never resets it.
                groupidNum = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)])));


                // Each column is copied under the same key it has in the query result, so the
                // result must contain every key read here or the DataRow indexer throws.
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)] = addStr;
                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716606720)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716606720)]);



                dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]);

                dr[StringTable.GetString2(-1716606735)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606735)]);
                dr[StringTable.GetString2(-1716606746)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606746)]);
                dr[StringTable.GetString2(-1716606741)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606741)]);
                dr[StringTable.GetString2(-1716606768)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606768)]);
                }

                sourceTable.Rows.Add(dr);

                if (groupidNum > warningCount)
                {
                    warningCount = groupidNum;
                }
            }
        }
        // Rebinding happens even when groupInfo is null, in which case itemsGrid shows the emptied
        // table.
        itemsGrid.DataSource = sourceTable;
        groupInfo = null;
    }




    /// <summary>
    /// Sorts the rows for currentCode into three tables by the value of one column: one string
    /// sends a row to pageTable, another to entryTable, a third to bundleTable, and rows matching
    /// none are skipped. CreateDataTables is called first, then the tables are cleared after a
    /// successful Fill, filled, and bound to pageGrid, entryGrid and detailGrid.
    /// </summary>
    private void LoadGroupRows()
    {
        string stt;
        string addStr, updateStr;
        int jCount, fCount;
        DataTable groupInfo;
        DataRow dr3, dr2, dr;
        jCount = 0;
        fCount = 0;
        stt = string.Empty;

        CreateDataTables();
        addStr = StringTable.GetString2(-1716734090);
        updateStr = StringTable.GetString2(-1716734726);
        if (editMode == BeepPlayer.EditMode.ADD)
        {
            addStr = updateStr;
        }




        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        // The query text is joined from two parts before Prepare, and currentCode is supplied as a
        // parameter rather than in the text.
        stt = StringTable.GetString2(-1716603518);




        stt += StringTable.GetString2(-1716603578);

        postgresAccess.Prepare(stt);
        postgresAccess.AddParameter(StringTable.GetString2(-1716603502), currentCode);
        groupInfo = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716711208), ref groupInfo, true) > 0)
        {
            return;
        }

        // xóa sạch sẽ
        entryTable.Clear();
        pageTable.Clear();
        bundleTable.Clear();
        // groupStatus is re-read for each row and alone decides which table, if any, receives it.
        string groupStatus;
        if (groupInfo != null)
        {

            foreach (DataRow row in groupInfo.Rows)
            {
                groupStatus = BeepPlayer.ToText(row[StringTable.GetString2(-1716603604)]);
                if (groupStatus.Equals(StringTable.GetString2(-1716767715)))
                {

                    // pageTable rows get the four text columns plus an int column and two decimal
                    // columns; every key read here must exist in the query result or the indexer
                    // throws.
                    dr2 = pageTable.NewRow();

                    dr2[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    dr2[StringTable.GetString2(-1716737392)] = addStr;
                    dr2[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    dr2[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);



                    // This column goes through ToInt rather than ToDecimal, unlike the decimal
                    // columns next to it.
                    dr2[StringTable.GetString2(-1716606599)] = BeepPlayer.ToInt(row[StringTable.GetString2(-1716606599)]);





                    dr2[StringTable.GetString2(-1716606611)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606611)]);




                    dr2[StringTable.GetString2(-1716606628)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606628)]);





                    pageTable.Rows.Add(dr2);

                    if (fCount > pendingAdds)
                    {
                        pendingAdds = fCount;
                    }
                }
                if (groupStatus.Equals(StringTable.GetString2(-1716767699)))
                {
                    // entryTable rows take a decimal column where pageTable has its int column,
                    // followed by the same two decimal columns.
                    dr3 = entryTable.NewRow();

                    dr3[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    dr3[StringTable.GetString2(-1716737392)] = addStr;
                    dr3[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    dr3[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);


                    dr3[StringTable.GetString2(-1716606682)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606682)]);



                    dr3[StringTable.GetString2(-1716606611)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606611)]);
                    dr3[StringTable.GetString2(-1716606628)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606628)]);



                    entryTable.Rows.Add(dr3);
                    if (jCount > pendingEdits)
                    {
                        pendingEdits = jCount;
                    }
                }
                if (groupStatus.Equals(StringTable.GetString2(-1716767611)))
                {
                    // bundleTable rows carry only the four text columns and the two decimal
                    // columns shared with the other two tables.
                    dr = bundleTable.NewRow();

                    dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    dr[StringTable.GetString2(-1716737392)] = addStr;
                    dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    dr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);

                    dr[StringTable.GetString2(-1716606611)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606611)]);
                    dr[StringTable.GetString2(-1716606628)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606628)]);



                    bundleTable.Rows.Add(dr);
                    if (jCount > pendingDeletes)
                    {
                        pendingDeletes = jCount;
                    }

                }
            }
        }

        // All three grids are rebound even when groupInfo is null, in which case each shows an
        // empty table.
        pageGrid.DataSource = pageTable;
        entryGrid.DataSource = entryTable;
        detailGrid.DataSource = bundleTable;
        groupInfo = null;
    }

    /// <summary>
    /// Creates a fresh table for the given kind and binds it to that kind's grid: the first kind
    /// uses lookupTable and paymentsGrid, the second cacheTable and lineGrid, the third
    /// detailsTable and noteGrid. All three get the same nine columns and the same table name. A
    /// kind equal to none of the three strings creates nothing. Must run before RefreshGridRows for
    /// the same kind.
    /// </summary>
    private void BuildGridTables(string kind)
    {
        if (kind.Equals(StringTable.GetString2(-1716773106)))
        {
            // Replacing the field drops the old table and its rows; the grid is rebound to the new
            // table at the end of this branch.
            lookupTable = null;
            lookupTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));


            lookupTable.Columns.Add(StringTable.GetString2(-1716777419));

            lookupTable.Columns.Add(StringTable.GetString2(-1716737392));
            lookupTable.Columns.Add(StringTable.GetString2(-1716729436));
            lookupTable.Columns.Add(StringTable.GetString2(-1716603617));
            lookupTable.Columns.Add(StringTable.GetString2(-1716748054));
            lookupTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            lookupTable.Columns.Add(StringTable.GetString2(-1716729448));
            lookupTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            lookupTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            paymentsGrid.DataSource = lookupTable;
        }
        if (kind.Equals(StringTable.GetString2(-1716606574)))
        {
            cacheTable = null;
            cacheTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));
            cacheTable.Columns.Add(StringTable.GetString2(-1716777419));
            cacheTable.Columns.Add(StringTable.GetString2(-1716737392));
            cacheTable.Columns.Add(StringTable.GetString2(-1716729436));
            cacheTable.Columns.Add(StringTable.GetString2(-1716603617));
            cacheTable.Columns.Add(StringTable.GetString2(-1716748054));
            cacheTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            cacheTable.Columns.Add(StringTable.GetString2(-1716729448));
            cacheTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            cacheTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            lineGrid.DataSource = cacheTable;
        }
        if (kind.Equals(StringTable.GetString2(-1716606568)))
        {
            detailsTable = null;
            detailsTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));


            detailsTable.Columns.Add(StringTable.GetString2(-1716777419));

            detailsTable.Columns.Add(StringTable.GetString2(-1716737392));
            detailsTable.Columns.Add(StringTable.GetString2(-1716729436));
            detailsTable.Columns.Add(StringTable.GetString2(-1716603617));
            detailsTable.Columns.Add(StringTable.GetString2(-1716748054));
            detailsTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            detailsTable.Columns.Add(StringTable.GetString2(-1716729448));
            detailsTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            detailsTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));
            noteGrid.DataSource = detailsTable;
        }
    }

    /// <summary>
    /// Queries rows for currentCode and kind, then refills and rebinds the table for that kind,
    /// using the same three strings as BuildGridTables. After each fill RecalculateTotals runs
    /// before the grid is rebound. A kind equal to none of the three still runs the query but
    /// changes no table.
    /// </summary>
    private void RefreshGridRows(string kind)
    {
        DataTable dtSql;
        int homeType, jStatus, kStatus;
        DataRow drSql, dr3, dr2;
        int countNum = 0;
        // Same marker rule as the other loaders: the first string normally, the second in ADD
        // mode.
        string str = StringTable.GetString2(-1716734090);
        if (editMode == BeepPlayer.EditMode.ADD)
        {
            str = StringTable.GetString2(-1716734726);
        }
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716603639));
        postgresAccess.AddParameter(StringTable.GetString2(-1716603502), currentCode);
        postgresAccess.AddParameter(StringTable.GetString2(-1716724885), kind);


        dtSql = null;
        // On a result above zero the method returns before clearing, so the chosen table keeps its
        // old rows.
        if (postgresAccess.Fill(StringTable.GetString2(-1716711241), ref dtSql, true) > 0)
        {
            return;
        }

        if (kind.Equals(StringTable.GetString2(-1716773106)))
        {
            lookupTable.Clear();
            if (dtSql != null)
            {
                for (homeType = 0; homeType < dtSql.Rows.Count; homeType++)
                {

                    drSql = lookupTable.NewRow();

                    // All three branches share countNum and raise the single loadedPages field, so
                    // it ends as the largest number seen over every kind loaded. Example:
                    // first-kind rows yielding 3 and 5 and third-kind rows yielding 4 leave
                    // loadedPages at 5, unless it was already higher.
                    countNum = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716777419)])));
                    drSql[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716777419)]);
                    drSql[StringTable.GetString2(-1716737392)] = str;
                    drSql[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716729436)]);




                    drSql[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716603617)]);
                    drSql[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716748054)]);

                    drSql[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dtSql.Rows[homeType][StringTable.GetString2(-1716760397)]);
                    drSql[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dtSql.Rows[homeType][StringTable.GetString2(-1716729448)]);
                    drSql[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dtSql.Rows[homeType][StringTable.GetString2(-1716729579)]);
                    drSql[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dtSql.Rows[homeType][StringTable.GetString2(-1716738430)]);


                    lookupTable.Rows.Add(drSql);

                    if (countNum > loadedPages)
                    {
                        loadedPages = countNum;
                    }
                }
            }
            // RecalculateTotals runs even when dtSql is null, after the table has been cleared.
            RecalculateTotals();
            paymentsGrid.DataSource = lookupTable;
        }
        else if (kind.Equals(StringTable.GetString2(-1716606574)))
        {
            // Same copy steps as the first branch, writing into cacheTable.
            cacheTable.Clear();
            if (dtSql != null)
            {
                for (jStatus = 0; jStatus < dtSql.Rows.Count; jStatus++)
                {
                    dr2 = cacheTable.NewRow();

                    countNum = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716777419)])));
                    dr2[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716777419)]);
                    dr2[StringTable.GetString2(-1716737392)] = str;
                    dr2[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716729436)]);




                    dr2[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716603617)]);
                    dr2[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716748054)]);

                    dr2[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dtSql.Rows[jStatus][StringTable.GetString2(-1716760397)]);
                    dr2[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dtSql.Rows[jStatus][StringTable.GetString2(-1716729448)]);
                    dr2[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dtSql.Rows[jStatus][StringTable.GetString2(-1716729579)]);
                    dr2[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dtSql.Rows[jStatus][StringTable.GetString2(-1716738430)]);


                    cacheTable.Rows.Add(dr2);

                    if (countNum > loadedPages)
                    {
                        loadedPages = countNum;
                    }
                }
            }

            RecalculateTotals();

            lineGrid.DataSource = cacheTable;
        }
        else if (kind.Equals(StringTable.GetString2(-1716606568)))
        {
            // Same copy steps again, writing into detailsTable.
            detailsTable.Clear();
            if (dtSql != null)
            {
                for (kStatus = 0; kStatus < dtSql.Rows.Count; kStatus++)
                {
                    dr3 = detailsTable.NewRow();

                    countNum = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716777419)])));
                    dr3[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716777419)]);
                    dr3[StringTable.GetString2(-1716737392)] = str;
                    dr3[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716729436)]);




                    dr3[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716603617)]);
                    dr3[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716748054)]);

                    dr3[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dtSql.Rows[kStatus][StringTable.GetString2(-1716760397)]);
                    dr3[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dtSql.Rows[kStatus][StringTable.GetString2(-1716729448)]);
                    dr3[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dtSql.Rows[kStatus][StringTable.GetString2(-1716729579)]);
                    dr3[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dtSql.Rows[kStatus][StringTable.GetString2(-1716738430)]);


                    detailsTable.Rows.Add(dr3);

                    if (countNum > loadedPages)
                    {
                        loadedPages = countNum;
                    }


                }

            }

            RecalculateTotals();

            noteGrid.DataSource = detailsTable;
        }
        dtSql = null;
    }


    /// <summary>
    /// Splits rows for currentCode by one column: rows equal to one string go into auditTable and
    /// raise currentRowNumber, and every other row is copied into single-value editors. With
    /// several such other rows, each overwrites the editors, so the last one wins. auditTable must
    /// exist from BuildHistoryTable.
    /// </summary>
    private void LoadDetailRows()
    {
        DataRow drSql;
        DataTable dtSql;
        int countNum = 0;
        string str = StringTable.GetString2(-1716734090);
        if (editMode == BeepPlayer.EditMode.ADD)
        {
            str = StringTable.GetString2(-1716734726);
        }
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716603837));
        postgresAccess.AddParameter(StringTable.GetString2(-1716603502), currentCode);
        dtSql = null;
        if (postgresAccess.Fill(StringTable.GetString2(-1716711200), ref dtSql, true) > 0)
        {
            return;
        }
        auditTable.Clear();
        if (dtSql != null)
        {

            foreach (DataRow row in dtSql.Rows)
            {

                // The column tested here uses the same key that LoadRecord reads into ModeGroup.
                if (BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]).Equals(StringTable.GetString2(-1716767723)))
                {
                    drSql = auditTable.NewRow();

                    // currentRowNumber keeps the largest number from the digits of the first
                    // column, the same way LoadMainRows keeps warningCount.
                    countNum = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)])));
                    drSql[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    drSql[StringTable.GetString2(-1716737392)] = str;
                    drSql[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
                    drSql[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);

                    drSql[StringTable.GetString2(-1716606794)] = BeepPlayer.ToInt(row[StringTable.GetString2(-1716606794)]);
                    drSql[StringTable.GetString2(-1716729418)] = BeepPlayer.ToText(row[StringTable.GetString2(-1716729418)]);
                    drSql[StringTable.GetString2(-1716606789)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606789)]);



                    drSql[StringTable.GetString2(-1716606806)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606806)]);
                    drSql[StringTable.GetString2(-1716606823)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606823)]);

                    auditTable.Rows.Add(drSql);

                    if (countNum > currentRowNumber)
                    {
                        currentRowNumber = countNum;
                    }
                }
                else
                {
                    // currentFilter and statusCombo both get the same column value.
                    currentFilter = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    statusCombo.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);
                    referenceEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716729418)]);
                    descriptionEdit.EditValue = BeepPlayer.ToText(row[StringTable.GetString2(-1716777419)]);
                    ReferenceText.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606806)]);
                    amountEdit.EditValue = BeepPlayer.ToInt(row[StringTable.GetString2(-1716606794)]);
                    freightEdit.EditValue = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716606823)]);


                    // idEdit gets an empty value in ADD mode and the row marker str otherwise.
                    if (editMode == BeepPlayer.EditMode.ADD)
                    {
                        idEdit.EditValue = string.Empty;
                    }
                    else
                    {
                        idEdit.EditValue = str;
                    }

                    // titleTextEdit copies statusCombo's value just set, so both show the same
                    // text.
                    titleTextEdit.EditValue = statusCombo.EditValue;


                    // When ModeGroup's value equals one of three strings, four summary editors
                    // mirror the values just set, and only the third of those strings also copies
                    // ReferenceText into InfoText. ModeGroup.EditValue must be non-null here,
                    // because ToString is called on it.
                    if ((ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766739))) ||
                        (ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766755))) ||
                      (ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739))))
                    {
                        summaryComboBox.EditValue = statusCombo.EditValue;
                        summaryOwnerEdit.EditValue = referenceEdit.EditValue;
                        lineTotalEdit.EditValue = amountEdit.EditValue;
                        lineNameEdit.EditValue = freightEdit.EditValue;
                        if (ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716767739)))
                        {
                            InfoText.EditValue = ReferenceText.EditValue;
                        }
                    }
                }
            }
        }

        // DataGrid is rebound even when dtSql is null, showing the emptied auditTable.
        DataGrid.DataSource = auditTable;
        dtSql = null;
    }

    /// <summary>
    /// Fetches a table from a fixed query and adds one row whose two text columns are set to
    /// string.Empty. The row is made with dtSql.NewRow, so it has that result's columns, and the
    /// others keep their column defaults.
    /// </summary>
    private void AddBlankRow()
    {
        DataTable dtSql;
        string str = StringTable.GetString2(-1716726847);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716602883));
        dtSql = null;
        if (postgresAccess.Fill(str, ref dtSql, true) > 0)
        {
            return;
        }


        DataRow dr;
        dr = dtSql.NewRow();

        dr[StringTable.GetString2(-1716729436)] = string.Empty;
        dr[StringTable.GetString2(-1716748054)] = string.Empty;


        dtSql.Rows.Add(dr);

        dtSql = null;
    }


    /// <summary>
    /// Replaces unitRepositoryCombo's items with one column from every row returned by the query,
    /// in result order. Clearing first keeps repeated calls from piling up duplicates, and a Fill
    /// result above zero leaves the existing items as they are.
    /// </summary>
    private void LoadListItems()
    {
        DataTable dtSql;
        string str = StringTable.GetString2(-1716708605);
        postgresAccess = new PostgresAccess(SharedState.CurrentSession);
        postgresAccess.Prepare(StringTable.GetString2(-1716602951));
        dtSql = null;
        if (postgresAccess.Fill(str, ref dtSql, true) > 0)
        {
            return;
        }


        unitRepositoryCombo.Items.Clear();
        foreach (DataRow row in dtSql.Rows)
        {
            unitRepositoryCombo.Items.Add(BeepPlayer.ToText( row[StringTable.GetString2(-1716708609)]));
        }
        dtSql = null;
    }


    /// <summary>
    /// Walks Application.OpenForms and calls ReloadRecords on each form whose Name equals a fixed
    /// string; it closes nothing. Any open form with that Name must be a RecordBrowserForm, or the
    /// cast throws InvalidCastException. The loop indexes by position and re-reads Count on each
    /// pass, so a form opened or closed during ReloadRecords shifts which forms are visited.
    /// </summary>
    private void CloseOpenListForms()
    {

        for (int z = 0; z < Application.OpenForms.Count; z++)
        {
            System.Windows.Forms.Form frm = Application.OpenForms[z];

            if (frm.Name.Equals(StringTable.GetString2(-1716603005)))
            {
                ((RecordBrowserForm)frm).ReloadRecords();
            }
        }
    }

    /// <summary>
    /// ADD and UPDATE enable secondaryButton and refreshButton, DEL and SHOW disable both, and any
    /// other editMode leaves them unchanged. LoadRecord sets DEL just before calling this, so a
    /// freshly loaded record shows with both buttons off.
    /// </summary>
    private void SetButtonsEnabled()
    {
        switch (editMode)
        {
            case BeepPlayer.EditMode.ADD:
                this.secondaryButton.Enabled = true;
                this.refreshButton.Enabled = true;
                break;
            case BeepPlayer.EditMode.UPDATE:
                this.secondaryButton.Enabled = true;
                this.refreshButton.Enabled = true;
                break;
            case BeepPlayer.EditMode.DEL:
                this.secondaryButton.Enabled = false;
                this.refreshButton.Enabled = false;
                break;
            case BeepPlayer.EditMode.SHOW:
                this.secondaryButton.Enabled = false;
                this.refreshButton.Enabled = false;
                break;
            default:
                break;
        }
    }
}

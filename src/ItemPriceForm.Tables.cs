/*
 * Builds the in-memory DataTables behind the form's grids, fills them from PostgresAccess queries
 * keyed by currentKey, and switches tabs, editors and grid columns to suit the values chosen in
 * modeRadioGroup and paymentModeGroup. Each table must exist before its loader runs:
 * BuildMainTable comes before LoadMainRows, BindModeTable before LoadModeRows with the same key,
 * and detailTable is created elsewhere. The loaders only clear the table, append rows and index
 * columns by name. Each loader copies every query row into a new row, sets the second column from
 * formMode, and raises a shared counter field to the largest number taken from a key column. A
 * positive result from Fill makes a loader return before clearing anything, so its grid keeps the
 * previous rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


public sealed partial class ItemPriceForm : XtraForm
{
    /// <summary>
    /// Recreates summaryTable with four text columns followed by five decimal columns and binds it
    /// to itemsGrid. LoadMainRows writes to exactly these column names, so the two lists must
    /// change together. A column added without a type defaults to string.
    /// </summary>
    private void BuildMainTable()
    {
        summaryTable = null;
        summaryTable = new System.Data.DataTable(StringTable.GetString2(-1716684197));
        summaryTable.Columns.Add(StringTable.GetString2(-1716777419));
        summaryTable.Columns.Add(StringTable.GetString2(-1716737392));
        summaryTable.Columns.Add(StringTable.GetString2(-1716729436));
        summaryTable.Columns.Add(StringTable.GetString2(-1716606720));
        summaryTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
        summaryTable.Columns.Add(StringTable.GetString2(-1716606735), typeof(decimal));
        summaryTable.Columns.Add(StringTable.GetString2(-1716606746), typeof(decimal));
        summaryTable.Columns.Add(StringTable.GetString2(-1716606741), typeof(decimal));
        summaryTable.Columns.Add(StringTable.GetString2(-1716606768), typeof(decimal));

        // LoadComboItems runs before the table is bound. If its query fails it returns early and
        // leaves unitComboEditor's old items, but the binding below still happens.
        LoadComboItems();

        itemsGrid.DataSource = summaryTable;
    }

    /// <summary>
    /// Creates one of three tables, picked by lca, each with the same nine columns and table name,
    /// and binds it to its own grid. An lca matching none of the three literals leaves every table
    /// and grid untouched. LoadModeRows must later get the same lca, because it only clears and
    /// fills the table created here.
    /// </summary>
    private void BindModeTable(string lca)
    {
        if (lca.Equals(StringTable.GetString2(-1716773106)))
        {
            // Replacing the field discards rows from any earlier load; the grid switches to the
            // new empty table only at the DataSource assignment below.
            historyTable = null;
            historyTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));

            historyTable.Columns.Add(StringTable.GetString2(-1716777419));
            historyTable.Columns.Add(StringTable.GetString2(-1716737392));
            historyTable.Columns.Add(StringTable.GetString2(-1716729436));
            historyTable.Columns.Add(StringTable.GetString2(-1716603617));
            historyTable.Columns.Add(StringTable.GetString2(-1716748054));
            historyTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            historyTable.Columns.Add(StringTable.GetString2(-1716729448));
            historyTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            historyTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));

            contactsGrid.DataSource = historyTable;
        }
        else if (lca.Equals(StringTable.GetString2(-1716606574)))
        {
            contactTable = null;
            contactTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));

            contactTable.Columns.Add(StringTable.GetString2(-1716777419));
            contactTable.Columns.Add(StringTable.GetString2(-1716737392));
            contactTable.Columns.Add(StringTable.GetString2(-1716729436));
            contactTable.Columns.Add(StringTable.GetString2(-1716603617));
            contactTable.Columns.Add(StringTable.GetString2(-1716748054));
            contactTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            contactTable.Columns.Add(StringTable.GetString2(-1716729448));
            contactTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            contactTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));

            notesGrid.DataSource = contactTable;
        }
        else if (lca.Equals(StringTable.GetString2(-1716606568)))
        {
            regionTable = null;
            regionTable = new System.Data.DataTable(StringTable.GetString2(-1716766763));

            regionTable.Columns.Add(StringTable.GetString2(-1716777419));
            regionTable.Columns.Add(StringTable.GetString2(-1716737392));
            regionTable.Columns.Add(StringTable.GetString2(-1716729436));
            regionTable.Columns.Add(StringTable.GetString2(-1716603617));
            regionTable.Columns.Add(StringTable.GetString2(-1716748054));
            regionTable.Columns.Add(StringTable.GetString2(-1716760397), typeof(decimal));
            regionTable.Columns.Add(StringTable.GetString2(-1716729448));
            regionTable.Columns.Add(StringTable.GetString2(-1716729579), typeof(decimal));
            regionTable.Columns.Add(StringTable.GetString2(-1716738430), typeof(decimal));

            linksGrid.DataSource = regionTable;
        }
    }
    /// <summary>
    /// Recreates typeTable with six text columns and three decimal columns; this method binds it to
    /// no grid.
    /// </summary>
    private void BuildSummaryTable()
    {
        typeTable = null;
        typeTable = new System.Data.DataTable(StringTable.GetString2(-1716606779));
        typeTable.Columns.Add(StringTable.GetString2(-1716777419));
        typeTable.Columns.Add(StringTable.GetString2(-1716737392));
        typeTable.Columns.Add(StringTable.GetString2(-1716729436));
        typeTable.Columns.Add(StringTable.GetString2(-1716729448));
        typeTable.Columns.Add(StringTable.GetString2(-1716606794));
        typeTable.Columns.Add(StringTable.GetString2(-1716729418));
        typeTable.Columns.Add(StringTable.GetString2(-1716606789), typeof(decimal));
        typeTable.Columns.Add(StringTable.GetString2(-1716606806), typeof(decimal));
        typeTable.Columns.Add(StringTable.GetString2(-1716606823), typeof(decimal));

    }
    /// <summary>
    /// Fills summaryTable from one query keyed by currentKey. summaryTable must already exist,
    /// which BuildMainTable ensures.
    /// </summary>
    private void LoadMainRows()
    {
        int lb = 0;
        // The second column of every loaded row gets this literal, or a different literal when
        // formMode is 0, rather than a value from the query.
        string ba = StringTable.GetString2(-1716734090);
        if (formMode == 0)
        {
            ba = StringTable.GetString2(-1716734726);
        }
        // A new PostgresAccess is created on each call and kept in the dataAccess field, so the
        // field always holds the object of the most recent query.
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(StringTable.GetString2(-1716603438));
        dataAccess.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        System.Data.DataTable dt = null;
        // A positive return from Fill is treated as failure: the method leaves before Rows.Clear,
        // so summaryTable and the grid keep their earlier rows. If Fill leaves dt null, the check
        // below yields an empty table.
        if (dataAccess.Fill(StringTable.GetString2(-1716711177), ref dt, true) > 0) { return; }
        summaryTable.Rows.Clear();
        if (dt != null)
        {
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // Rows are appended in the order the query returns them.
                DataRow dr = summaryTable.NewRow();
                // lb is the number taken from the first column's text. Convert.ToInt32 throws if
                // that value cannot be converted, which stops the load part way, after the earlier
                // rows were already added.
                lb = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                dr[StringTable.GetString2(-1716737392)] = ba;
                dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                dr[StringTable.GetString2(-1716606720)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716606720)]);
                dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                dr[StringTable.GetString2(-1716606735)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606735)]);
                dr[StringTable.GetString2(-1716606746)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606746)]);
                dr[StringTable.GetString2(-1716606741)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606741)]);
                dr[StringTable.GetString2(-1716606768)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716606768)]);
                summaryTable.Rows.Add(dr);

                // attachmentIndex is never lowered here, so it is a running maximum across
                // reloads. For example, if attachmentIndex is 4 and the rows give 3, 7 and 5, it
                // ends at 7.
                if (lb > attachmentIndex)
                {
                    attachmentIndex = lb;
                }
            }
        }
        itemsGrid.DataSource = summaryTable;
        dt = null;
    }
    /// <summary>
    /// Loads rows for one of the three mode tables chosen by lca, passing both currentKey and lca
    /// to the same query. The table for that lca must already exist from BindModeTable.
    /// </summary>
    private void LoadModeRows(string lca)
    {
        int lb = 0;
        string ba = StringTable.GetString2(-1716734090);
        if (formMode == 0)
        {
            ba = StringTable.GetString2(-1716734726);
        }
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(StringTable.GetString2(-1716603639));
        dataAccess.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        dataAccess.AddParameter(StringTable.GetString2(-1716724885), lca);
        System.Data.DataTable dt = null;
        // A positive Fill result returns before any table is cleared, so the mode grid keeps what
        // it showed.
        if (dataAccess.Fill(StringTable.GetString2(-1716711241), ref dt, true) > 0) { return; }
        // All three branches copy the same nine columns and differ only in the target table and
        // grid. detailIndex is shared by all three, so loading any one of them can raise it above
        // numbers taken from the others.
        if (lca.Equals(StringTable.GetString2(-1716773106)))
        {
            historyTable.Clear();
            if (dt != null)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = historyTable.NewRow();
                    lb = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    dr[StringTable.GetString2(-1716737392)] = ba;
                    dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    dr[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    dr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    dr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    historyTable.Rows.Add(dr);

                    // This is a running maximum that is never reset here. For example, if
                    // detailIndex is 5 and the rows give 2 and 9, it becomes 9 and stays there for
                    // the other two tables.
                    if (lb > detailIndex)
                    {
                        detailIndex = lb;
                    }
                }
            }
            // RecalculateTotals runs after the rows are filled and before the grid is rebound.
            RecalculateTotals();
            contactsGrid.DataSource = historyTable;
        }
        else if (lca.Equals(StringTable.GetString2(-1716606574)))
        {
            // Clear empties the table before the new rows are added; the grid still holds the same
            // table object until it is rebound below.
            contactTable.Clear();
            if (dt != null)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = contactTable.NewRow();
                    lb = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    dr[StringTable.GetString2(-1716737392)] = ba;
                    dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    dr[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    dr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    dr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    contactTable.Rows.Add(dr);

                    if (lb > detailIndex)
                    {
                        detailIndex = lb;
                    }
                }
            }
            RecalculateTotals();
            notesGrid.DataSource = contactTable;
        }
        else if (lca.Equals(StringTable.GetString2(-1716606568)))
        {
            // An lca that matches none of the three branches fetches data but changes no table or
            // grid.
            regionTable.Clear();
            if (dt != null)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = regionTable.NewRow();
                    lb = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)])));
                    dr[StringTable.GetString2(-1716777419)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716777419)]);
                    dr[StringTable.GetString2(-1716737392)] = ba;
                    dr[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729436)]);
                    dr[StringTable.GetString2(-1716603617)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716603617)]);
                    dr[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716748054)]);
                    dr[StringTable.GetString2(-1716760397)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716760397)]);
                    dr[StringTable.GetString2(-1716729448)] = BeepPlayer.ToText(dt.Rows[i][StringTable.GetString2(-1716729448)]);
                    dr[StringTable.GetString2(-1716729579)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716729579)]);
                    dr[StringTable.GetString2(-1716738430)] = BeepPlayer.ToDecimal(dt.Rows[i][StringTable.GetString2(-1716738430)]);
                    regionTable.Rows.Add(dr);

                    if (lb > detailIndex)
                    {
                        detailIndex = lb;
                    }
                }
            }
            RecalculateTotals();
            linksGrid.DataSource = regionTable;
        }
        dt = null;
    }
    /// <summary>
    /// Loads detailTable with a query chosen from paymentModeGroup's value and also copies the
    /// marked row into the header editors. detailTable is not created here, so it must already hold
    /// every column written below, including those written only for some modes or when formMode is
    /// not 0. A missing column makes the row indexer throw.
    /// </summary>
    private void LoadDetailRows()
    {
        DataRow dr;
        string lca = string.Empty;
        // ToString throws if paymentModeGroup has no EditValue, because the value is then null.
        string modesc = ((paymentModeGroup.EditValue).ToString());
        string uttype = StringTable.GetString2(-1716734090);
        if (formMode == 0)
        {
            uttype = StringTable.GetString2(-1716734726);
        }
        // Two payment mode values share the first query. A value matching none of the three leaves
        // lca as an empty string, and that string is passed to Prepare.
        if (modesc.Equals(StringTable.GetString2(-1716726319)) || modesc.Equals(StringTable.GetString2(-1716767611)))
        {
            lca = StringTable.GetString2(-1716609878);
        }
        else if (modesc.Equals(StringTable.GetString2(-1716767715)))
        {
            lca = StringTable.GetString2(-1716560085);
        }
        else if (modesc.Equals(StringTable.GetString2(-1716767699)))
        {
            lca = StringTable.GetString2(-1716611053);
        }


        int lb = 0;
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(lca);
        dataAccess.AddParameter(StringTable.GetString2(-1716603502), currentKey);
        System.Data.DataTable dt = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716711200), ref dt, true) > 0) { return; }
        detailTable.Clear();
        if (dt != null)
        {
            foreach (System.Data.DataRow dtr in dt.Rows)
            {
                string rid = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716755260)]);
                // lb is read only in this mode. In the other modes it stays 0 and the auditIndex
                // update below is skipped anyway.
                if (modesc.Equals(StringTable.GetString2(-1716767611)))
                {
                    lb = Convert.ToInt32(BeepPlayer.ExtractDigits(BeepPlayer.ToText(dtr[StringTable.GetString2(-1716732746)])));
                }
                dr = detailTable.NewRow();
                dr[StringTable.GetString2(-1716732746)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716732746)]);
                // uttype fills the second column of every row, the same way ba does in the other
                // loaders.
                dr[StringTable.GetString2(-1716740405)] = uttype;
                dr[StringTable.GetString2(-1716729135)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716729135)]);
                dr[StringTable.GetString2(-1716729196)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716729196)]);
                dr[StringTable.GetString2(-1716612584)] = BeepPlayer.ToInt(dtr[StringTable.GetString2(-1716612584)]);
                dr[StringTable.GetString2(-1716729163)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716729163)]);
                dr[StringTable.GetString2(-1716604477)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716604477)]);
                dr[StringTable.GetString2(-1716726311)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716726311)]);
                dr[StringTable.GetString2(-1716612595)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716612595)]);
                dr[StringTable.GetString2(-1716609601)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609601)]);
                dr[StringTable.GetString2(-1716609713)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609713)]);
                // rid selects the value of one column: the marked rid gets one literal and every
                // other row gets another.
                if (rid.Equals(StringTable.GetString2(-1716767675)))
                {
                    dr[StringTable.GetString2(-1716612568)] = StringTable.GetString2(-1716591450);
                }
                else
                {
                    dr[StringTable.GetString2(-1716612568)] = StringTable.GetString2(-1716606779);
                }
                // This column is copied only when formMode is not 0; with formMode 0 it keeps the
                // column's default value.
                if (formMode != 0)
                {
                    dr[StringTable.GetString2(-1716609541)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716609541)]);
                }

                // Two of the modes add six decimal columns, plus three text columns when formMode
                // is not 0. The second of those modes then adds four more decimals in the next
                // block.
                if (modesc.Equals(StringTable.GetString2(-1716767715)) || modesc.Equals(StringTable.GetString2(-1716767699)))
                {
                    dr[StringTable.GetString2(-1716609627)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609627)]);
                    dr[StringTable.GetString2(-1716609621)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609621)]);
                    dr[StringTable.GetString2(-1716609647)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609647)]);
                    if (formMode != 0)
                    {
                        dr[StringTable.GetString2(-1716609567)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716609567)]);
                        dr[StringTable.GetString2(-1716609577)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716609577)]);
                        dr[StringTable.GetString2(-1716609571)] = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716609571)]);
                    }
                    dr[StringTable.GetString2(-1716609739)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609739)]);
                    dr[StringTable.GetString2(-1716609733)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609733)]);
                    dr[StringTable.GetString2(-1716609759)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609759)]);
                }
                if (modesc.Equals(StringTable.GetString2(-1716767699)))
                {
                    dr[StringTable.GetString2(-1716609677)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609677)]);
                    dr[StringTable.GetString2(-1716609690)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609690)]);
                    dr[StringTable.GetString2(-1716609687)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609687)]);
                    dr[StringTable.GetString2(-1716609700)] = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716609700)]);
                }
                detailTable.Rows.Add(dr);

                // auditIndex is the running maximum of lb for this mode only. For example, if
                // auditIndex is 2 and the rows give 1 and 6, it ends at 6.
                if (modesc.Equals(StringTable.GetString2(-1716767611)) && lb > auditIndex)
                {
                    auditIndex = lb;
                }
                // A row with the marked rid also fills the header editors. If several rows carry
                // that rid, the last one's values remain.
                if (rid.Equals(StringTable.GetString2(-1716767675)))
                {
                    rowTypeCombo.EditValue = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716729196)]);
                    debitEditor.EditValue = BeepPlayer.ToInt(dtr[StringTable.GetString2(-1716612584)]);
                    referenceEditor.EditValue = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716729163)]);
                    // balanceEditor gets the first column's text, the same value the row stores in
                    // its first column.
                    balanceEditor.EditValue = BeepPlayer.ToText(dtr[StringTable.GetString2(-1716732746)]);
                    firstAmountEdit.EditValue = BeepPlayer.ToDecimal(dtr[StringTable.GetString2(-1716612595)]);
                    // creditEditor stays blank when formMode is 0; otherwise it shows the literal
                    // written into the second column.
                    if (formMode == 0)
                    {
                        creditEditor.EditValue = string.Empty;
                    }
                    else
                    {
                        creditEditor.EditValue = uttype;
                    }
                    mirrorText.EditValue = rowTypeCombo.EditValue;
                    // For three modeRadioGroup values, the row type and reference are also copied
                    // to contactTypeComboBox and taxNumberEditor. ToString throws if
                    // modeRadioGroup has no EditValue.
                    if (((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716766739)) || (modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716766755))) || (modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716767739)))
                    {
                        contactTypeComboBox.EditValue = rowTypeCombo.EditValue;
                        taxNumberEditor.EditValue = referenceEditor.EditValue;
                    }
                }
            }
        }
        historyGrid.DataSource = detailTable;
        dt = null;
    }
    /// <summary>
    /// Runs the mcommand query, then adds to the returned table a row whose two text cells are
    /// empty strings. A positive Fill result returns first. After a successful Fill, dt must be
    /// non-null or NewRow throws.
    /// </summary>
    private void AddBlankRow()
    {
        System.Data.DataTable dt;
        string mcommand = StringTable.GetString2(-1716726847);
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(StringTable.GetString2(-1716602883));
        dt = null;
        if (dataAccess.Fill(mcommand, ref dt, true) > 0) { return; }
        DataRow dr = dt.NewRow();
        dr[StringTable.GetString2(-1716729436)] = string.Empty;
        dr[StringTable.GetString2(-1716748054)] = string.Empty;
        dt.Rows.Add(dr);
        dt = null;
    }
    /// <summary>
    /// Replaces unitComboEditor's items with one text value per query row, in query order, and adds
    /// duplicate values as separate items. A positive Fill result returns before Items.Clear, so
    /// the existing items stay.
    /// </summary>
    private void LoadComboItems()
    {
        System.Data.DataTable dt;
        string mcommand = StringTable.GetString2(-1716708605);
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        dataAccess.Prepare(StringTable.GetString2(-1716602951));
        dt = null;
        if (dataAccess.Fill(mcommand, ref dt, true) > 0) { return; }
        unitComboEditor.Items.Clear();
        foreach (System.Data.DataRow dtr in dt.Rows)
        {
            unitComboEditor.Items.Add(BeepPlayer.ToText(dtr[StringTable.GetString2(-1716708609)]));
        }
        dt = null;
    }
    /// <summary>
    /// Calls ReloadRecords on each open form whose Name equals one literal. The cast assumes any
    /// form with that name is a RecordBrowserForm; any other type throws InvalidCastException.
    /// Count is read again on each pass, so forms opened or closed during a reload change the
    /// range.
    /// </summary>
    private void RefreshOpenForms()
    {
        for (int i = 0; i < System.Windows.Forms.Application.OpenForms.Count; i++)
        {
            System.Windows.Forms.Form openForm = System.Windows.Forms.Application.OpenForms[i];

            if (openForm.Name.Equals(StringTable.GetString2(-1716603005)))
            {
                ((RecordBrowserForm)openForm).ReloadRecords();
            }
        }
    }
    private void EmptyHandler()
    {
    }
    /// <summary>
    /// Hides the same five history columns that UpdatePanelVisibility controls.
    /// </summary>
    private void HideSidePanels(bool fi)
    {
        historyRemarkColumn.Visible = false;
        historyUserColumn.Visible = false;
        historyDebitColumn.Visible = false;
        historyDueColumn.Visible = false;
        historyTaxColumn.Visible = false;
    }
    /// <summary>
    /// Every path that reaches the end hides historyRemarkColumn. For the first two modeRadioGroup
    /// values combined with the one payment mode that returns early, the other four columns keep
    /// their current visibility. In every other case all five end up hidden.
    /// </summary>
    private void UpdatePanelVisibility()
    {
        string dm = ((modeRadioGroup.EditValue).ToString());
        string modesc = ((paymentModeGroup.EditValue).ToString());
        if (dm.Equals(StringTable.GetString2(-1716777903)) || dm.Equals(StringTable.GetString2(-1716766763)))
        {
            historyRemarkColumn.Visible = false;
            if (modesc.Equals(StringTable.GetString2(-1716767611)))
            {
                return;
            }
            historyUserColumn.Visible = false;
            historyDebitColumn.Visible = false;
            historyDueColumn.Visible = false;
            historyTaxColumn.Visible = false;
        }
        else
        {
            historyRemarkColumn.Visible = false;
            historyUserColumn.Visible = false;
            historyDebitColumn.Visible = false;
            historyDueColumn.Visible = false;
            historyTaxColumn.Visible = false;
        }
        historyRemarkColumn.Visible = false;
    }

    /// <summary>
    /// Sets tabs, editors and payment option 1 for each of five modeRadioGroup values; a value
    /// matching none leaves every control as it was. Each branch sets most controls explicitly, so
    /// the result mostly does not depend on the previous mode. ToString throws if EditValue is
    /// null.
    /// </summary>
    private void ApplyModeAccess()
    {
        if ((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716777903)))
        {
            gridTab.PageVisible = true;
            contactsTab.PageVisible = false;
            detailsTab.PageVisible = true;
            historyTab.PageVisible = true;
            weightEditor.Enabled = true;
            barcodeLookup.Enabled = true;
            contactPanel.Visible = false;
            contactLabel.Visible = false;
            amountEdit2.Visible = false;
            // This branch enables payment option 1, and the other branches disable it, so the
            // option follows the current mode.
            paymentModeGroup.Properties.Items[1].Enabled = true;
            blockedCheck.Enabled = true;
            vipCheck.Enabled = true;
            reviewedCheck.Enabled = true;
            activeCheck.Enabled = true;
            limitEdit.Enabled = true;
            classLookup.Enabled = false;
            filterLookUp3.Enabled = false;
            filterLookUp1.Enabled = false;
            filterLookUp4.Enabled = false;
            branchLookup.Enabled = false;
            countryLookup.Enabled = false;
            cityLookup.Enabled = false;
            priceLookUp4.Enabled = false;
            categoryComboBox.Enabled = false;
            historyRemarkColumn.OptionsColumn.AllowEdit = false;
            // Only this mode calls ShowNewItemRow, and it is the only branch that does not set
            // NewItemRowPosition.
            ShowNewItemRow();
        }
        else if ((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716766763)))
        {
            gridTab.PageVisible = true;
            contactsTab.PageVisible = true;
            detailsTab.PageVisible = true;
            historyTab.PageVisible = true;
            weightEditor.Enabled = false;
            barcodeLookup.Enabled = false;
            contactPanel.Visible = false;
            contactLabel.Visible = false;
            amountEdit2.Visible = false;
            paymentModeGroup.Properties.Items[1].Enabled = false;
            blockedCheck.Enabled = false;
            // This branch and the later ones clear blockedCheck as well as disabling it. The first
            // branch only enables it and leaves its checked state unchanged.
            blockedCheck.Checked = false;
            vipCheck.Enabled = false;
            reviewedCheck.Enabled = false;
            activeCheck.Enabled = false;
            limitEdit.Enabled = false;
            filterLookUp1.Enabled = false;
            classLookup.Enabled = false;
            filterLookUp3.Enabled = false;
            filterLookUp4.Enabled = false;
            branchLookup.Enabled = false;
            countryLookup.Enabled = false;
            cityLookup.Enabled = false;
            priceLookUp4.Enabled = false;
            // This is the only mode that enables categoryComboBox; every other branch disables it.
            categoryComboBox.Enabled = true;
            historyView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            historyRemarkColumn.OptionsColumn.AllowEdit = false;
        }
        else if ((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716766739)))
        {
            gridTab.PageVisible = true;
            contactsTab.PageVisible = false;
            detailsTab.PageVisible = false;
            historyTab.PageVisible = true;
            weightEditor.Enabled = false;
            barcodeLookup.Enabled = false;
            contactPanel.Visible = false;
            contactLabel.Visible = false;
            amountEdit2.Visible = false;
            paymentModeGroup.Properties.Items[1].Enabled = false;
            blockedCheck.Enabled = false;
            blockedCheck.Checked = false;
            vipCheck.Enabled = false;
            reviewedCheck.Enabled = false;
            activeCheck.Enabled = false;
            limitEdit.Enabled = false;
            filterLookUp1.Enabled = false;
            classLookup.Enabled = false;
            filterLookUp3.Enabled = false;
            filterLookUp4.Enabled = false;
            branchLookup.Enabled = false;
            countryLookup.Enabled = false;
            cityLookup.Enabled = false;
            priceLookUp4.Enabled = false;
            categoryComboBox.Enabled = false;
            historyView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            historyRemarkColumn.OptionsColumn.AllowEdit = false;
        }
        else if ((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716766755)))
        {
            gridTab.PageVisible = true;
            contactsTab.PageVisible = false;
            detailsTab.PageVisible = true;
            historyTab.PageVisible = true;
            weightEditor.Enabled = false;
            // In this mode barcodeLookup and limitEdit stay enabled, matching the first mode,
            // while the other first-mode editors are disabled.
            barcodeLookup.Enabled = true;
            contactPanel.Visible = false;
            contactLabel.Visible = false;
            amountEdit2.Visible = false;
            paymentModeGroup.Properties.Items[1].Enabled = false;
            blockedCheck.Enabled = false;
            blockedCheck.Checked = false;
            vipCheck.Enabled = false;
            reviewedCheck.Enabled = false;
            activeCheck.Enabled = false;
            limitEdit.Enabled = true;
            filterLookUp1.Enabled = false;
            classLookup.Enabled = false;
            filterLookUp3.Enabled = false;
            filterLookUp4.Enabled = false;
            branchLookup.Enabled = false;
            countryLookup.Enabled = false;
            cityLookup.Enabled = false;
            priceLookUp4.Enabled = false;
            categoryComboBox.Enabled = false;
            historyView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            historyRemarkColumn.OptionsColumn.AllowEdit = false;
        }
        else if ((modeRadioGroup.EditValue).ToString().Equals(StringTable.GetString2(-1716767739)))
        {
            // This branch is the only one that hides all four tabs and shows contactPanel,
            // contactLabel and amountEdit2. It does not set cityLookup.Enabled or
            // historyRemarkColumn's AllowEdit, so both keep what the previous mode set.
            gridTab.PageVisible = false;
            contactsTab.PageVisible = false;
            detailsTab.PageVisible = false;
            historyTab.PageVisible = false;
            weightEditor.Enabled = false;
            barcodeLookup.Enabled = false;
            contactPanel.Visible = true;
            contactLabel.Visible = true;
            amountEdit2.Visible = true;
            paymentModeGroup.Properties.Items[1].Enabled = false;
            blockedCheck.Enabled = false;
            blockedCheck.Checked = false;
            vipCheck.Enabled = false;
            reviewedCheck.Enabled = false;
            activeCheck.Enabled = false;
            limitEdit.Enabled = false;
            filterLookUp1.Enabled = false;
            classLookup.Enabled = false;
            filterLookUp3.Enabled = false;
            filterLookUp4.Enabled = false;
            branchLookup.Enabled = false;
            countryLookup.Enabled = false;
            priceLookUp4.Enabled = false;
            categoryComboBox.Enabled = false;
            historyView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
        }
    }
    private void OnModeChanged(object sender, EventArgs e)
    {
    }

    private void CloseForm(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Shows RecordEditorForm4 modally. Only after it closes is categoryCombo refilled through
    /// comboBoxLoader and ResetState called.
    /// </summary>
    private void OpenItemPicker(object sender, EventArgs e)
    {
        RecordEditorForm4 frm = new RecordEditorForm4();
        frm.ShowDialog();
        comboBoxLoader.FillDescriptionCombo(categoryCombo);
        ResetState();
    }

    /// <summary>
    /// Shows ItemListForm modally, then refills departmentComboBox through comboBoxLoader and calls
    /// ResetState after the dialog closes.
    /// </summary>
    private void OpenCustomerPicker(object sender, EventArgs e)
    {
        ItemListForm frm = new ItemListForm();
        frm.ShowDialog();
        comboBoxLoader.FillCategoryCombo(departmentComboBox);
        ResetState();
    }

    /// <summary>
    /// Shows ItemListForm3 modally; no combo or state is refreshed afterwards.
    /// </summary>
    private void OpenAboutDialog(object sender, EventArgs e)
    {
        ItemListForm3 frm = new ItemListForm3();
        frm.ShowDialog();
    }
    /// <summary>
    /// Responds to an itemsView cell edit by writing literal values into the edited row's second
    /// column, and also its third column when the first column is empty, unless the edit was to one
    /// of the three excluded columns.
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        object oi = e.Value;
        string cc = string.Empty;
        string srt = string.Empty;
        string cv = string.Empty;
        // Any exception while reading, such as a null cell value whose ToString throws, is
        // swallowed. Every variable not yet assigned stays an empty string.
        try
        {
            cv = e.Column.FieldName;
            cc = ((itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419))).ToString());
            srt = ((itemsView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392))).ToString());
        }
        catch (Exception)
        {
        }

        // Edits to the three excluded columns skip this block. The writes below target two of
        // those columns, so if they raise this event again, the nested call does nothing here.
        if (!(cv == StringTable.GetString2(-1716777419) || cv == StringTable.GetString2(-1716737392) || cv == StringTable.GetString2(-1716729436)))
        {
            // An empty first column, including one left empty by an exception above, gets fixed
            // values in the third and second columns. The second column gets the same literal that
            // formMode 0 uses in the loaders.
            if (cc.Equals(string.Empty))
            {
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436), StringTable.GetString2(-1716780676));
                itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }
            else
            {
                // A row whose second column already holds the formMode 0 literal keeps it. Any
                // other value, including this replacement itself, is overwritten with a third
                // literal on every qualifying edit.
                if (!srt.Equals(StringTable.GetString2(-1716734726)))
                {
                    itemsView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }
        // ResetState runs after every cell change, including edits to the excluded columns and
        // reads that failed above.
        ResetState();
    }
}

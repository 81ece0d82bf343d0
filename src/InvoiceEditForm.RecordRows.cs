/*
 * Loads amount rows for a code, recomputes line prices and cost amounts on the detail grid, and
 * saves or reverts the record shown by the form. The two recalculation methods walk the DataTable
 * bound to detailGrid and write computed values into each row between BeginEdit and EndEdit. They
 * then call RecalculateTotals and OnBaseAmountChanged, so totals see only finished rows.
 * SaveRecord branches on formMode: a new record only stores its code and switches to Browse, while
 * Edit or Modify queue every database step into one QueryBuilder2 batch that runs once. The three
 * grid-row handlers read the selected row's cells and stop at an empty item code.
 */
using System;
using System.Data;
using System.Windows.Forms;

using iResLib;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

public sealed partial class InvoiceEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Queries rows for the given code through dataAccess and appends one adjustedRows row per
    /// result. pendingAmount ends as the sum of the read amounts, e.g. amounts 10 and 25 give 35. A
    /// positive return from Fill ends the method before the reset, so adjustedRows and
    /// pendingAmount keep their earlier contents.
    /// </summary>
    private void LoadRecordRows(string code)
    {
        DataRow newRow;
        DataTable table = null;

        dataAccess.Prepare(StringTable.GetString2(-1717069752));
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), code);
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0)
        {
            return;
        }

        // Runs only on the path where Fill returned zero or less, ahead of the reset and the row
        // loop.
        insertDerivedutbl_tax_penjualan_details();
        // The reset makes the sum cover only this load, not the rows appended by an earlier call.
        pendingAmount = 0;

        foreach (DataRow row in table.Rows)
        {
            newRow = adjustedRows.NewRow();

            newRow[StringTable.GetString2(-1717164534)] = BeepPlayer.ToText(row[StringTable.GetString2(-1717164534)]);
            // The same source amount goes into two target columns, so both start out equal.
            newRow[StringTable.GetString2(-1717165573)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            newRow[StringTable.GetString2(-1717165591)] = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);

            pendingAmount += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            adjustedRows.Rows.Add(newRow);
        }
    }

    /// <summary>
    /// For every grid row, takes a base price from calculator using the row's two codes,
    /// statusCombo text and the amountEdit2 value, rounds it, and from it derives the line total.
    /// </summary>
    private void RecalculateRows()
    {
        DataTable table = (DataTable)detailGrid.DataSource;

        string itemCode = String.Empty;
        string unitCode = String.Empty;
        decimal price;
        price = 0;

        // Runs before the null check, so the amount editor's enabled state follows statusCombo
        // even when the grid has no data source.
        UpdateAmountEnabled();
        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            row.BeginEdit();

            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            unitCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729448)]);

            // Convert.ToDecimal turns a null EditValue into 0, so an empty amount editor still
            // yields a price call.
            price = calculator.GetBasePrice(itemCode, unitCode, statusCombo.Text, Convert.ToDecimal(amountEdit2.EditValue));

            // Rounding here, before the line total is computed, means the total is built from the
            // rounded price.
            price = Math.Round(price, Settings2.DecimalPlaces);
            row[StringTable.GetString2(-1716729579)] = price;
            // Evaluates round((price - p / 100 * price) * q), with p the first value read and q
            // the second. Example: price 200, p 10, q 3 gives 200 - 20 = 180, then 540.
            row[StringTable.GetString2(-1716738430)] = Math.Round((price - BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716684197)]) / 100 * price) * BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]), Settings2.DecimalPlaces);
            // Every recalculated row that is not newly added gets the changed state marker.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }

            row.EndEdit();
        }

      RecalculateTotals();
      OnBaseAmountChanged( null, null );
    }

    /// <summary>
    /// amountEdit2 is disabled only when statusCombo text equals Settings2.BaseCurrency exactly;
    /// string.Equals compares ordinally and case-sensitively, so any other text enables it.
    /// </summary>
    private void UpdateAmountEnabled()
    {
        if (statusCombo.Text.Equals(Settings2.BaseCurrency))
        {
            amountEdit2.Enabled = false;
        }
        else
        {
            amountEdit2.Enabled = true;
        }
    }

    /// <summary>
    /// Sets each row's rate, amount and unit from the text of discountTypeComboBox. Only the first
    /// compared value computes anything; every other value clears the three columns. A computed
    /// amount always comes from calculator.ApplyRate on the row's line total with the chosen rate
    /// and unit.
    /// </summary>
    private void RefreshRowAmounts()
    {
        DataTable table = (DataTable)detailGrid.DataSource;

        string itemCode;
        itemCode = String.Empty;
        string sourceCode;
        sourceCode = String.Empty;
        decimal costRate;
        costRate = 0;
        string unitText;
        unitText = String.Empty;

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            row.BeginEdit();

            string resolvedUnit;

            itemCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            sourceCode = BeepPlayer.ToText(row[StringTable.GetString2(-1717148736)]);
            unitText = BeepPlayer.ToText(row[StringTable.GetString2(-1716554711)]);

            if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377) ))
            {
                decimal lineAmount;
                // Reads the same line total column that RecalculateRows writes, so the amount here
                // follows whatever that method last stored.
                lineAmount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);

                decimal costAmount;
                costAmount = 0;

                // With an empty source code, costMethod picks the rate source; otherwise
                // GetLineRate resolves rate and unit from item and source code together.
                if (sourceCode.Equals(String.Empty))
                {
                    if (costMethod.Equals(StringTable.GetString2(-1716777903)))
                    {
                        // Rate and unit both come from the item code.
                        costRate = calculator.GetRate(itemCode, out unitText);
                        costAmount = calculator.ApplyRate(lineAmount, costRate, unitText);
                    }
                    else if (costMethod.Equals(StringTable.GetString2(-1716766739)))
                    {
                        // Uses the form's defaultAmount and defaultUnit instead of a lookup.
                        costRate = defaultAmount;
                        unitText = defaultUnit;
                        costAmount = calculator.ApplyRate(lineAmount, costRate, unitText);
                    }
                    else if (costMethod.Equals(StringTable.GetString2(-1716766763)))
                    {
                        // Looks the rate up by the text in nameEdit rather than by the row's item
                        // code.
                        costRate = calculator.GetRate(nameEdit.Text, out resolvedUnit);
                        unitText = resolvedUnit;
                        costAmount = calculator.ApplyRate(lineAmount, costRate, unitText);
                    }
                    else
                    {
                        // Fallback for any costMethod that matches none of the three compared
                        // values.
                        costRate = Settings2.MinimumAmount;
                        unitText = Settings2.aimc;
                        costAmount = calculator.ApplyRate(lineAmount, costRate, unitText);
                    }
                }
                else
                {
                    costRate = calculator.GetLineRate(itemCode, sourceCode, out unitText);
                    costAmount = calculator.ApplyRate(lineAmount, costRate, unitText);
                }

                // All three columns are written from the same branch, so rate, amount and unit
                // always stay consistent with each other.
                row[StringTable.GetString2(-1716697616)] = costRate;
                row[StringTable.GetString2(-1716543027)] = costAmount;
                row[StringTable.GetString2(-1716554711)] = unitText;
            }
            else if(discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                // Both non-computing branches store zero rate, zero amount and an empty unit.
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = String.Empty;
            }
            else
            {
                row[StringTable.GetString2(-1716697616)] = 0;
                row[StringTable.GetString2(-1716543027)] = 0;
                row[StringTable.GetString2(-1716554711)] = String.Empty;
            }

            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }

            row.EndEdit();
        }

      RecalculateTotals();
      OnBaseAmountChanged( null, null );
    }

    /// <summary>
    /// Saves the current record. With confirm set, a No answer to the prompt cancels before
    /// anything is written. Edit and Modify first need Update access.
    /// </summary>
    private void SaveRecord(bool confirm)
    {
        if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Modify)
        {
            // The out argument stores the access result in SelectedCode, which the audit call
            // further down passes on.
            if (!accessChecker.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Update, true, out SelectedCode))
            {
                return;
            }
        }

        string recordKey;
        string code;
        // recordKey, taken from the recordCode field, drives every database statement; the trimmed
        // codeEdit text is used only in messages and for codeGenerator.
        recordKey = recordCode;
        code = codeEdit.Text.Trim();
        string message = String.Empty;

        BeepPlayer.SetProgress(0);
        if (confirm)
        {
            if (formMode == BeepPlayer.EditMode.New)
            {
                message = String.Format(StringTable.GetString2(-1717074146), code);
            }
            else
            if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Modify)
            {
                message = String.Format(StringTable.GetString2(-1716630842), code);
            }

            if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
        }


        /* 신규인 경우 */
        if (formMode == BeepPlayer.EditMode.New)
        {
            BeepPlayer.SetProgress(50);
            // The trimmed, upper-cased code is compared with a fixed value; only a different code
            // is handed to codeGenerator.SaveValue.
            if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                codeGenerator.SaveValue(code);
            }
            // formMode must change before ApplyModeState so the controls are set for Browse.
            formMode = BeepPlayer.EditMode.Browse;
            ApplyModeState();

            BeepPlayer.SetProgress(100);
        }
        else if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.Modify)
        {
            string errorText = string.Empty;

            // The batch is passed by ref to each helper so they queue into the same instance that
            // ExecuteBatch runs. Order: audit record, reversal entries, optional export, entry and
            // link removal, per-detail stock steps, then the two deletes.
            QueryBuilder2 batch = new QueryBuilder2();
            batch.BeginBatch();

            recordStore.WriteSimpleAuditRecord(recordKey, ref batch);
            PostReversalEntries(recordKey, ref batch);

            BeepPlayer.SetProgress(30);
            if (Settings2.aiok == Settings2.ConfigMode.Standard)
            {
                // Exporting the rows is queued only in the Standard configuration mode.
                ExportRowsToBatch(recordKey, ref batch);
            }

            calculator.RemoveEntries(recordKey, companyCode, ref batch);
            calculator.RemoveLink(recordKey, companyCode, StringTable.GetString2(-1716767659), ref batch );

            // Queues per-detail posting removal and stock steps into the batch.
            LoadRecordDetails(recordKey, ref batch );

            BeepPlayer.SetProgress(60);
            // Both deletes use the same condition on recordKey, one against captionKey and one
            // against lookupKey.
            batch.BeginStatement(QueryBuilder2.QueryMode.Delete, captionKey);
            batch.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordKey, String.Empty);
            batch.AddToBatch();

            BeepPlayer.SetProgress(80);
            batch.BeginStatement(QueryBuilder2.QueryMode.Delete, lookupKey);
            batch.AddCondition(StringTable.GetString2(-1716777434), StringTable.GetString2(-1716768230), recordKey, String.Empty);
            batch.AddToBatch();

            int result = batch.ExecuteBatch(out errorText);
            batch = null;

            // A nonzero result shows the error and returns before the audit write and the mode
            // change, so the form stays in its edit mode.
            if (result != 0)
            {
                message = String.Format(StringTable.GetString2(-1717201973), code);
                ErrorReporter2.ShowError(message, errorText);
                return;
            }

            if (!isLoading)
            {
                // No audit entry is written while isLoading is set.
                EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Update, String.Empty, StringTable.GetString2(-1717069813), String.Empty, recordKey, EmptyMarker.AuditSeverity.Normal, Bootstrapper.CurrentUser, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, SelectedCode);
            }

            CloseMatchingForms();

            if (codeEdit.Text.Trim().ToUpper() != StringTable.GetString2(-1716760269))
            {
                codeGenerator.SaveValue(code);
            }

            formMode = BeepPlayer.EditMode.Browse;
            ApplyModeState();

            BeepPlayer.SetProgress(100);
        }
    }

    /// <summary>
    /// Runs a select for recordKey through the batch and, for each returned row, queues follow-up
    /// statements. In Standard mode it removes the row's posting and queues a stock movement; in
    /// Linked mode it queues a warehouse stock entry. Other modes queue nothing. A positive Fill
    /// result or a null table returns before any row is handled.
    /// </summary>
    private void LoadRecordDetails( string recordKey, ref QueryBuilder2 batch )
    {
        DataTable table;
        string sql;
        sql = StringTable.GetString2( -1717068822 );
        table = null;

        batch.BeginStatement( QueryBuilder2.QueryMode.Select );
        batch.SetSql( sql );
        batch.AddValue( StringTable.GetString2( -1716777434 ), recordKey );
        if( batch.Fill( ref table ) > 0 )
        {
            return;
        }

        if (table == null)
        {
            return;
        }

        foreach (DataRow row in table.Rows)
        {
            if (Settings2.aiok == Settings2.ConfigMode.Standard)
            {
                string entryCode = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);

                calculator.RemovePosting(entryCode, recordKey, BeepPlayer.ToText(row[StringTable.GetString2(-1717131932)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), ref batch);
                calculator.QueueStockMovement(BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), typeText, BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717022916)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716776633)]), true, ref batch);
            }
            else if (Settings2.aiok == Settings2.ConfigMode.Linked)
            {
                calculator.QueueWarehouseStock(BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716773040)]), BeepPlayer.ToText(row[StringTable.GetString2(-1717071077)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716840845)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729135)]), BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716778572)]), BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]), ref batch);
            }
        }
        table = null;
    }

    /// <summary>
    /// Wraps SaveVoucher(true) in BeginWait and EndWait; the message returned through the out
    /// parameter is discarded.
    /// </summary>
    private void RunTotalsRefresh( Object sender, EventArgs e )
    {
        BeepPlayer.BeginWait();

        string message = string.Empty;

        SaveVoucher( true, out message );

        BeepPlayer.EndWait();
    }

    /// <summary>
    /// Starts a new record after an Insert access check. Edit and New are refused with a message
    /// naming the current code; Browse and Modify may proceed. ResetForm runs before
    /// ApplyModeState, so the controls are set for New only after they have been cleared.
    /// </summary>
    private void EditRecordClick(Object sender, EventArgs e)
    {
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717071407), Bootstrapper.AccessLevel.Insert, true, out SelectedCode))
        {
            return;
        }

      if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
        {
            MessageBox.Show(String.Format(StringTable.GetString2(-1716757242), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Question);
            return;
        }
        formMode = BeepPlayer.EditMode.New;
        paymTypeMode = BeepPlayer.ViewMode.Input;

        ResetForm();
        ApplyModeState();
        ResetCodeText();
    }

    /// <summary>
    /// Saves with confirmation between BeginWait and EndWait.
    /// </summary>
    private void SaveRecordClick(Object sender, EventArgs e)
    {
        BeepPlayer.BeginWait();
        SaveRecord(true);

        BeepPlayer.EndWait();
    }

    private void CloseClick( Object sender, EventArgs e )
    {
        this.Close();
    }

    private void NoOpHandler(Object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Deletes the selected detail line after a yes/no prompt. With no selection, indexing
    /// GetSelectedRows()[0] throws; the catch then leaves itemCode empty and the method returns.
    /// </summary>
    private void DeleteSelectedRowClick(Object sender, EventArgs e)
    {
        int rowHandle = -1;

        string itemCode = String.Empty;
        string lineKey = String.Empty;
        string entryCode = String.Empty;

        decimal amount;
        amount = 0;

        string rowState = String.Empty;

        try
        {
            rowHandle = detailView.GetSelectedRows()[0];

            itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            entryCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();

            amount = Convert.ToDecimal(detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126459)));
            rowState = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }


        if (itemCode.Equals(String.Empty))
        {
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716734122), itemCode), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            detailView.DeleteRow(rowHandle);
            // After the delete the same handle points at the row that moved into that position, so
            // this selects the following row.
            detailView.SelectRow(rowHandle);

            // Only rows whose state is not the new-row marker add their amount to the adjustment
            // table.
            if (rowState != StringTable.GetString2(-1716734726))
            {
                AddOrAccumulateEntry(entryCode, amount);
            }

            // Removes rows of detailTable linked by the line key, then renumbers the grid's rows
            // before the totals are recomputed.
            DataValidationHelpers.DeleteRowsWithValueAlt( detailTable, lineKey );
            BeepPlayer.RenumberRows((DataTable)detailGrid.DataSource);
          RecalculateTotals();
        }
    }

    /// <summary>
    /// Adds amount to the adjustmentTable row matching code, creating that row on the first call.
    /// Example: calls with the same code and 5, then 7, leave one row holding 12. The filter is
    /// built by placing code between two fixed strings.
    /// </summary>
    private void AddOrAccumulateEntry(string code, decimal amount)
    {
        DataRow newRow;

        DataRow[] matches = adjustmentTable.Select(StringTable.GetString2(-1717126391) + code + StringTable.GetString2(-1716770838));
        if (matches.Length == 0)
        {
            newRow = adjustmentTable.NewRow();
            newRow[StringTable.GetString2(-1717164534)] = code;
            newRow[StringTable.GetString2(-1717126426)] = amount;

            adjustmentTable.Rows.Add(newRow);
        }
        else
        {
            DataRow existing = matches[0];
            decimal current = BeepPlayer.ToDecimal(existing[StringTable.GetString2(-1717126426)]);

            existing[StringTable.GetString2(-1717126426)] = current + amount;

        }
    }

    /// <summary>
    /// Opens ItemEditorForm modally for the selected line, passing detailTable and linkTable so the
    /// editor works on the form's own tables. An accepted dialog then calls RevertEditState.
    /// </summary>
    private void OpenEntryDialog(Object sender, EventArgs e)
    {
        int rowHandle = -1;

        string itemCode = String.Empty;
        string lineType = String.Empty;
        string rowState = String.Empty;
        string lineKey = String.Empty;
        string sourceCode = String.Empty;
        string entryCode = String.Empty;

        decimal quantity;
        quantity = 0;
        decimal unitCost;
        unitCost = 0;

        try
        {
            rowHandle = detailView.GetSelectedRows()[0];

            itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineKey = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            sourceCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717148736)).ToString();

            string specText;
            specText = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();

            lineType = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();
            // The (decimal) cast unboxes the cell and throws unless it holds a decimal; the catch
            // then leaves the remaining fields at their defaults.
            quantity = (decimal)detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397));

            rowState = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();

            entryCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717126374)).ToString();
            unitCost = (decimal)detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717063462));
        }
        catch (Exception)
        {
        }


        if (itemCode.Equals(String.Empty))
        {
            MessageBox.Show( string.Format( StringTable.GetString2(-1717075810) ), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Lines of one fixed type are refused with a message instead of opening the editor.
        if (lineType.Equals(StringTable.GetString2(-1716767579)))
        {
            MessageBox.Show( string.Format( StringTable.GetString2(-1717075869) ), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // The total passed to the editor is unit cost times quantity, e.g. 2.5 × 4 = 10.
        decimal total = unitCost * quantity;

        ItemEditorForm editor = new ItemEditorForm(itemCode, lineKey, null, sourceCode, recordCode, entryCode, total, companyCode, rowState, detailTable, linkTable);
        editor.SetCustomTitle(categoryComboBox.Text);
        editor.ShowDialog();

        if (editor.IsAccepted())
        {
            RevertEditState();
        }
    }

    /// <summary>
    /// Updates controls when the grid selection changes: column editability, a pending totals
    /// refresh, the action button, and the item's picture, caption and category list.
    /// </summary>
    private void GridSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        int rowHandle = -1;
        string itemCode = String.Empty;
        string lineType = String.Empty;

        try
        {
            rowHandle = detailView.GetSelectedRows()[0];

            itemCode = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineType = detailView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606064)).ToString();

            string specText;
            specText = detailView.GetRowCellValue( rowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
        }

      // rowHandle stays -1 when nothing is selected, because the indexing throws; only then is the
      // column left editable.
      if (rowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            editableColumn.OptionsColumn.AllowEdit = false;
        }

      // A pending recalculation runs once here and the flag is cleared, so later selection changes
      // do not repeat it.
      if( needsRecalc )
        {
            RecalculateTotals();
            needsRecalc = false;
        }

        if (itemCode.Equals(String.Empty))
        {
            actionButton2.Enabled = false;
            return;
        }

        // The action button is enabled only for one fixed line type and disabled for every other
        // type.
        if (lineType.Equals(StringTable.GetString2(-1716767659)))
        {
            actionButton2.Enabled = true;
        }
        else
        {
            actionButton2.Enabled = false;
        }

        // With an item selected, the column is locked regardless of line type.
        editableColumn.OptionsColumn.AllowEdit = false;

        itemLookup.LoadPictureAndText( itemCode, photoEdit, captionLabel );

        lookupLoader.FillRepositoryComboFromQuery( categoryRepository, itemCode );
    }
}

/*
 * Handles the grid and editor events of an item-entry form: row validation, recalculation after
 * cell edits, row deletion with confirmation, label refresh from lookup editors, keyboard
 * shortcuts, and conversion between a base amount, a percentage and a result amount. The
 * cell-change handlers write derived price, amount, status and id cells back into the edited row,
 * and RecalculateTotals sums an amount column over three DataTables and pushes the sum into
 * several editors. Most handlers end by calling RestoreEditState. Column names and message texts
 * all come from StringTable.GetString2 keys, so one key stands for the same column in every
 * handler. The entry-grid handler uses the isSaving and isPrinting flags so that the percent and
 * total columns do not keep rewriting each other.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Npgsql;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Management;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
public sealed partial class ItemEntryForm : XtraForm
{
    /// <summary>
    /// Handles three cases. A null or unreadable cell accepts the row, and so does an exactly empty
    /// value. A value that trims to empty, such as "  ", marks the row invalid and shows an
    /// information message.
    /// </summary>
    private void ValidateNonBlankRow(object sender, ValidateRowEventArgs e)
    {
        string groupCode = string.Empty;
        try
        {
            // When the cell is null, ToString throws, and the catch below treats that as nothing
            // to validate.
            groupCode = itemsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606720)).ToString();
        }
        catch (Exception)
        {
            return;
        }
        if (groupCode.Equals(string.Empty))
        {
            return;
        }
        if (groupCode.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            MessageBox.Show(StringTable.GetString2(-1716601571), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
    }
    /// <summary>
    /// NoAction suppresses the grid's built-in handling of a row that failed validation, so only
    /// the message a validation handler shows itself reaches the user.
    /// </summary>
    private void SetRowErrorIgnoreMode(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }
    /// <summary>
    /// Takes the first selected row of itemsGridView and its id cell. If nothing is selected (the
    /// index throws) or the id is null, a message is shown and the handler stops before asking for
    /// confirmation. When the user confirms, the record is deleted through postgresAccess and then
    /// removed from the grid.
    /// </summary>
    private void DeleteSelectedRecord(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string recordId = string.Empty;
        try
        {
            rowHandle = itemsGridView.GetSelectedRows()[0];
            recordId = itemsGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601627)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            try
            {
                // The delete is built in three calls in this order: prepare the statement, add the
                // condition on the id column with the selected row's id, then execute.
                postgresAccess.Prepare(PostgresAccess.ConnectionPhase.DELETE, StringTable.GetString2(-1716711177));
                postgresAccess.AddCondition(StringTable.GetString2(-1716777419), StringTable.GetString2(-1716768230), recordId, string.Empty);
                // An audit entry is written only when Execute returns 0; for any other result the
                // grid row is still removed on the next step.
                if (postgresAccess.Execute() == 0)
                {
                    EmptyMarker.WriteAudit(EmptyMarker.AuditAction2.VanInven, codeTextEdit.Text, StringTable.GetString2(-1716601710), EmptyMarker.AuditSeverity.Khac, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, StatusMessage);
                }
                // Runs only if nothing above threw. On an exception the grid keeps the row, and
                // the message includes ex.Message.
                itemsGridView.DeleteRow(rowHandle);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1716755915), ex.Message), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        RestoreEditState();
    }
    /// <summary>
    /// Reacts to edits in paymentsGridView according to the edited column: the code column, the
    /// quantity column or the price column. Each branch writes derived cells into the same row, and
    /// every edit ends in RecalculateTotals. Rows whose status is still the marker written for
    /// empty-status rows keep it; any other status is replaced by a second marker.
    /// </summary>
    private void HandleItemCellChanged(object sender, CellValueChangedEventArgs e)
    {
        object newValue = e.Value;
        decimal price, quantity;
        decimal amount;
        string name = string.Empty;
        string unit = string.Empty;
        string code = string.Empty;
        string status = string.Empty;
        int existingRow = -1;
        try
        {
            // Status is read once, before any writes. If the cell is null, the exception leaves
            // status empty, and the code branch then stamps the first marker.
            status = paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception) { }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
        {
            // Lay gia tri vua nhap
            code = e.Value.ToString();
            // Only name and unit from filterState reach the row, because the price taken here is
            // replaced below by the base-price lookup.
            name = filterState.GetReference();
            unit = filterState.GetCategory();
            price = filterState.GetTax();
            // Quantity stays 1 when the row's quantity cell is null or not numeric.
            quantity = 1;
            try
            {
                quantity = Convert.ToDecimal(paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            }
            catch (Exception) { }
            price = dataLoader.GetBasePrice(code, unit, Settings2.BaseCurrency, 1);
            string rowId = string.Empty;
            // The first branch also stamps status (only when it is empty) and the id cell. The
            // second branch writes only name, unit, quantity and price.
            if (existingRow <= 0)
            {
                if (status.Equals(string.Empty))
                {
                    paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                // rowId is still an empty string here, so the id cell is set to empty.
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), name);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            }
            else
            {
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), name);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unit);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            }
            // Refills noteRepositoryCombo from a query keyed on the new code, so the note choices
            // follow the selected code.
            comboFiller.FillRepositoryComboFromQuery(noteRepositoryCombo, code);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // Cot so luong
            try
            {
                code = paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                unit = paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                // Math.Abs is used only for the amount. For example, with a quantity of -3 and a
                // looked-up price of 12.5 the amount is 37.5, while the quantity cell keeps -3
                // because only price and amount are written back.
                quantity = Math.Abs(Convert.ToDecimal(newValue));
                // The price is looked up again, so a price typed by hand is replaced whenever the
                // quantity changes.
                price = dataLoader.GetBasePrice(code, unit, Settings2.BaseCurrency, 1);
                amount = price * quantity;
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception) { }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            // Cot don gia
            try
            {
                // The price is not looked up again here, so a typed price is kept. For example, a
                // price of -20 with a quantity of 4 gives an amount of 80, and the price cell
                // keeps -20.
                price = Math.Abs(Convert.ToDecimal(newValue));
                quantity = Math.Abs(Convert.ToDecimal(paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                amount = price * quantity;
                paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception) { }
        }
        // Runs for every edited column, including columns that none of the branches handle.
        RecalculateTotals();
    }
    /// <summary>
    /// Looks up the price again when the unit cell changes, then recalculates totals. Rows without
    /// a code are ignored.
    /// </summary>
    private void HandleDescriptionCellChanged(object sender, CellValueChangedEventArgs e)
    {
        string code = string.Empty;
        string unit = string.Empty;
        string focusedField = string.Empty;
        decimal price;
        try
        {
            code = Convert.ToString(paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            // The result is discarded, but a quantity that is not numeric makes this throw, so
            // focusedField stays empty and the handler does nothing.
            Convert.ToDecimal(paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            // Comparing with FocusedColumn skips values that code writes into the unit column
            // while another column has focus, such as the writes HandleItemCellChanged makes after
            // a code edit.
            focusedField = e.Column == paymentsGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception) { }
        // Convert.ToString returns an empty string for a null cell, so rows without a code stop
        // here.
        if (code.Equals(string.Empty)) return;
        if (focusedField.Equals(StringTable.GetString2(-1716729448)))
        {
            unit = e.Value.ToString();
            price = dataLoader.GetBasePrice(code, unit, Settings2.BaseCurrency, 1);
            paymentsGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            RecalculateTotals();
        }
    }
    private void RecalculateTotals()
    {
        decimal total = 0;
        // The total is summed across all three tables whatever grid is visible, so rows in hidden
        // grids still count. A cell that cannot be read as a number goes through the ToDecimal
        // helper.
        foreach (DataRow lookupRow in lookupTable.Rows)
        {
            total += BeepPlayer.ToDecimal(lookupRow[StringTable.GetString2(-1716738430)]);
        }
        foreach (DataRow cacheRow in cacheTable.Rows)
        {
            total += BeepPlayer.ToDecimal(cacheRow[StringTable.GetString2(-1716738430)]);
        }
        foreach (DataRow detailRow in detailsTable.Rows)
        {
            total += BeepPlayer.ToDecimal(detailRow[StringTable.GetString2(-1716738430)]);
        }
        // Both editors always receive the total; ReferenceText receives it only under the
        // condition below.
        pagesSearchEdit.EditValue = total;
        footerCodeEdit.EditValue = total;
        // ReferenceText is the base amount that ApplyMarkupToPrice and HandleSecondGridCellChanged
        // read. In this mode, with lineFlagCheck clear, the grid total becomes the base that the
        // percentages apply to.
        if (ModeGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)) && !lineFlagCheck.Checked)
        {
            ReferenceText.EditValue = total;
        }
        RestoreEditState();
    }
    /// <summary>
    /// Rejects the row when the code or the unit trims to empty. If either cell is null, the
    /// handler returns at once and the row is accepted.
    /// </summary>
    private void ValidateRequiredCells(object sender, ValidateRowEventArgs e)
    {
        string code = string.Empty;
        string unit = string.Empty;
        try
        {
            code = paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
            unit = paymentsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
            return;
        }
        if (code.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            // Each failing check sends the key sequence, so a row with both cells blank sends it
            // twice.
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (unit.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        // Reached on every path that read both cells, whether or not the row was rejected.
        hasChanges = false;
    }
    /// <summary>
    /// Recomputes the totals when the grid reports a row-object event, so the footer sums follow
    /// the rows in the tables.
    /// </summary>
    private void RefreshTotalsOnRowChange(object sender, RowObjectEventArgs e)
    {
        RecalculateTotals();
    }
    /// <summary>
    /// Has the same effect as SetRowErrorIgnoreMode, as a separate handler.
    /// </summary>
    private void SetRowErrorNoThrowMode(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }
    private void RecalculateAndRefresh(object sender, EventArgs e)
    {
        ApplyModeState();
        RestoreEditState();
    }
    /// <summary>
    /// Removes the first selected payments row from the grid only; unlike DeleteSelectedRecord, it
    /// makes no database call.
    /// </summary>
    private void DeleteCurrentRow(object sender, EventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = paymentsGridView.GetSelectedRows()[0];
            // The id value is discarded. A null id still throws and ends the handler with the
            // message, so rows without an id cannot be deleted here.
            paymentsGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            paymentsGridView.DeleteRow(rowHandle);
        }
        // Runs even when the user answers No.
        RecalculateTotals();
    }
    /// <summary>
    /// All five label handlers follow the same pattern: they pass a lookup editor's EditValue to
    /// formatter.LookupGroupName, set a label's text, and then call RestoreEditState. A null
    /// EditValue throws here, because nothing catches it.
    /// </summary>
    private void UpdateFirstLabelText(object sender, EventArgs e)
    {
        costCenterLabel.Text = formatter.LookupGroupName(LookUpSeven.EditValue.ToString());
        RestoreEditState();
    }
    private void UpdateSecondLabelText(object sender, EventArgs e)
    {
        contactLabel.Text = formatter.LookupGroupName(LookUpThree.EditValue.ToString());
        RestoreEditState();
    }
    private void UpdateThirdLabelText(object sender, EventArgs e)
    {
        ownerNameLabel.Text = formatter.LookupGroupName(LookUpTwo.EditValue.ToString());
        RestoreEditState();
    }
    private void UpdateFourthLabelText(object sender, EventArgs e)
    {
        projectLabel.Text = formatter.LookupGroupName(LookUpOne.EditValue.ToString());
        RestoreEditState();
    }
    private void UpdateFifthLabelText(object sender, EventArgs e)
    {
        summaryHeaderLabel.Text = formatter.LookupGroupName(LookUpEight.EditValue.ToString());
        RestoreEditState();
    }
    private void HandleNoOpEvent(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Return sends a key sequence. F11 and F12 run the reload and delete handlers when their
    /// buttons are enabled, and Ctrl+End runs the close handler. All three handlers are called with
    /// null sender and args.
    /// </summary>
    private void HandleFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }
        else if (e.KeyCode == Keys.F11)
        {
            e.Handled = true;
            // Handled is set before the Enabled check, so F11 is consumed even when the button is
            // disabled and nothing runs.
            if (!refreshButton.Enabled) return;
            HandleReloadClick(null, null);
        }
        else if (e.KeyCode == Keys.F12)
        {
            e.Handled = true;
            if (!secondaryButton.Enabled) return;
            HandleDeleteClick(null, null);
        }
        else if (e.KeyCode == Keys.End)
        {
            if (e.Control)
            {
                e.Handled = true;
                HandleCloseClick(null, null);
            }
        }
    }
    /// <summary>
    /// Computes result = base + base × percent / 100. For example, a base of 200 and a percent of
    /// 15 give 230. A base of 0 or below gives 0 whatever the percent. Convert.ToDecimal turns a
    /// null EditValue into 0; text that is not numeric throws.
    /// </summary>
    private void ApplyMarkupToPrice(TextEdit baseEdit, TextEdit percentEdit, TextEdit resultEdit)
    {
        decimal baseAmount = Convert.ToDecimal(baseEdit.EditValue);
        decimal percent = Convert.ToDecimal(percentEdit.EditValue);
        if (baseAmount > 0)
        {
            resultEdit.EditValue = baseAmount + baseAmount * (percent / 100);
        }
        else
        {
            resultEdit.EditValue = 0m;
        }
        RestoreEditState();
    }
    /// <summary>
    /// Works the markup backwards: percent = result / base × 100 − 100. For example, a base of 200
    /// with a result of 230 gives 15, and a result of 150 gives −25.
    /// </summary>
    private void ApplyDiscountFromPrice(TextEdit baseEdit, TextEdit percentEdit, TextEdit resultEdit)
    {
        decimal baseAmount = Convert.ToDecimal(baseEdit.EditValue);
        decimal result = Convert.ToDecimal(resultEdit.EditValue);
        if (baseAmount > 0)
        {
            percentEdit.EditValue = result / baseAmount * 100 - 100;
        }
        else
        {
            // With a base of 0 or below no percent can be derived. The result is written back as
            // the converted decimal, so a null value becomes 0.
            percentEdit.EditValue = 0m;
            resultEdit.EditValue = result;
        }
        RestoreEditState();
    }
    private void NormalizeAmountAndRefresh(object sender, EventArgs e)
    {
        // Taking the absolute value keeps the base positive. For example, -200 becomes 200, and
        // with 15 percent ApplyMarkupToPrice then yields 230 instead of the 0 it returns for a
        // base of 0 or below.
        decimal amount = Convert.ToDecimal(ReferenceText.EditValue);
        amount = Math.Abs(amount);
        ReferenceText.EditValue = amount;
        ApplyMarkupToPrice(ReferenceText, discountTextEdit, totalTextEdit);
        RestoreEditState();
        ResetAmountPlaceholder();
    }
    private void ResetAmountPlaceholder()
    {
    }
    private void ModeChangedRefresh(object sender, EventArgs e)
    {
        ApplyModeVisibility2();
        RestoreEditState();
    }
    /// <summary>
    /// Each of the four SubModeGroup values shows exactly one of detailGrid, filterPanel, pageGrid
    /// and entryGrid, and sets the footer text. The first value also hides actionButton2,
    /// lineRushCheck and lineRemarkLabel; the other three show them. Any other value changes
    /// nothing.
    /// </summary>
    private void ApplyModeVisibility2()
    {
        string mode = SubModeGroup.EditValue.ToString();
        if (mode == StringTable.GetString2(-1716726319))
        {
            detailGrid.Visible = false;
            filterPanel.Visible = true;
            pageGrid.Visible = false;
            entryGrid.Visible = false;
            actionButton2.Visible = false;
            lineRushCheck.Visible = false;
            lineRemarkLabel.Visible = false;
            footerLabel.Text = StringTable.GetString2(-1716601820);
        }
        else if (mode == StringTable.GetString2(-1716767699))
        {
            detailGrid.Visible = false;
            filterPanel.Visible = false;
            pageGrid.Visible = false;
            entryGrid.Visible = true;
            actionButton2.Visible = true;
            lineRushCheck.Visible = true;
            lineRemarkLabel.Visible = true;
            footerLabel.Text = StringTable.GetString2(-1716600942);
            // The action-button handler is called directly with null arguments each time this mode
            // is applied.
            UpdateActionButtonFromSelection(null, null);
        }
        else if (mode == StringTable.GetString2(-1716767715))
        {
            detailGrid.Visible = false;
            filterPanel.Visible = false;
            pageGrid.Visible = true;
            entryGrid.Visible = false;
            actionButton2.Visible = true;
            lineRushCheck.Visible = true;
            lineRemarkLabel.Visible = true;
            footerLabel.Text = StringTable.GetString2(-1716601079);
            UpdateActionButtonFromDetail(null, null);
        }
        else if (mode == StringTable.GetString2(-1716767611))
        {
            // The month combo is refilled only when statusCombo has text. This is also the only
            // branch that sets actionButton2.Enabled directly.
            if (!statusCombo.Text.Equals(string.Empty)) comboFiller.FillRepositoryComboMonths(detailStatusRepositoryCombo);
            detailGrid.Visible = true;
            filterPanel.Visible = false;
            pageGrid.Visible = false;
            entryGrid.Visible = false;
            actionButton2.Visible = true;
            lineRushCheck.Visible = true;
            lineRemarkLabel.Visible = true;
            footerLabel.Text = StringTable.GetString2(-1716601282);
            actionButton2.Enabled = true;
        }
    }
    /// <summary>
    /// Recomputes the total from the current base and percent without normalizing the sign of the
    /// base.
    /// </summary>
    private void RecalculateMarkupFromEdit(object sender, EventArgs e)
    {
        ApplyMarkupToPrice(ReferenceText, discountTextEdit, totalTextEdit);
    }
    private void NormalizeDiscountAndRecalc(object sender, EventArgs e)
    {
        // For example, a total of -230 becomes 230, and with a base of 200 the derived percent is
        // 15.
        decimal total = Convert.ToDecimal(totalTextEdit.EditValue);
        total = Math.Abs(total);
        totalTextEdit.EditValue = total;
        ApplyDiscountFromPrice(ReferenceText, discountTextEdit, totalTextEdit);
    }
    /// <summary>
    /// Picks the grid from the same mode values that ApplyModeVisibility2 uses: the mode that shows
    /// pageGrid works on detailGridView, the one that shows entryGrid works on entryGridView, and
    /// the one that shows detailGrid works on debitGridView. Deletion affects only the grid rows;
    /// no database call is made.
    /// </summary>
    private void DeleteSelectedEntry(object sender, EventArgs e)
    {
        int rowHandle = -1;
        string description = string.Empty;
        string key = string.Empty;
        string mode = string.Empty;
        string question = string.Empty;
        mode = SubModeGroup.EditValue.ToString();
        try
        {
            if (mode.Equals(StringTable.GetString2(-1716767715)))
            {
                rowHandle = detailGridView.GetSelectedRows()[0];
                key = detailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                // The id value is discarded; a null id throws here and ends the read.
                detailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
                description = detailGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606599)).ToString();
                question = string.Format(StringTable.GetString2(-1716602420), description);
            }
            else if (mode.Equals(StringTable.GetString2(-1716767699)))
            {
                rowHandle = entryGridView.GetSelectedRows()[0];
                key = entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
                entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
                description = entryGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606682)).ToString();
                question = string.Format(StringTable.GetString2(-1716602469), description);
            }
            else if (mode.Equals(StringTable.GetString2(-1716767611)))
            {
                rowHandle = debitGridView.GetSelectedRows()[0];
                key = debitGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
                debitGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
                // This mode reads its key from a different column and builds the question from the
                // key itself instead of from a description.
                question = string.Format(StringTable.GetString2(-1716602542), key);
            }
        }
        catch (Exception)
        {
        }
        // An empty key ends the handler without any message. That happens when nothing is
        // selected, a cell is null, the mode matches no branch or the stored key is empty.
        if (key.Equals(string.Empty)) return;
        if (MessageBox.Show(question, AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        if (mode.Equals(StringTable.GetString2(-1716767715)))
        {
            detailGridView.DeleteRow(rowHandle);
            // pageGrid.DataSource must be a DataTable or null, because the direct cast throws for
            // any other type.
            ResetRowIdentifiers((DataTable)pageGrid.DataSource);
        }
        else if (mode.Equals(StringTable.GetString2(-1716767699)))
        {
            entryGridView.DeleteRow(rowHandle);
        }
        else if (mode.Equals(StringTable.GetString2(-1716767611)))
        {
            debitGridView.DeleteRow(rowHandle);
        }
        RestoreEditState();
    }
    /// <summary>
    /// Despite the name, no id is changed. Every row whose status is not the first marker is set to
    /// the second marker. A null table returns at once.
    /// </summary>
    private void ResetRowIdentifiers(DataTable table)
    {
        int count = 0;
        if (table == null) return;
        foreach (DataRow row in table.Rows)
        {
            // Dem so dong chi phi
            count++;
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
    }
    /// <summary>
    /// Handles edits in entryGridView against the base amount in ReferenceText. When the percent
    /// cell changes, the total is derived and written; when the total changes, the percent is
    /// derived and written. Because each write raises this handler again for the other column,
    /// isPrinting and isSaving keep the nested call from writing back and from stamping a second
    /// id.
    /// </summary>
    private void HandleSecondGridCellChanged(object sender, CellValueChangedEventArgs e)
    {
        string status = string.Empty;
        decimal baseAmount;
        string rowId = string.Empty;
        decimal percent;
        decimal total;
        object newValue = e.Value;
        baseAmount = Convert.ToDecimal(ReferenceText.EditValue);
        percent = 0;
        total = 0;
        try
        {
            // Status is read before any writes in this call. Nested calls raised by the writes
            // below read it again.
            status = entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception) { }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606682)))
        {
            if (status.Equals(string.Empty))
            {
                if (!isSaving)
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                }
            }
            else
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606611)))
        {
            // While the flag is set, the nested call for the total column still computes the
            // percent, but neither writes it back nor stamps an id.
            isPrinting = true;
            percent = BeepPlayer.ToDecimal(newValue);
            if (baseAmount > 0)
            {
                // For example, a base of 200 and a percent of 10 give a total of 220. The nested
                // total call then computes 220 / 200 × 100 − 100 = 10 and leaves the percent cell
                // alone.
                total = baseAmount + baseAmount * (percent / 100);
            }
            else
            {
                total = 0;
            }
            if (!isSaving)
            {
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606628), total);
            }
            if (status.Equals(string.Empty))
            {
                if (!isSaving)
                {
                    pendingEdits++;
                    // The id is the trimmed code text, the current tick count and the pendingEdits
                    // counter, joined by a separator. The counter is incremented first, so two
                    // stamps within the same tick still differ.
                    rowId = codeTextEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pendingEdits.ToString();
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                }
            }
            else
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            isPrinting = false;
        }
        // This is a separate if, not an else-if, so the nested call raised by the total write
        // above is handled here.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716606628)))
        {
            // isSaving blocks the percent branch and the description branch from writing while the
            // total branch is running.
            isSaving = true;
            total = BeepPlayer.ToDecimal(newValue);
            if (baseAmount > 0)
            {
                // For example, a total of 230 with a base of 200 gives a percent of 15.
                percent = total / baseAmount * 100 - 100;
            }
            else
            {
                percent = 0;
            }
            if (!isPrinting)
            {
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606611), percent);
            }
            if (status.Equals(string.Empty))
            {
                if (!isPrinting)
                {
                    pendingEdits++;
                    rowId = codeTextEdit.Text.Trim() + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pendingEdits.ToString();
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), rowId);
                }
            }
            else
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            isSaving = false;
        }
        // A unit edit only adjusts the status; no id is stamped.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            if (status.Equals(string.Empty))
            {
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
            }
            else
            {
                if (!status.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
        }
        RestoreEditState();
    }
    /// <summary>
    /// Refills the month combo without checking statusCombo first, then copies statusCombo's value
    /// into titleTextEdit.
    /// </summary>
    private void CopySelectionToTarget(object sender, EventArgs e)
    {
        comboFiller.FillRepositoryComboMonths(detailStatusRepositoryCombo);
        titleTextEdit.EditValue = statusCombo.EditValue;
    }
    /// <summary>
    /// When the focused debitGridView column is the key column, an entered value that FindRowIndex
    /// reports at an index above zero in bundleTable is rejected, unless it equals the row's
    /// current value. If reading the cells throws, fieldName stays empty and the value is accepted.
    /// </summary>
    private void ValidateEditorValue(object sender, BaseContainerValidateEditorEventArgs e)
    {
        string fieldName = string.Empty;
        string newCode = string.Empty;
        string currentCode = string.Empty;
        try
        {
            fieldName = debitGridView.FocusedColumn.FieldName;
            newCode = e.Value.ToString().Trim();
            int rowHandle = debitGridView.GetSelectedRows()[0];
            currentCode = debitGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
        }

        if (fieldName.Equals(StringTable.GetString2(-1716729448)) && BeepPlayer.FindRowIndex(bundleTable, StringTable.GetString2(-1716729448), newCode) > 0 && !currentCode.Equals(newCode))
        {
            e.ErrorText = DataValidationHelpers.StringText08;
            e.Valid = false;
        }
    }
    private void SetRowErrorIgnoreModeAlt(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }
    /// <summary>
    /// Rejects the row and sets an error on the key column when the key is empty. A null cell
    /// leaves code empty, so it is rejected too, unlike ValidateRequiredCells, which accepts a null
    /// cell. No trim is applied, so a key of only spaces passes.
    /// </summary>
    private void ValidateCodeColumnRow(object sender, ValidateRowEventArgs e)
    {
        string code = string.Empty;
        GridColumn codeColumn = debitGridView.Columns[StringTable.GetString2(-1716729448)];
        try
        {
            code = debitGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
        }
        catch (Exception)
        {
        }
        if (code.Equals(string.Empty))
        {
            e.Valid = false;
            debitGridView.SetColumnError(codeColumn, DataValidationHelpers.StringText04);
        }
    }
}

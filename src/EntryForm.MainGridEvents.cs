/*
 * Event handlers for an entry form with several DevExpress grids and editors, most of which end by
 * calling RecalculateTotals or MarkAsModified. Editing the item, quantity or price cell of the
 * main grid fills in or recomputes that row's reference, category, price and amount, and sets a
 * source marker on the row. Edit and cell-edit handlers on the grids and numeric editors turn
 * negative numbers into their absolute values. ExecuteItemQuery looks up records by the current
 * code and queues one renumbering update per record of a known type into a caller-owned
 * QueryBuilder2. Column keys all come from StringTable.GetString2, so every handler must use the
 * same keys for a given column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryForm : XtraForm
{
    /// <summary>
    /// Standard dispose pattern: components are released only on an explicit dispose, never from a
    /// finalizer, before the base form cleans up.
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
    /// Handles a finished edit in the main grid and branches on the edited column. The item column
    /// loads details for the new item, while the quantity and price columns recompute the amount.
    /// Every path, including edits to unhandled columns, ends with RecalculateTotals.
    /// </summary>
    private void MainGridCellChanged(object sender, CellValueChangedEventArgs e)
    {
        decimal price, quantity;
        string category, itemId, sourceFlag;
        decimal amount;
        string reference;

        object newValue = e.Value;
        quantity = 0.0M;
        price = 0.0M;
        amount = 0.0M;
        reference = String.Empty;

        category = String.Empty;
        itemId = String.Empty;
        sourceFlag = String.Empty;

        int selection = -1;
        // If the row's source-marker cell is null, ToString throws, the exception is swallowed and
        // sourceFlag stays empty. The branches below test that empty value.
        try
        {
            sourceFlag = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716603617)))
        {
            itemId = e.Value.ToString();

            reference = itemInfo.GetReference();
            category = itemInfo.GetCategory();
            price = itemInfo.GetTax();
            // Defaults to 1 when the row's quantity cell can't be converted. Because both reads
            // share one try, a failed quantity conversion also leaves selection at -1.
            quantity = 1;
            try
            {
                quantity = Convert.ToDecimal((mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                selection = Convert.ToInt32((mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493))));
            }
            catch (Exception)
            {
            }
            // The price comes from the base-price lookup for the new item and category in the base
            // currency with a factor of 1.0, so it replaces the earlier value from itemInfo.
            price = priceCalculator.GetBasePrice(itemId, category, Settings2.BaseCurrency, 1.0M);
            String productName = string.Empty;
            // A selection of zero or less, including the -1 left by a failed read, takes this
            // path. It also clears the product-name cell and stamps the source marker when the row
            // has none.
            if (selection <= 0)
            {
                if (sourceFlag.Equals(String.Empty))
                {
                    mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), productName);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), category);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            }
            else
            {
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), category);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            }

            // The unit drop-down is refilled for the chosen item so its choices match the new row.
            comboFiller.FillRepositoryComboFromQuery(this.mainUnitRepository, itemId);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            try
            {
                // Any failure in this block, such as a null item or category cell or a non-numeric
                // value, skips the whole recalculation silently.
                itemId = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)).ToString();
                category = mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)).ToString();
                // Negative input is flipped, so -3 at a base price of 2.50 gives amount 3 × 2.50 =
                // 7.50. The quantity cell itself is not rewritten here.
                quantity = Math.Abs(Convert.ToDecimal(newValue));
                price = priceCalculator.GetBasePrice(itemId, category, Settings2.BaseCurrency, 1.0M);
                amount = price * quantity;
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);

                // A row that already carries the marker set for fresh item rows keeps it. Any
                // other value, empty included, is replaced with the second marker.
                if (!sourceFlag.Equals(StringTable.GetString2(-1716734726)))
                {
                    mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            try
            {
                // Here the price is taken from the edited value rather than the lookup, so a
                // manual price of -4 with quantity 2 yields amount 8.
                price = Math.Abs(Convert.ToDecimal(newValue));
                quantity = Math.Abs(Convert.ToDecimal((mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)))));
                amount = price * quantity;
                mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), amount);
                if (!sourceFlag.Equals(StringTable.GetString2(-1716734726)))
                {
                    mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (Exception)
            {
            }
        }

        RecalculateTotals();
    }

    /// <summary>
    /// Re-prices a main-grid row when its category cell changes, but only when the changed column
    /// is the grid's focused column.
    /// </summary>
    private void MainGridCellRecalculated(object sender, CellValueChangedEventArgs e)
    {
        string itemId = string.Empty;
        string category = string.Empty;
        string focusedField = string.Empty;
        decimal price;
        price = 0.0M;

        try
        {
            itemId = Convert.ToString(mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716603617)));
            // The converted quantity is discarded. If the conversion throws, focusedField stays
            // empty and nothing below runs.
            Convert.ToDecimal(mainGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            focusedField = e.Column == mainGridView.FocusedColumn ? e.Column.FieldName : string.Empty;
        }
        catch (Exception)
        {
        }

        // Rows with no item have nothing to price, so they are skipped.
        if (itemId.Equals(String.Empty))
        {
            return;
        }

        if (focusedField.Equals(StringTable.GetString2(-1716729448)))
        {
            category = e.Value.ToString();
            // Uses the same base-price lookup as MainGridCellChanged, with the newly chosen
            // category and a factor of 1.0.
            price = priceCalculator.GetBasePrice(itemId, category, Settings2.BaseCurrency, 1.0M);
            mainGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            RecalculateTotals();
        }
    }

    /// <summary>
    /// GetSelectedRows()[0] throws when nothing is selected. The catch then leaves rowHandle at -1
    /// and itemId empty, and the unit drop-down is still refilled with that empty id.
    /// </summary>
    private void MainGridSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        string itemId = string.Empty;

        int rowHandle = -1;
        try
        {
            rowHandle = mainGridView.GetSelectedRows()[0];
            itemId = this.mainGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716603617)).ToString();
        }
        catch (Exception)
        {
        }

        // Only a non-negative handle clears the pending-selection flag.
        if (rowHandle >= 0)
        {
            this.isSelectionPending = false;
        }

        comboFiller.FillRepositoryComboFromQuery(this.mainUnitRepository, itemId);

        // refreshPending is consumed once: totals are recalculated and the flag is cleared, so
        // later selection changes skip this until it is set again.
        if (this.refreshPending)
        {
            RecalculateTotals();
            this.refreshPending = false;
        }
    }

    /// <summary>
    /// Deletes the selected draft-grid row after a Yes/No confirmation and recalculates totals
    /// whether or not the user confirms.
    /// </summary>
    private void DeleteDraftRow(object sender, EventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = draftGridView.GetSelectedRows()[0];
            // The value read here is discarded. A missing selection or a null cell in this column
            // throws, and the row is then treated as not selected: the information message is
            // shown and nothing is deleted.
            draftGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715), new Object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            draftGridView.DeleteRow(rowHandle);
        }

        RecalculateTotals();
    }

    /// <summary>
    /// Same flow as DeleteDraftRow, but applied to the main grid.
    /// </summary>
    private void DeleteMainRow(object sender, EventArgs e)
    {
        int rowHandle = -1;
        try
        {
            rowHandle = mainGridView.GetSelectedRows()[0];
            mainGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715), new Object[0]), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            mainGridView.DeleteRow(rowHandle);
        }

        RecalculateTotals();
    }

    /// <summary>
    /// Flips a negative quantity to its absolute value and writes it back, so -5 becomes 5, then
    /// flags the form as changed.
    /// </summary>
    private void QuantityEditChanged(object sender, EventArgs e)
    {
        decimal value = Convert.ToDecimal(this.quantityEdit.EditValue);
        value = Math.Abs(value);
        this.quantityEdit.EditValue = value;
        MarkAsModified();
    }

    private void BrowseImageClick(object sender, EventArgs e)
    {
        // FileName is cleared before the dialog opens, so a cancelled dialog leaves it empty and
        // the picture untouched. The dialog's return value is not checked.
        fileDialog.FileName = String.Empty;
        fileDialog.Title = StringTable.GetString2(-1716601477);
        fileDialog.Multiselect = false;
        fileDialog.Filter = StringTable.GetString2(-1716601520);
        fileDialog.ShowDialog();

        if (!fileDialog.FileName.Trim().Equals(String.Empty))
        {
            ImageScaler scaler = new ImageScaler();
            String resizedPath = string.Empty;
            // ResizeFile receives the chosen file and 300. The resized path it reports through the
            // out parameter is not used afterwards.
            this.pictureEdit.Image = scaler.ResizeFile(fileDialog.FileName, 300, out resizedPath);
        }

        // Runs even when no file was picked, so cancelling still marks the form as modified.
        MarkAsModified();
    }

    private void OnRefreshRequested(object sender, EventArgs e)
    {
        MarkAsModified();
    }

    /// <summary>
    /// When the entered code differs from the current one, queues an update for each linked record
    /// of the three known entry types to renumber it. Returns -1 if the lookup call returns a value above 0, otherwise 0. The
    /// caller runs the queued query.
    /// </summary>
    private int ExecuteItemQuery(ref QueryBuilder2 query)
    {
        String newNumber; int result;
        String entryType, transDate;
        String sql = string.Empty;
        String oldNumber = string.Empty;
        newNumber = String.Empty;
        result = -1;

        // Runs only when the trimmed code in nameEdit differs from currentUserId. Otherwise
        // nothing is queued and the method returns 0.
        if (!this.nameEdit.Text.Trim().Equals(currentUserId))
        {
            sql = StringTable.GetString2(-1716604005);
            this.dataCall = new PostgresAccess(SharedState.CurrentSession);
            this.dataCall.Prepare(sql);
            this.dataCall.AddParameter(StringTable.GetString2(-1716724850), currentUserId);

            DataTable rows = null;
            // A Fill result above 0 returns -1 with nothing queued. Otherwise rows is assumed to
            // have been filled.
            if (this.dataCall.Fill(StringTable.GetString2(-1716711208), ref rows, true) > 0)
            {
                return result;
            }

            // rowCount is a field, so after this loop it holds the number of rows read, counting
            // rows of unknown types that queue nothing.
            rowCount = 0;
            foreach (DataRow row in rows.Rows)
            {
                rowCount++;
                oldNumber = BeepPlayer.ToText(row[StringTable.GetString2(-1716732746)]);
                entryType = BeepPlayer.ToText(row[StringTable.GetString2(-1716604273)]);
                transDate = BeepPlayer.ToText(row[StringTable.GetString2(-1716729196)]);
                decimal quantity = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604302)]);
                decimal amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716604314)]);
                if (entryType.Equals(StringTable.GetString2(-1716767611)))
                {
                    // Each new number starts with the active scope and the trimmed new code. The
                    // three types then append different row values, separated by looked-up
                    // strings.
                    newNumber = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + this.nameEdit.Text.Trim() + StringTable.GetString2(-1716604330) + transDate;
                }
                else if (entryType.Equals(StringTable.GetString2(-1716767715)))
                {
                    newNumber = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + this.nameEdit.Text.Trim() + StringTable.GetString2(-1716604324) + quantity.ToString() + StringTable.GetString2(-1716780676) + transDate;
                }
                else if (entryType.Equals(StringTable.GetString2(-1716767699)))
                {
                    // The current tick count is appended, so numbers built for this type differ on
                    // each call even when every row value is the same.
                    newNumber = Settings2.ActiveScope + StringTable.GetString2(-1716780676) + this.nameEdit.Text.Trim() + StringTable.GetString2(-1716604350) + amount.ToString() + StringTable.GetString2(-1716780676) + transDate + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString();
                }
                else
                {
                    // A row of any other type keeps its number and queues no update.
                    continue;
                }

                // Each queued update sets the number column to the new value where it currently
                // holds the old one. The caller later runs the whole batch.
                query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716711208));
                query.AddValue(StringTable.GetString2(-1716732746), newNumber);
                query.AddCondition(StringTable.GetString2(-1716732746), StringTable.GetString2(-1716768230), oldNumber, string.Empty);
                query.AddToBatch();
            }
        }

        // Reached both when no renumbering is needed and after all matching rows are queued.
        result = 0;
        return result;
    }

    private void OnFilterChanged(object sender, EventArgs e)
    {
        MarkAsModified();
    }

    private void CustomerChanged(object sender, EventArgs e)
    {
        // The label shows the group name looked up from the selected customer's edit value.
        this.customerNameLabel.Text = textFormatter.LookupGroupName(this.customerLookUp.EditValue.ToString());
        MarkAsModified();
    }

    private void BranchChanged(object sender, EventArgs e)
    {
        this.branchLinkNameLabel.Text = textFormatter.LookupGroupName(this.branchLinkLookUp.EditValue.ToString());
        MarkAsModified();
    }

    private void SupplierChanged(object sender, EventArgs e)
    {
        this.supplierLinkNameLabel.Text = textFormatter.LookupGroupName(this.supplierLinkLookUp.EditValue.ToString());
        MarkAsModified();
    }

    private void DiscountEditChanged(object sender, EventArgs e)
    {
        // Same absolute-value normalisation as QuantityEditChanged: a discount of -10 is stored as
        // 10.
        decimal value = Convert.ToDecimal(this.discountEdit.EditValue);
        value = Math.Abs(value);
        this.discountEdit.EditValue = value;
        MarkAsModified();
    }

    private void TaxEditChanged(object sender, EventArgs e)
    {
        // A tax of -7.5 is stored as 7.5 before the form is flagged as changed.
        decimal value = Convert.ToDecimal(this.taxEdit.EditValue);
        value = Math.Abs(value);
        this.taxEdit.EditValue = value;
        MarkAsModified();
    }

    /// <summary>
    /// When a quantity or price cell of the price grid begins editing, a negative value is replaced
    /// in the row with its absolute value. Null and DBNull cells are skipped.
    /// </summary>
    private void FormatPriceGridCell(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object cellValue = e.CellValue;

        if (cellValue == null)
        {
            return;
        }
        else if (cellValue == DBNull.Value)
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716760397)) || fieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal value;
            value = 0m;
            // A non-numeric value makes Convert.ToDecimal throw, and this handler has no catch.
            value = Convert.ToDecimal(cellValue);
            if (value < 0.0M)
            {
                value = Math.Abs(value);
                priceGridView.SetRowCellValue(rowHandle, fieldName, value);
            }
        }
    }

    /// <summary>
    /// Same rule as FormatPriceGridCell, applied to the draft grid.
    /// </summary>
    private void FormatDraftGridCell(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object cellValue = e.CellValue;

        if (cellValue == null)
        {
            return;
        }
        else if (cellValue == DBNull.Value)
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716760397)) || fieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal value;
            value = 0m;
            value = Convert.ToDecimal(cellValue);
            if (value < 0.0M)
            {
                value = Math.Abs(value);
                draftGridView.SetRowCellValue(rowHandle, fieldName, value);
            }
        }
    }

    /// <summary>
    /// Same rule as FormatPriceGridCell, applied to the main grid. For example, a quantity of -2
    /// becomes 2.
    /// </summary>
    private void FormatMainGridCell(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object cellValue = e.CellValue;

        if (cellValue == null)
        {
            return;
        }
        else if (cellValue == DBNull.Value)
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716760397)) || fieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal value;
            value = 0m;
            value = Convert.ToDecimal(cellValue);
            if (value < 0.0M)
            {
                value = Math.Abs(value);
                mainGridView.SetRowCellValue(rowHandle, fieldName, value);
            }
        }
    }

    /// <summary>
    /// Same negative-to-positive rule, applied to four numeric columns of the item grid.
    /// </summary>
    private void FormatItemsGridCell(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object cellValue = e.CellValue;

        if (cellValue == null)
        {
            return;
        }
        else if (cellValue == DBNull.Value)
        {
            return;
        }

        if (fieldName.Equals(StringTable.GetString2(-1716606735)) || fieldName.Equals(StringTable.GetString2(-1716606746)) || fieldName.Equals(StringTable.GetString2(-1716606741)) || fieldName.Equals(StringTable.GetString2(-1716606768)))
        {
            decimal value;
            value = 0m;
            value = Convert.ToDecimal(cellValue);

            if (value < 0.0M)
            {
                value = Math.Abs(value);
                itemGridView.SetRowCellValue(rowHandle, fieldName, value);
            }
        }
    }

    private void OnUnitChanged(object sender, EventArgs e)
    {
        // An empty mapped code leaves the ratio editable at defaultAmount. A non-empty code locks
        // the editor to the amount computed for that code.
        string code = DataValidationHelpers.MapStatusCode(this.unitComboBox.Text);
        this.ratioEdit.EditValue = DataValidationHelpers.GetAmountForCode(code, this.defaultAmount);

        if (string.IsNullOrEmpty(code))
        {
            this.ratioEdit.Enabled = true;
            this.ratioEdit.EditValue = defaultAmount;
        }
        else
        {
            this.ratioEdit.Enabled = false;
            this.ratioEdit.EditValue = DataValidationHelpers.GetAmountForCode(code, this.defaultAmount);
        }

        MarkAsModified();
    }

    private void OnNoteChanged(object sender, EventArgs e)
    {
        MarkAsModified();
    }

    private void OnStatusChanged(object sender, EventArgs e)
    {
        MarkAsModified();
    }
}

/*
 * Handles edits in the record form's items grid, keeping each row's cost, six percent columns and
 * six price columns consistent and tracking a per-row status. HandleCellValueChanged dispatches on
 * the edited column: a code change sets the status and may copy the factor into cost, a cost
 * change recomputes all prices, a percent change recomputes its paired price, and a price change
 * recomputes its paired percent. ValidateFocusedRow and NormalizeCellValue set the allowDelete,
 * allowEdit and allowPrint flags, which the handler reads to decide whether to write the
 * reciprocal value and then clears. ApplyFactorToRows derives a cost-per-quantity factor from the
 * row with the largest quantity and rewrites every row's cost through the bound DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

public sealed partial class RecordEditForm3 : XtraForm
{
    /// <summary>
    /// Percent column names. Position i pairs with position i of GetPriceFields, and the handler
    /// relies on that pairing to map a percent edit to its price and back.
    /// </summary>
    private static string[] GetPercentFields()
    {
        return new string[]
        {
            StringTable.GetString2(-1716609713),
            StringTable.GetString2(-1716609739),
            StringTable.GetString2(-1716609733),
            StringTable.GetString2(-1716609759),
            StringTable.GetString2(-1716609769),
            StringTable.GetString2(-1716609763)
        };
    }

    /// <summary>
    /// Price column names, in the same order as GetPercentFields. A new array is built on every
    /// call.
    /// </summary>
    private static string[] GetPriceFields()
    {
        return new string[]
        {
            StringTable.GetString2(-1716609601),
            StringTable.GetString2(-1716609627),
            StringTable.GetString2(-1716609621),
            StringTable.GetString2(-1716609647),
            StringTable.GetString2(-1716609657),
            StringTable.GetString2(-1716609651)
        };
    }

    private void HandleCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        string statusField = StringTable.GetString2(-1716740405);
        string costField = StringTable.GetString2(-1716726311);
        string newStatus = StringTable.GetString2(-1716734726);
        string modifiedStatus = StringTable.GetString2(-1716734730);
        string[] percentFields = GetPercentFields();
        string[] priceFields = GetPriceFields();

        string mode = modeRadioGroup.EditValue.ToString();
        string status = string.Empty;
        try
        {
            // If the status cell is null, ToString throws and the catch leaves status empty, which
            // the code branch treats as a fresh row.
            status = itemsGridView.GetRowCellValue(e.RowHandle, statusField).ToString();
        }
        catch (Exception)
        {
        }

        // Marks the row modified unless it is still new. An empty status also becomes modified
        // here, because only the new value is excluded.
        Action markModified = () =>
        {
            if (!status.Equals(newStatus))
            {
                itemsGridView.SetRowCellValue(e.RowHandle, statusField, modifiedStatus);
            }
        };

        string field = e.Column.FieldName;
        // IndexOf returns -1 when the field is not in the list, so these indexes serve both as
        // membership tests and as the pairing position.
        int percentIndex = Array.IndexOf(percentFields, field);
        int priceIndex = Array.IndexOf(priceFields, field);

        if (field.Equals(StringTable.GetString2(-1716729196)))
        {
            // Example: the first code entry on a blank row sets the new status. Changing the code
            // again on a saved row sets modified, while a new row keeps new.
            if (status.Equals(string.Empty))
            {
                itemsGridView.SetRowCellValue(e.RowHandle, statusField, newStatus);
            }
            else if (!status.Equals(newStatus))
            {
                itemsGridView.SetRowCellValue(e.RowHandle, statusField, modifiedStatus);
            }

            string code = string.Empty;
            try
            {
                code = e.Value.ToString();
            }
            catch (Exception)
            {
            }

            // Only the first row's code drives mainCombo, which ValidateFocusedRow later compares
            // against.
            if (e.RowHandle == 0)
            {
                mainCombo.EditValue = code;
            }

            // Setting allowExport before writing the cost cell means that, if this write raises
            // the handler again, the cost branch below skips its recalculation once and clears the
            // flag.
            if (modeRadioGroup.EditValue.ToString().Equals(StringTable.GetString2(-1716766763)))
            {
                allowExport = true;
                itemsGridView.SetRowCellValue(e.RowHandle, costField, factorEdit.EditValue);
            }
        }
        else if (field.Equals(StringTable.GetString2(-1716612584))
            || field.Equals(StringTable.GetString2(-1716604477))
            || field.Equals(StringTable.GetString2(-1716729163))
            || field.Equals(StringTable.GetString2(-1716612595)))
        {
            markModified();
        }
        else if (field.Equals(costField))
        {
            // This early return also skips ApplyPendingMode, ResetDetailMode and refreshPending at
            // the end of the handler.
            if (allowExport)
            {
                allowExport = false;
                return;
            }

            decimal cost = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, costField));
            string itemType = BeepPlayer.ToText(itemsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716612568)));
            decimal[] percents = new decimal[percentFields.Length];
            for (int i = 0; i < percentFields.Length; i++)
            {
                percents[i] = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, percentFields[i]));
            }

            try
            {
                // Both modes recalculate all six prices from cost as cost + percent / 100 × cost;
                // for example, cost 80 with 25 percent gives 100. All prices are computed before
                // any is written.
                if (mode.Equals(StringTable.GetString2(-1716777903)) || mode.Equals(StringTable.GetString2(-1716766763)))
                {
                    decimal[] prices = new decimal[priceFields.Length];
                    for (int i = 0; i < prices.Length; i++)
                    {
                        prices[i] = cost + percents[i] / 100m * cost;
                    }
                    for (int i = 0; i < prices.Length; i++)
                    {
                        itemsGridView.SetRowCellValue(e.RowHandle, priceFields[i], prices[i]);
                    }
                }
            }
            catch (Exception)
            {
            }

            // For rows whose type matches this value, the edited cost also becomes the form's
            // factor.
            if (itemType == StringTable.GetString2(-1716591450))
            {
                factorEdit.EditValue = cost;
            }
            markModified();
        }
        else if (percentIndex >= 0)
        {
            try
            {
                if (mode.Equals(StringTable.GetString2(-1716777903)) || mode.Equals(StringTable.GetString2(-1716766763)))
                {
                    decimal cost = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, costField));
                    decimal percent = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, percentFields[percentIndex]));
                    decimal price = cost + percent / 100m * cost;
                    // The price is written only while allowDelete is clear. ValidateFocusedRow
                    // sets it when a price column is focused, and NormalizeCellValue sets it after
                    // taking the absolute value of a negative amount. Only an edit of the first
                    // percent column clears it again.
                    if (!allowDelete)
                    {
                        itemsGridView.SetRowCellValue(e.RowHandle, priceFields[percentIndex], price);
                    }
                    if (percentIndex == 0)
                    {
                        allowDelete = false;
                    }
                }
            }
            catch (Exception)
            {
            }
            markModified();
        }
        else if (priceIndex >= 0)
        {
            try
            {
                if (mode.Equals(StringTable.GetString2(-1716777903)) || mode.Equals(StringTable.GetString2(-1716766763)))
                {
                    decimal cost = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, costField));
                    decimal price = BeepPlayer.ToDecimal(itemsGridView.GetRowCellValue(e.RowHandle, priceFields[priceIndex]));
                    // A zero cost sets allowPrint, which blocks the percent write. The division
                    // below then throws, and the catch skips the rest, leaving allowEdit as it
                    // was.
                    if (cost == decimal.Zero)
                    {
                        allowPrint = true;
                    }
                    // Inverse of the price formula: price 100 on cost 80 gives (100 − 80) / 80 ×
                    // 100 = 25.
                    decimal percent = (price - cost) / cost * 100m;
                    // allowEdit is cleared each time this point is reached, so the percent write
                    // is suppressed for at most one price change per time the flag is set.
                    if (!allowEdit && !allowPrint)
                    {
                        itemsGridView.SetRowCellValue(e.RowHandle, percentFields[priceIndex], percent);
                    }
                    allowEdit = false;
                }
            }
            catch (Exception)
            {
            }
            markModified();
        }

        // These run after every branch, and also for columns that no branch matches. Only the cost
        // branch's early return skips them.
        ApplyPendingMode();
        ResetDetailMode();
        refreshPending = true;
    }

    /// <summary>
    /// Records which kind of column is focused into the three flags read by HandleCellValueChanged.
    /// For the quantity column, it cancels when the focused row's code equals mainCombo's value,
    /// which the handler fills from the first row's code.
    /// </summary>
    private void ValidateFocusedRow(object sender, CancelEventArgs e)
    {
        GridView view = (GridView)sender;
        string field = view.FocusedColumn.FieldName;

        allowDelete = Array.IndexOf(GetPriceFields(), field) >= 0;
        allowEdit = Array.IndexOf(GetPercentFields(), field) >= 0;
        allowPrint = field.Equals(StringTable.GetString2(-1716726311));

        if (field.Equals(StringTable.GetString2(-1716604477)))
        {
            string code = string.Empty;
            try
            {
                code = GetCellText(view, view.FocusedRowHandle);
            }
            catch (Exception)
            {
            }
            if (code.Equals(mainCombo.EditValue.ToString()))
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Gives each new row a fixed value in the type column that the cost branch of
    /// HandleCellValueChanged reads.
    /// </summary>
    private void InitializeNewRow(object sender, InitNewRowEventArgs e)
    {
        GridView view = sender as GridView;
        view.SetRowCellValue(e.RowHandle, view.Columns[StringTable.GetString2(-1716612568)], StringTable.GetString2(-1716606779));
    }

    /// <summary>
    /// Corrects out-of-range numbers through SetRowCellValue and returns after the first
    /// correction. Null and DBNull cells are left alone.
    /// </summary>
    private void NormalizeCellValue(object sender, CustomRowCellEditEventArgs e)
    {
        string field = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object value = e.CellValue;
        if (value == null || value == DBNull.Value)
        {
            return;
        }

        if (field.Equals(StringTable.GetString2(-1716604477)))
        {
            decimal quantity = Convert.ToDecimal(value);
            // A quantity of 0 becomes 1 and -3 becomes 3; positive values are kept.
            if (quantity == decimal.Zero)
            {
                itemsGridView.SetRowCellValue(rowHandle, field, decimal.One);
                return;
            }
            if (quantity < decimal.Zero)
            {
                itemsGridView.SetRowCellValue(rowHandle, field, Math.Abs(quantity));
                return;
            }
        }
        else if (field.Equals(StringTable.GetString2(-1716726311))
            || field.Equals(StringTable.GetString2(-1716612595))
            || field.Equals(StringTable.GetString2(-1716612584)))
        {
            decimal amount = Convert.ToDecimal(value);
            if (amount < decimal.Zero)
            {
                itemsGridView.SetRowCellValue(rowHandle, field, Math.Abs(amount));
                return;
            }
        }
        else if (Array.IndexOf(GetPercentFields(), field) < 0)
        {
            if (field.Equals(StringTable.GetString2(-1716609677))
                || field.Equals(StringTable.GetString2(-1716609690))
                || field.Equals(StringTable.GetString2(-1716609687))
                || field.Equals(StringTable.GetString2(-1716609700))
                || Array.IndexOf(GetPriceFields(), field) >= 0)
            {
                decimal amount = Convert.ToDecimal(value);
                if (amount < decimal.Zero)
                {
                    // Setting allowDelete here makes the next percent-column change skip writing
                    // its paired price.
                    allowDelete = true;
                    itemsGridView.SetRowCellValue(rowHandle, field, Math.Abs(amount));
                }
            }
        }
    }

    /// <summary>
    /// Returns the value of the given row's code column as text. Convert.ToString yields an empty
    /// string for null.
    /// </summary>
    private string GetCellText(GridView view, int rowHandle)
    {
        GridColumn column = view.Columns[StringTable.GetString2(-1716729196)];
        return Convert.ToString(view.GetRowCellValue(rowHandle, column));
    }

    /// <summary>
    /// Re-applies the layout only for one named page, but resets currentStage to View on every tab
    /// change.
    /// </summary>
    private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
    {
        if (e.Page.Name.Equals(StringTable.GetString2(-1716590840)))
        {
            ApplyLayout();
        }
        currentStage = BeepPlayer.EditMode.View;
    }

    /// <summary>
    /// Uses the row with the largest quantity to set factor = cost / quantity, asks for
    /// confirmation, then sets each row's cost to quantity × factor and marks non-new rows
    /// modified.
    /// </summary>
    private void ApplyFactorToRows(object sender, EventArgs e)
    {
        string quantityField = StringTable.GetString2(-1716604477);
        string codeField = StringTable.GetString2(-1716729196);
        string costField = StringTable.GetString2(-1716726311);
        string statusField = StringTable.GetString2(-1716740405);
        string[] percentFields = GetPercentFields();
        string[] priceFields = GetPriceFields();

        string mode = modeRadioGroup.EditValue.ToString();
        DataTable table = (DataTable)mainGrid.DataSource;
        // Starting below any allowed quantity makes the first row set the maximum; on a tie, the
        // earlier row keeps it.
        decimal maxQuantity = decimal.MinusOne;
        decimal cost = decimal.Zero;
        decimal quantity;
        string code = string.Empty;

        foreach (DataRow row in table.Rows)
        {
            quantity = BeepPlayer.ToDecimal(row[quantityField]);
            code = BeepPlayer.ToText(row[codeField]);
            // A non-positive quantity stops the whole operation before any row is changed, and the
            // message names that row's code.
            if (quantity <= decimal.Zero)
            {
                MessageBox.Show(string.Format(StringTable.GetString2(-1716604494), code), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (maxQuantity < quantity)
            {
                maxQuantity = quantity;
                cost = BeepPlayer.ToDecimal(row[costField]);
            }
        }

        // Example: quantities 2 and 5 with costs 10 and 30 give factor 30 / 5 = 6, so the rows'
        // costs become 12 and 30.
        decimal factor = cost / maxQuantity;
        // After the loop, code holds the last row's code, and this is the code the confirmation
        // message shows. The factor is formatted using Settings2.DecimalPlaces.
        if (MessageBox.Show(StringTable.GetString2(-1716602638) + code + StringTable.GetString2(-1716602663) + factor.ToString(StringTable.GetString2(-1716767579) + Settings2.DecimalPlaces.ToString()) + StringTable.GetString2(-1716602773), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
        {
            return;
        }

        factorEdit.EditValue = factor;
        foreach (DataRow row in table.Rows)
        {
            quantity = BeepPlayer.ToDecimal(row[quantityField]);
            decimal rowCost = quantity * factor;
            string status = BeepPlayer.ToText(row[statusField]);
            row[costField] = rowCost;

            // Only this mode rewrites prices here; for example, 25 percent on a cost of 12 gives
            // 15. The other mode, which the grid handler also recalculates in, keeps the stored
            // prices.
            if (mode.Equals(StringTable.GetString2(-1716777903)))
            {
                for (int i = 0; i < percentFields.Length; i++)
                {
                    decimal percent = BeepPlayer.ToDecimal(row[percentFields[i]]);
                    row[priceFields[i]] = percent / 100m * rowCost + rowCost;
                }
            }

            // Status follows the same rule as markModified in the grid handler.
            if (!status.Equals(StringTable.GetString2(-1716734726)))
            {
                row[statusField] = StringTable.GetString2(-1716734730);
            }
        }

        // Rows are changed through the DataTable here rather than through SetRowCellValue.
        ApplyPendingMode();
    }

    /// <summary>
    /// Suppresses the view's popup menu in every case.
    /// </summary>
    private void DisablePopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }
}

/*
 * Handlers for the form's grids and editors that turn negative amounts positive and guard edits to
 * one column of editGridView. Each Normalize handler checks the cell's column against field names
 * from StringTable, then writes the absolute value back to one fixed grid view. The Force
 * handlers, RefreshAmountFromPeriod and the two change handlers finish by calling
 * RestoreEditState. HandleEditGridCellChanged gates a change in editGridView on an access check
 * and on dataLoader.ConfirmRemoval, recording the outcome in isLoaded2. The two focus handlers
 * enable actionButton2 only when the first selected row has a non-empty value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class ItemEntryForm : DevExpress.XtraEditors.XtraForm {
    /// <summary>
    /// Makes the watched columns non-negative. For example, -12.50 becomes 12.50 and is written
    /// back to detailGridView. Zero and positive values cause no write.
    /// </summary>
    private void NormalizeMainGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        // Empty cells (null or DBNull) are left alone. A value that Convert.ToDecimal cannot
        // convert throws out of this handler.
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716606599)) || name.Equals(StringTable.GetString2(-1716606628))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            // The write happens only for negative values, so a positive value never triggers a
            // second change on the row.
            if (icount < 0) {
                icount = Math.Abs(icount);
                detailGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    /// <summary>
    /// Uses the same pattern as NormalizeMainGridAmounts, but with its own first field name, and
    /// writes to entryGridView.
    /// </summary>
    private void NormalizeSelectionGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716606682)) || name.Equals(StringTable.GetString2(-1716606628))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                entryGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    /// <summary>
    /// Watches a single field, the one that NormalizeMainGridAmounts and
    /// NormalizeSelectionGridAmounts also check, and writes to debitGridView.
    /// </summary>
    private void NormalizeDebitGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716606628))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                debitGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    /// <summary>
    /// Watches the same two fields as the credit and balance handlers, but writes the corrected
    /// value to paymentsGridView.
    /// </summary>
    private void NormalizeReturnsGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716760397)) || name.Equals(StringTable.GetString2(-1716729579))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                paymentsGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    private void NormalizeCreditGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716760397)) || name.Equals(StringTable.GetString2(-1716729579))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                creditGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    private void NormalizeBalanceGridAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716760397)) || name.Equals(StringTable.GetString2(-1716729579))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                balanceGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    /// <summary>
    /// Uses the widest field set, five names, and writes to itemsGridView. A negative in any of
    /// those columns is replaced by its absolute value.
    /// </summary>
    private void NormalizeMainGridExtendedAmounts(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        String name = e.Column.FieldName;
        int rows = e.RowHandle;
        object cellV = e.CellValue;
        if (cellV == null) return;
        if (cellV == DBNull.Value) return;
        if (name.Equals(StringTable.GetString2(-1716760397)) || name.Equals(StringTable.GetString2(-1716606735)) || name.Equals(StringTable.GetString2(-1716606746)) || name.Equals(StringTable.GetString2(-1716606741)) || name.Equals(StringTable.GetString2(-1716606768))) {
            Decimal icount = default(decimal);
            icount = Convert.ToDecimal(cellV);
            if (icount < 0) {
                icount = Math.Abs(icount);
                itemsGridView.SetRowCellValue(rows, name, icount);
            }
        }
    }

    /// <summary>
    /// Replaces the editor's value with its absolute value. An empty (null) EditValue converts to
    /// 0, so a cleared editor ends up holding 0.
    /// </summary>
    private void ForceUpperAmountPositive(object sender, EventArgs e) {
        decimal thin = Convert.ToDecimal(lineTotalEdit.EditValue);
        thin = Math.Abs(thin);
        lineTotalEdit.EditValue = thin;
        RestoreEditState();
    }

    /// <summary>
    /// Same as ForceUpperAmountPositive, applied to lineNameEdit.
    /// </summary>
    private void ForceLowerAmountPositive(object sender, EventArgs e) {
        decimal thin = Convert.ToDecimal(lineNameEdit.EditValue);
        thin = Math.Abs(thin);
        lineNameEdit.EditValue = thin;
        RestoreEditState();
    }

    /// <summary>
    /// Runs only when the focused column is the watched field and the form is in Add or Edit mode.
    /// </summary>
    private void HandleEditGridCellChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        string code = string.Empty;
        string rows = string.Empty;
        string name = string.Empty;
        // If reading the row or the focused column throws, name stays empty and the field check
        // below skips the rest of the handler.
        try {
            code = Convert.ToString(editGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            name = editGridView.FocusedColumn.FieldName;
        } catch (Exception) {
        }
        if (name.Equals(StringTable.GetString2(-1716729448))) {
            // A cleared cell reads as an empty string here.
            rows = Convert.ToString(e.Value);
            if (editMode == BeepPlayer.EditMode.Add || editMode == BeepPlayer.EditMode.Edit) {
                // Identical values pass through without an access check or confirmation.
                if (code != rows) {
                    // Without Edit access, isLoaded2 is set false and focus moves to another
                    // column. The confirmation step is skipped.
                    if (!accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.Edit, true)) {
                        isLoaded2 = false;
                        editGridView.FocusedColumn = editGridView.Columns.ColumnByFieldName(StringTable.GetString2(-1716606794));
                        return;
                    }
                    // A result of 0 from ConfirmRemoval also moves focus away, but here isLoaded2
                    // is set true.
                    if (dataLoader.ConfirmRemoval(codeTextEdit.Text.ToString(), code, true) == 0) {
                        isLoaded2 = true;
                        editGridView.FocusedColumn = editGridView.Columns.ColumnByFieldName(StringTable.GetString2(-1716606794));
                        return;
                    }
                    // Any other result from ConfirmRemoval leaves focus on the edited column with
                    // isLoaded2 true.
                    isLoaded2 = true;
                }
            }
        }
    }

    private void NoOpHandler(object sender, EventArgs e) { }

    /// <summary>
    /// Reads the first selected row of entryGridView. With no selection, indexing the empty array
    /// throws and is caught, and a null cell throws on ToString. Both cases leave name empty, so
    /// actionButton2 is disabled. A DBNull cell gives an empty string and is disabled too.
    /// </summary>
    private void UpdateActionButtonFromSelection(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        int index = -1;
        string name = string.Empty;
        try {
            index = entryGridView.GetSelectedRows()[0];
            name = entryGridView.GetRowCellValue(index, StringTable.GetString2(-1716729436)).ToString();
        } catch (Exception) {
        }
        if (name.Equals(string.Empty)) {
            actionButton2.Enabled = false;
            return;
        }
        actionButton2.Enabled = true;
    }

    /// <summary>
    /// Same rule as UpdateActionButtonFromSelection, but reads detailGridView. Both handlers drive
    /// the same actionButton2.
    /// </summary>
    private void UpdateActionButtonFromDetail(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
        int index = -1;
        string name = string.Empty;
        try {
            index = detailGridView.GetSelectedRows()[0];
            name = detailGridView.GetRowCellValue(index, StringTable.GetString2(-1716729436)).ToString();
        } catch (Exception) {
        }
        if (name.Equals(string.Empty)) {
            actionButton2.Enabled = false;
            return;
        }
        actionButton2.Enabled = true;
    }

    /// <summary>
    /// Maps the combo text to a status code. An empty code leaves AmountEdit editable with
    /// defaultAmount. Any other code locks the editor to the amount returned by GetAmountForCode
    /// for that code.
    /// </summary>
    private void RefreshAmountFromPeriod(object sender, EventArgs e) {
        string code = DataValidationHelpers.MapStatusCode(SecondCombo.Text);
        AmountEdit.EditValue = DataValidationHelpers.GetAmountForCode(code, defaultAmount);
        if (string.IsNullOrEmpty(code)) {
            AmountEdit.Enabled = true;
            AmountEdit.EditValue = defaultAmount;
        }
        else {
            AmountEdit.Enabled = false;
            AmountEdit.EditValue = DataValidationHelpers.GetAmountForCode(code, defaultAmount);
        }
        RestoreEditState();
    }

    /// <summary>
    /// Amount and period changes do nothing beyond calling RestoreEditState.
    /// </summary>
    private void OnAmountChanged(object sender, EventArgs e) {
        RestoreEditState();
    }

    private void OnPeriodChanged(object sender, EventArgs e) {
        RestoreEditState();
    }

    /// <summary>
    /// The components container is disposed only on an explicit dispose, and only when it exists,
    /// before the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

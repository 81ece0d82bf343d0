/*
 * Event handlers for the record edit form. Most of them re-run ApplyPendingMode after an input
 * changes, so the form's state follows every edit. The amount editors and three grid views turn
 * negative amounts into their absolute values. A code change in itemsGridView is checked against
 * access rights and a removal confirmation, and the result is stored in the shared isLoaded flag.
 * ValidateSearchEdit then reads that flag to accept or reject the edit, and clears it.
 */
using System;
using System.Windows.Forms;
using MRG.Controls.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Base;

public sealed partial class RecordEditForm3 : XtraForm
{
    #region "private methods"

    /// <summary>
    /// Maps the linkCombo text to a status code, and from that code decides whether the amount can
    /// be typed in or is fixed by GetAmountForCode.
    /// </summary>
    private void RecalculateResult(object sender, EventArgs e)
    {
        string ls1 = DataValidationHelpers.MapStatusCode(linkCombo.Text);

        amountEdit2.EditValue = DataValidationHelpers.GetAmountForCode(ls1, amountLimit);

        // When the mapped code is empty or null, the amount stays editable and starts at
        // amountLimit. Any other code locks the editor to the amount for that code.
        if (string.IsNullOrEmpty(ls1))
        {
            amountEdit2.Enabled = true;
            amountEdit2.EditValue = amountLimit;
        }
        else
        {
            amountEdit2.Enabled = false;
            amountEdit2.EditValue = DataValidationHelpers.GetAmountForCode(ls1, amountLimit);
        }
        // Runs after the amount is settled, so ApplyPendingMode sees the final value.
        ApplyPendingMode();
    }

    /// <summary>
    /// Like the other one-line handlers here, this only re-runs ApplyPendingMode so the form's
    /// state matches the changed input.
    /// </summary>
    private void OnPrimaryInputChanged(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }

    private void OnSecondaryInputChanged(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }

    private void NormalizeToAmountEdited(object sender, EventArgs e)
    {
        // Convert.ToDecimal turns a null EditValue into 0, so an empty editor is written back as
        // 0. For example, -25.5 is stored as 25.5.
        decimal decr = Convert.ToDecimal(toAmountEdit.EditValue);
        decr = Math.Abs(decr);
        toAmountEdit.EditValue = decr;
        ApplyPendingMode();
    }

    private void NormalizeFromAmountEdited(object sender, EventArgs e)
    {
        decimal decr = Convert.ToDecimal(fromAmountEdit.EditValue);
        decr = Math.Abs(decr);
        fromAmountEdit.EditValue = decr;
        ApplyPendingMode();
    }

    private void OnGridSelectionChanged(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }

    private void OnTypeChanged(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }

    private void OnResultChanged(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }

    #endregion

    /// <summary>
    /// Only the two named amount columns are coerced. Null and DBNull cells are left as they are,
    /// and the corrected value goes to firstDetailGridView.
    /// </summary>
    private void NormalizeFirstGridNegatives(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldname = e.Column.FieldName;
        int rowhandle = e.RowHandle;
        object obj = e.CellValue;

        if (obj == null)
        {
            return;
        }
        if (obj == System.DBNull.Value)
        {
            return;
        }

        if (fieldname.Equals(StringTable.GetString2(-1716760397)) || fieldname.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal decr;
            decr = Convert.ToDecimal(obj);

            // Only negative values are written back; for example, -12 becomes 12. Values of zero
            // or more are not rewritten, so no extra cell update is raised.
            if (decr < 0)
            {
                decr = Math.Abs(decr);
                firstDetailGridView.SetRowCellValue(rowhandle, fieldname, decr);
            }
        }
    }

    /// <summary>
    /// Same rule as the first grid; the corrected value is written to firstGridView, the view that
    /// raises the event.
    /// </summary>
    private void NormalizeSecondGridNegatives(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldname = e.Column.FieldName;
        int rowhandle = e.RowHandle;
        object obj = e.CellValue;

        if (obj == null)
        {
            return;
        }
        if (obj == System.DBNull.Value)
        {
            return;
        }

        if (fieldname.Equals(StringTable.GetString2(-1716760397)) || fieldname.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal decr;
            decr = Convert.ToDecimal(obj);

            if (decr < 0)
            {
                decr = Math.Abs(decr);
                firstGridView.SetRowCellValue(rowhandle, fieldname, decr);
            }
        }
    }

    /// <summary>
    /// Same rule as the other grids, but the corrected value is written to auditView.
    /// </summary>
    private void NormalizeThirdGridNegatives(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldname = e.Column.FieldName;
        int rowhandle = e.RowHandle;
        object obj = e.CellValue;

        if (obj == null)
        {
            return;
        }
        if (obj == System.DBNull.Value)
        {
            return;
        }

        if (fieldname.Equals(StringTable.GetString2(-1716760397)) || fieldname.Equals(StringTable.GetString2(-1716729579)))
        {
            decimal decr;
            decr = Convert.ToDecimal(obj);

            if (decr < 0)
            {
                decr = Math.Abs(decr);
                auditView.SetRowCellValue(rowhandle, fieldname, decr);
            }
        }
    }

    /// <summary>
    /// Acts only when the focused column is the code column, the form is in Edit or New mode, and
    /// the new value differs from the row's current code.
    /// </summary>
    private void ValidateCodeOnCellChange(object sender, CellValueChangedEventArgs e)
    {
        string strprevious = string.Empty;
        string strchoice = string.Empty;
        string gslspc = string.Empty;

        // If nothing is focused, the empty catch leaves gslspc empty and the handler does nothing.
        try
        {
            strprevious = Convert.ToString(itemsGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729196)));
            gslspc = itemsGridView.FocusedColumn.FieldName;
        }
        catch (Exception)
        {
        }

        if (gslspc.Equals(StringTable.GetString2(-1716729196)))
        {
            strchoice = Convert.ToString(e.Value);

            if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
            {
                if (strprevious != strchoice)
                {
                    // If access is denied, isLoaded is cleared so the pending validation is
                    // rejected, and focus moves to another column.
                    if (!accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.None, true, out errorMessage))
                    {
                        isLoaded = false;

                        itemsGridView.FocusedColumn = itemsGridView.Columns.ColumnByFieldName(StringTable.GetString2(-1716606794));
                        return;
                    }

                    // Whether ConfirmRemoval returns 0 or not, isLoaded ends up true and the edit
                    // will be accepted. On 0, focus also moves away from the code column.
                    if (priceCalculator.ConfirmRemoval(codeEdit2.Text.ToString(), strprevious, true) == 0)
                    {
                        isLoaded = true;

                        itemsGridView.FocusedColumn = itemsGridView.Columns.ColumnByFieldName(StringTable.GetString2(-1716606794));
                        return;
                    }

                    isLoaded = true;
                }
            }
        }
    }

    /// <summary>
    /// Uses the isLoaded flag set by ValidateCodeOnCellChange, but only for the code column in Edit
    /// or New mode.
    /// </summary>
    private void ValidateSearchEdit(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string gslspc = string.Empty;

        try
        {
            gslspc = itemsGridView.FocusedColumn.FieldName;
        }
        catch (Exception)
        {
        }

        if (gslspc.Equals(StringTable.GetString2(-1716729196)))
        {
            if (formMode == BeepPlayer.EditMode.Edit || formMode == BeepPlayer.EditMode.New)
            {
                // A set flag lets exactly one validation pass and is then cleared, so the next
                // code edit needs a new approval.
                if (isLoaded)
                {
                    isLoaded = false;
                    return;
                }
                else
                {
                    // Without approval the value is marked invalid, and a key sequence is sent to
                    // the active control through SendKeys.
                    e.Valid = false;
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                }
                isLoaded = false;
            }
        }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // Managed components are released only on an explicit dispose, not during finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

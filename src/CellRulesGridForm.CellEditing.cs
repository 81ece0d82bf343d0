/*
 * Keeps numeric grid cells non-negative as they are edited, and locks editColumn unless focus is
 * on a negative row handle. Two grid view events drive it. Cell-edit events rewrite bad values
 * back into the same row through gridView. Focus-change events switch editColumn's AllowEdit.
 */
using System;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class CellRulesGridForm : DevExpress.XtraEditors.XtraForm
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Null and DBNull cells are skipped. Other values go through Convert.ToDecimal, so non-numeric
    /// contents throw here.
    /// </summary>
    private void EnforceNonNegativeCells(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        decimal amount;
        string colName = e.Column.FieldName;
        object val;
        decimal retAmt;
        int curRow = e.RowHandle;
        val = e.CellValue;
        if (val == null)
        {
            return;
        }
        if (val == DBNull.Value)
        {
            return;
        }
        // This column must end up strictly positive: -5 becomes 5, and 0 becomes 1.
        if (colName.Equals(StringTable.GetString2(-1716760397)))
        {
            amount = 0;
            amount = Convert.ToDecimal(val);
            if (amount <= 0)
            {
                retAmt = Math.Abs(amount);
                if (retAmt == 0)
                {
                    retAmt = 1;
                }
                gridView.SetRowCellValue(curRow, colName, retAmt);
                return;
            }
        }
        else if (colName.Equals(StringTable.GetString2(-1716729579)) || colName.Equals(StringTable.GetString2(-1716684197)))
        {
            // For these two columns zero stays as it is. Only negatives flip, so -2.5 becomes 2.5.
            decimal valueToSet;
            retAmt = 0;
            retAmt = Convert.ToDecimal(val);
            if (retAmt < 0)
            {
                valueToSet = Math.Abs(retAmt);
                gridView.SetRowCellValue(curRow, colName, valueToSet);
            }
        }
    }

    private void UpdateColumnEditability(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // DevExpress uses negative handles for non-data rows, such as group rows or the new-item
        // row.
        if (e.FocusedRowHandle < 0)
        {
            editColumn.OptionsColumn.AllowEdit = true;
        }
        else
        {
            editColumn.OptionsColumn.AllowEdit = false;
        }
    }

    private void OnFormLoad2(object sender, EventArgs e)
    {
    }
}

/*
 * Event handlers and helpers for a billing form's item grid and its editors. The customer lookup
 * may change category only while the grid's DataTable has no rows, and previousCategory holds the
 * last committed value. Cell handlers turn negative quantities and amounts into their absolute
 * values. Clicking an "eid" cell opens an AmountDialog and writes the mode, the amount and the
 * calculator's result back into the row before the summary is recalculated. Several handlers set
 * hasChanges so the form knows it has edits, and ComputeAmount multiplies a database rate by a
 * quantity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Npgsql;
using System.Data.OleDb;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Data.SQLite;
using DevExpress.XtraEditors;

public sealed partial class BillingForm2 : DevExpress.XtraEditors.XtraForm
{
    #region EVENTS

    /// <summary>
    /// Runs before a new lookup value commits. If the value still equals previousCategory it
    /// returns at once. Otherwise, if the grid's table has any rows, it warns, restores the old
    /// value and cancels, so a category can change only on an empty grid. A null data source lets
    /// the change through.
    /// </summary>
    private void OnCategoryChanging(object sender, CancelEventArgs e)
    {
        if (this.previousCategory.Equals(this.customerLookUp.EditValue.ToString()))
        {
            return;
        }
        DataTable table = (DataTable)this.gridControl.DataSource;
        if (table == null)
        {
            return;
        }
        if (table.Rows.Count > 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717537428), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.customerLookUp.EditValue = this.previousCategory;
            e.Cancel = true;
            return;
        }
    }

    private void OnCategoryChanged(object sender, EventArgs e)
    {
        // Keeps the committed value so that the next OnCategoryChanging compares against it.
        this.previousCategory = this.customerLookUp.EditValue.ToString();
    }

    private void OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        // Negative handles, such as the grid's new-item row, leave the column editable, and any
        // real data row locks it.
        if (e.FocusedRowHandle < 0)
        {
            this.allowEditColumn.OptionsColumn.AllowEdit = true;
            return;
        }
        this.allowEditColumn.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Rewrites the stored cell values, and null or DBNull cells are skipped.
    /// </summary>
    private void OnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        string fieldName = e.Column.FieldName;
        int rowHandle = e.RowHandle;
        object cellValue = e.CellValue;
        if (cellValue == null)
        {
            return;
        }
        if (cellValue == DBNull.Value)
        {
            return;
        }
        if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            decimal quantity = Convert.ToDecimal(cellValue);
            // When the settings key matches, zero becomes one and is written back, and a negative
            // value is written unchanged and then made absolute: 0 becomes 1 and -2 becomes 2.
            // When the key does not match, zero stays zero and -2 still becomes 2.
            if (quantity <= decimal.Zero)
            {
                if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
                {
                    if (quantity == decimal.Zero)
                    {
                        quantity = decimal.One;
                    }
                    this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                }
                if (quantity < decimal.Zero)
                {
                    quantity = Math.Abs(quantity);
                    this.gridView.SetRowCellValue(rowHandle, fieldName, quantity);
                    return;
                }
            }
        }
        else if (fieldName.Equals(StringTable.GetString2(-1716729579))
            || fieldName.Equals(StringTable.GetString2(-1716684197))
            || fieldName.Equals("eid"))
        {
            decimal amount = Convert.ToDecimal(cellValue);
            // Only negative values are changed, so -150.5 becomes 150.5, while zero and positive
            // values stay as they are.
            if (amount < decimal.Zero)
            {
                amount = Math.Abs(amount);
                this.gridView.SetRowCellValue(rowHandle, fieldName, amount);
            }
        }
    }

    private void OnNewRowClick(object sender, EventArgs e)
    {
        // Recomputes the remaining balance for the added row and marks the form as edited.
        this.ComputeRemainingBalance(null, null);
        this.hasChanges = true;
    }

    #endregion
    #region PROC

    private void OnRowCellClick(object sender, RowCellClickEventArgs e)
    {
        decimal baseAmount = decimal.Zero;
        decimal amount = decimal.Zero;
        string fieldName = string.Empty;
        string itamplon = string.Empty;
        // Any exception while reading the column's field name gives an empty name, which ends the
        // handler.
        try
        {
            fieldName = e.Column.FieldName;
        }
        catch (System.Exception)
        {
            fieldName = string.Empty;
        }
        if (string.IsNullOrEmpty(fieldName))
        {
            return;
        }

        if (fieldName == "eid")
        {
            // If any read fails, the values not yet read keep their defaults of an empty mode and
            // zero amounts, and the dialog still opens with them.
            try
            {
                itamplon = this.gridView.GetRowCellValue(e.RowHandle, "inn").ToString();
                baseAmount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                amount = Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, "eid"));
                Convert.ToDecimal(this.gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480)));
            }
            catch (System.Exception)
            {
            }

            AmountDialog dialog = new AmountDialog();
            dialog.SetMode(itamplon);
            dialog.SetAmount(amount);
            dialog.FromGridRow = true;
            // A result of 1 accepts the dialog. The amount goes to both "eid" and a second column,
            // the rate result goes to a third, and CalculateSummary then refreshes the totals.
            if (dialog.ShowAndGetResult() == 1)
            {
                itamplon = dialog.GetMode();
                amount = dialog.GetAmount();
                decimal result = this.calculator.ApplyRate(baseAmount, amount, itamplon);
                this.gridView.SetRowCellValue(e.RowHandle, "inn", itamplon);
                this.gridView.SetRowCellValue(e.RowHandle, "eid", amount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), amount);
                this.gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), result);
                this.CalculateSummary();
            }
        }
    }

    /// <summary>
    /// The first literal shows extraColumn at visible index 13 and disables discountEdit. The
    /// second hides the column and enables discountEdit. Any other text hides the column and
    /// disables discountEdit.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
        if (this.modeCombo.Text.Equals("일반면세"))
        {
            this.extraColumn.Visible = true;
            this.discountEdit.Enabled = false;
            this.extraColumn.VisibleIndex = 13;
        }
        else if (this.modeCombo.Text.Equals("제외율"))
        {
            this.extraColumn.Visible = false;
            this.discountEdit.Enabled = true;
        }
        else
        {
            this.extraColumn.Visible = false;
            this.discountEdit.Enabled = false;
        }
        this.RecalculateDerivedAmounts();
    }

    private void OnValueEditChanged(object sender, System.EventArgs e)
    {
        // A null EditValue converts to zero, so the dialog then opens with an amount of 0.
        decimal ume = System.Convert.ToDecimal(this.discountEdit.EditValue);
        AmountDialog by = new AmountDialog();
        by.SetMode(this.fixedPrice);
        by.SetAmount(ume);
        if (by.ShowAndGetResult() == 1)
        {
            this.fixedPrice = by.GetMode();
            this.discountEdit.EditValue = by.GetAmount();
            // Runs only on acceptance: fixedPrice stores the returned mode, and the second amount
            // is normalized after the editor gets its new value.
            this.NormalizeSecondAmount(null, null);
        }
    }

    private void OnRefreshClick(object sender, System.EventArgs e)
    {
        // The summary is recalculated before the form state is reset.
        this.CalculateSummary();
        this.ResetFormState();
    }

    private void OnSearchTextChanged(object sender, EventArgs e)
    {
        this.searchEdit.Text.Trim().Equals(this.currentGroup);
    }

    private void ResolveName(string code)
    {
        // An empty result falls back to defaultName, and any other result becomes resolvedName.
        string name = this.auditLogger.GetFirstRowText(code);
        if (name != string.Empty)
        {
            this.resolvedName = name;
            return;
        }
        this.resolvedName = this.defaultName;
    }

    private void OnEditCodeClick(object sender, EventArgs e)
    {
        LedgerBalanceDialog dialog = new LedgerBalanceDialog(StringTable.GetString2(-1717562501), this.currentCode2, this.currencyDisplayEdit.EditValue.ToString(), this.customerLookUp.EditValue.ToString());
        // If the dialog does not return 1, currentCode2, the form state and hasChanges are all
        // left unchanged.
        if (dialog.ShowForResult() == 1)
        {
            this.currentCode2 = dialog.ReadSelectedAccount();
            this.ResetFormState();
            this.hasChanges = true;
        }
    }

    /// <summary>
    /// Runs a prepared query with the good and cust parameters and fills a table. The loop keeps
    /// only the last row's "bzp" value, so with no rows the result is zero. Example: a last bzp of
    /// 1.5 and a kcs of 4 return 6.
    /// </summary>
    public decimal ComputeAmount(string good, string cust, decimal kcs)
    {
        QueryBuilder2 asr = new QueryBuilder2();
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);
        access.Prepare(StringTable.GetString2(-1717562546));
        access.AddParameter(StringTable.GetString2(-1716724850), good);
        access.AddParameter(StringTable.GetString2(-1716584852), cust);
        System.Data.DataTable table = null;
        access.Fill(StringTable.GetString2(-1716779134), ref table, true);

        decimal rate = decimal.Zero;
        foreach (DataRow row in table.Rows)
        {
            rate = BeepPlayer.ToDecimal(row["bzp"]);
        }
        return rate * kcs;
    }

    #endregion PROC

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on explicit disposal, never from the finalizer
        // path.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}

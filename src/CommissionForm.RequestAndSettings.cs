/*
 * Saves and reloads the header and detail records edited on this form, and reprices a grid row on
 * demand. FillRequestParameters appends a header statement and then a detail statement to a batch
 * the caller owns. Both statements read form fields that LoadSettings fills from the first row of
 * a query result. The header code is shared state: when it is blank, a new code is generated
 * before the header insert is built, so the detail row links to that new code. CalculateUnitTotal
 * and RecalculateSelectedRow look up rates or prices and return or write back an amount; neither
 * touches the batch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{
    #region methods
    /// <summary>
    /// Queues two statements with AddToBatch, header first and then detail, and executes nothing
    /// itself. All values come from form fields, so LoadSettings or user edits must have set those
    /// fields first.
    /// </summary>
    private void FillRequestParameters(string voucherCode, string detailCode, ref QueryBuilder2 query)
    {
        // A blank or whitespace-only header code selects the insert path. Any other value is
        // treated as an existing header and updated.
        if (lineCode.Trim().Equals(string.Empty))
        {
            // The new code is stored in the field before any statement is built. The detail
            // statement below then writes it as its link value, and later calls take the update
            // path.
            lineCode = accountManager.NextDailyCode(StringTable.GetString2(-1716714664), StringTable.GetString2(-1716721456));
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1716721456), lineCode);
            query.AddValue(StringTable.GetString2(-1717563594), customerLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), currency);
            query.AddValue(StringTable.GetString2(-1716607881), lineLot);
            query.AddValue(StringTable.GetString2(-1716607878), channel);
            query.AddValue(StringTable.GetString2(-1716608558), lineSerial);
            query.AddValue(StringTable.GetString2(-1716608689), category);
            query.AddValue(StringTable.GetString2(-1716608706), brand);
            query.AddValue(StringTable.GetString2(-1716607824), family);
            // Only the insert writes the active scope; the update path leaves that column as
            // stored.
            query.AddValue(StringTable.GetString2(-1716708561), Settings2.ActiveScope);

            // Optional fields are written only when non-empty, so on the update path an empty
            // value keeps what is already stored instead of blanking it.
            if (!string.IsNullOrEmpty(editCustomer)) query.AddValue(StringTable.GetString2(-1716608575), editCustomer);
            if (!string.IsNullOrEmpty(editSalesman)) query.AddValue(StringTable.GetString2(-1716608579), editSalesman);
            if (!string.IsNullOrEmpty(editCurrency)) query.AddValue(StringTable.GetString2(-1716608641), editCurrency);
            if (!string.IsNullOrEmpty(editReference)) query.AddValue(StringTable.GetString2(-1716608664), editReference);
            if (!string.IsNullOrEmpty(editRemark)) query.AddValue(StringTable.GetString2(-1716608617), editRemark);
            if (!string.IsNullOrEmpty(editBarcode)) query.AddValue(StringTable.GetString2(-1716608636), editBarcode);
            if (!string.IsNullOrEmpty(editBatch)) query.AddValue(StringTable.GetString2(-1716608725), editBatch);
            if (!string.IsNullOrEmpty(editStatus)) query.AddValue(StringTable.GetString2(-1716608765), editStatus);

            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716714664));
            query.AddValue(StringTable.GetString2(-1717563594), customerLookUp.EditValue);
            query.AddValue(StringTable.GetString2(-1716607868), currency);
            query.AddValue(StringTable.GetString2(-1716607881), lineLot);
            query.AddValue(StringTable.GetString2(-1716607878), channel);
            query.AddValue(StringTable.GetString2(-1716608558), lineSerial);
            query.AddValue(StringTable.GetString2(-1716608689), category);
            query.AddValue(StringTable.GetString2(-1716608706), brand);
            query.AddValue(StringTable.GetString2(-1716607824), family);

            if (!string.IsNullOrEmpty(editCustomer)) query.AddValue(StringTable.GetString2(-1716608575), editCustomer);
            if (!string.IsNullOrEmpty(editSalesman)) query.AddValue(StringTable.GetString2(-1716608579), editSalesman);
            if (!string.IsNullOrEmpty(editCurrency)) query.AddValue(StringTable.GetString2(-1716608641), editCurrency);
            if (!string.IsNullOrEmpty(editReference)) query.AddValue(StringTable.GetString2(-1716608664), editReference);
            if (!string.IsNullOrEmpty(editRemark)) query.AddValue(StringTable.GetString2(-1716608617), editRemark);
            if (!string.IsNullOrEmpty(editBarcode)) query.AddValue(StringTable.GetString2(-1716608636), editBarcode);
            if (!string.IsNullOrEmpty(editBatch)) query.AddValue(StringTable.GetString2(-1716608725), editBatch);
            if (!string.IsNullOrEmpty(editStatus)) query.AddValue(StringTable.GetString2(-1716608765), editStatus);

            // Limits the update to the row whose code column matches the current header code.
            query.AddCondition(StringTable.GetString2(-1716721456), StringTable.GetString2(-1716768230), lineCode, StringTable.GetString2(-1716768566));
            query.AddToBatch();
        }

        // Add mode forces an insert even when rows already exist for the detail code; in any other
        // mode an insert happens only when none exist.
        if (!accountManager.HasRowsFor(detailCode) || currentMode == BeepPlayer.EditMode.Add)
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Insert, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), detailCode);
            query.AddValue(StringTable.GetString2(-1716714811), lineCode);
            query.AddValue(StringTable.GetString2(-1716903418), contractNumber);
            query.AddValue(StringTable.GetString2(-1716903347), editRowHandle);
            query.AddValue(StringTable.GetString2(-1716903386), editLabel);
            query.AddValue(StringTable.GetString2(-1716903374), editQuantity);
            query.AddValue(StringTable.GetString2(-1717563611), editPrice);
            query.AddValue(StringTable.GetString2(-1716713094), editDiscount);
            query.AddValue(StringTable.GetString2(-1716903384), isActive);

            // Only the insert seeds these three columns, one with a fixed string-table value and
            // two with empty strings. The update path leaves them untouched.
            query.AddValue(StringTable.GetString2(-1717558123), StringTable.GetString2(-1716833948));
            query.AddValue(StringTable.GetString2(-1717558141), string.Empty);
            query.AddValue(StringTable.GetString2(-1717558154), string.Empty);

            query.AddValue(StringTable.GetString2(-1717557611), editNote);
            query.AddToBatch();
        }
        else
        {
            query.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716715159));
            query.AddValue(StringTable.GetString2(-1716715163), detailCode);
            query.AddValue(StringTable.GetString2(-1716714811), lineCode);
            query.AddValue(StringTable.GetString2(-1716903418), contractNumber);
            // In Edit mode a negative row handle is replaced by the column handle field. After
            // LoadSettings both fields hold the same loaded value, so the swap changes the result
            // only if one of them was changed since.
            if (currentMode == BeepPlayer.EditMode.Edit && editRowHandle < 0)
                query.AddValue(StringTable.GetString2(-1716903347), editColumnHandle);
            else
                query.AddValue(StringTable.GetString2(-1716903347), editRowHandle);

            query.AddValue(StringTable.GetString2(-1716903386), editLabel);
            query.AddValue(StringTable.GetString2(-1716903374), editQuantity);
            query.AddValue(StringTable.GetString2(-1717563611), editPrice);
            query.AddValue(StringTable.GetString2(-1716713094), editDiscount);
            query.AddValue(StringTable.GetString2(-1716903384), isActive);

            query.AddValue(StringTable.GetString2(-1717557611), editNote);
            // The detail update is keyed on the detail code alone.
            query.AddCondition(StringTable.GetString2(-1716715163), StringTable.GetString2(-1716768230), detailCode, string.Empty);
            query.AddToBatch();
        }
    }

    /// <summary>
    /// Copies the first row of the query result for the given code into the form fields that
    /// FillRequestParameters writes back. Any further rows are ignored.
    /// </summary>
    private void LoadSettings(string code)
    {
        dataService.Prepare(StringTable.GetString2(-1717563607));
        dataService.AddParameter(StringTable.GetString2(-1716759929), code);

        System.Data.DataTable table = null;
        // A positive result from Fill ends the method at once, leaving every field with its
        // previous value.
        if (dataService.Fill(StringTable.GetString2(-1716779134), ref table, true) > 0) return;

        // A null or empty result also leaves the fields unchanged, including the header code. If
        // that code was blank, a following save takes the insert path.
        if (table != null && table.Rows.Count > 0)
        {
            // The header code is read from a different column key than the one
            // FillRequestParameters writes and filters on.
            lineCode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717565031)]);
            currency = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607868)]);
            lineLot = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607881)]);
            channel = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607878)]);
            lineSerial = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608558)]);
            category = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608689)]);
            brand = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608706)]);
            family = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716607824)]);
            editQuantity = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716903374)]);
            editPrice = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1717563611)]);
            contractNumber = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903418)]);
            // Both handle fields read the same column, so they start out equal.
            editRowHandle = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1716903347)]);
            editColumnHandle = BeepPlayer.ToInt(table.Rows[0][StringTable.GetString2(-1716903347)]);
            editLabel = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716903386)]);
            editDiscount = BeepPlayer.ToDecimal(table.Rows[0][StringTable.GetString2(-1716713094)]);
            isActive = BeepPlayer.ToBool(table.Rows[0][StringTable.GetString2(-1716903384)]);

            editCurrency = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608641)]);
            editReference = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608664)]);
            editRemark = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608617)]);
            editBarcode = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608636)]);
            editBatch = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608725)]);
            editStatus = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608765)]);
            editCustomer = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608575)]);
            editSalesman = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1716608579)]);
            editNote = BeepPlayer.ToText(table.Rows[0][StringTable.GetString2(-1717557611)]);
        }
    }

    /// <summary>
    /// Creates its own data access on the current session instead of using the form's service, then
    /// multiplies a looked-up rate by the quantity.
    /// </summary>
    public decimal CalculateUnitTotal(string itemCode, string unitCode, decimal quantity)
    {
        PostgresAccess access = new PostgresAccess(SharedState.CurrentSession);

        access.Prepare(StringTable.GetString2(-1717562546));
        access.AddParameter(StringTable.GetString2(-1716724850), itemCode);
        access.AddParameter(StringTable.GetString2(-1716584852), unitCode);
        System.Data.DataTable result = null;
        access.Fill(StringTable.GetString2(-1716779134), ref result, true);

        // Each row overwrites the rate, so the last row wins; with no rows the rate stays 0 and so
        // does the result. Example: a rate of 12.5 and a quantity of 4 give 50.
        decimal rate = 0;
        foreach (System.Data.DataRow row in result.Rows)
        {
            rate = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716612595)]);
        }
        return rate * quantity;
    }

    /// <summary>
    /// Thay đổi giá
    /// </summary>
    private void RecalculateSelectedRow(object sender, System.EventArgs e)
    {
        // Without full access the handler returns before touching the grid.
        if (!accessChecker.HasAccess(StringTable.GetString2(-1717567044), Bootstrapper.AccessLevel.Full, true))
            return;

        int rowHandle = -1;
        string itemCode = string.Empty;
        string promotionCode = string.Empty;
        string technicalName = string.Empty;
        decimal amount = 0m;
        decimal discount = 0m;
        OptionPickerDialog picker;

        // Any exception while reading the row is swallowed. With no selected row the index throws
        // first, the item code stays empty and the message below is shown. A failure on a later
        // cell keeps the values read before it, so the promotion code or discount can stay at its
        // default.
        try
        {
            // Only the first selected row is repriced.
            rowHandle = lineGridView.GetSelectedRows()[0];
            itemCode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            promotionCode = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716606088)).ToString();
            technicalName = lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
            discount = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716760397)));
        }
        catch (Exception) { }
        if (itemCode.Equals(string.Empty))
        {
            System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1717072497)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The picker is built for the item and preselects the row's current promotion code.
        picker = new OptionPickerDialog(itemCode);
        picker.SetSelectedValue(promotionCode);
        // Only a result of 0 applies a new price; any other result leaves the row unchanged.
        if (picker.ShowAndGetResult() == 0)
        {
            // An empty selection uses the overload without a promotion code. Customer, unit and
            // quantity come from the form's editors, not from the grid row.
            if (picker.GetSelectedValue().Equals(string.Empty))
                amount = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), technicalName, discount, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
            else
                amount = priceCalculator.GetPrice(itemCode, customerLookUp.EditValue.ToString(), technicalName, discount, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), picker.GetSelectedValue());
            #region tinh tien
            // Math.Round on a decimal rounds a midpoint to the even digit. With 2 places, 2.345
            // becomes 2.34 and 10.456 becomes 10.46.
            amount = Math.Round(amount, Settings2.DecimalPlaces);
            // The rounded amount and the chosen promotion code are written back to the same row,
            // then the view is refreshed so the change appears.
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716729579), amount);
            lineGridView.SetRowCellValue(rowHandle, StringTable.GetString2(-1716606088), picker.GetSelectedValue());
            lineGridView.RefreshData();
            #endregion
        }
    }

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, not from a finalizer, then lets
    /// the base form release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}

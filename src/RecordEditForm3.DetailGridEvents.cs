/*
 * Event handlers for an edit form with an items grid, two detail grids (firstGridView and
 * auditView) and several header editors. In a detail grid, typing an item code runs the editor
 * validator first: it looks the code up through codeParser, stores the result in detailBuffer and
 * puts the looked-up name in the cell. The cell-changed handler then reads detailBuffer to fill
 * the rest of the row, prices it through priceCalculator and calls RecalculateTotals. Two form
 * fields tie the handlers together: isModified is set when a new row starts and gates the
 * duplicate-code check, and refreshPending defers a totals recalculation until a grid's
 * key-preview or selection handler runs. Header edits and removals from the items grid end by
 * calling ApplyPendingMode.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

public sealed partial class RecordEditForm3 : DevExpress.XtraEditors.XtraForm
{

    #region RemoveSelectedItem
    /// <summary>
    /// Removes the selected row from itemsGridView after several checks. Outside New mode, it then
    /// appends a row to detailTable that carries the removed row's values. ApplyPendingMode runs
    /// after the grid delete and again after the detailTable insert.
    /// </summary>
    private void RemoveSelectedItem(object sender, EventArgs e)
    {
        int rowHandle = -1;

        DataRow newRow;
        string typeNo;

        string description = string.Empty;
        typeNo = string.Empty;
        string typeId = string.Empty;
        string typeName = string.Empty;
        string descriptionS = string.Empty;
        string descriptionC = string.Empty;
        string descriptionT = string.Empty;
        string descriptionS1 = string.Empty;
        string descriptionS2 = string.Empty;
        string status = string.Empty;

        try
        {
            // With no row selected, GetSelectedRows returns an empty array and indexing it throws.
            // Because typeNo is read third, a throw while reading typeId or description also
            // leaves it empty. In each case the typeNo check below ends the method with a message.
            rowHandle = itemsGridView.GetSelectedRows()[0];
            typeId = itemsGridView.GetRowCellValue(rowHandle, "dTypeId").ToString();
            description = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDesc").ToString();
            typeNo = itemsGridView.GetRowCellValue(rowHandle, "strPriceListTypeNo").ToString();
            status = itemsGridView.GetRowCellValue(rowHandle, "chStatus").ToString();
            typeName = itemsGridView.GetRowCellValue(rowHandle, "strPriceListTypeName").ToString();
            descriptionS = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDescS").ToString();
            descriptionC = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDescC").ToString();
            descriptionT = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDescT").ToString();
            descriptionS1 = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDescS1").ToString();
            descriptionS2 = itemsGridView.GetRowCellValue(rowHandle, "strPriceListDescS2").ToString();
        }

        catch (Exception ex)
        {
        }


        if (typeNo.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.GetString2(-1716755775), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The access check and the ConfirmRemoval prompt run only in Edit and Revise modes. A
        // failed access check or a ConfirmRemoval result of 0 cancels the removal silently.
        if (this.formMode == BeepPlayer.EditMode.Edit || this.formMode == BeepPlayer.EditMode.Revise)
        {
            if (!accessControl.HasAccess(StringTable.GetString2(-1716602592), Bootstrapper.AccessLevel.Delete, true, out errorMessage))
            {
                return;
            }

            if (this.priceCalculator.ConfirmRemoval(codeEdit2.Text.ToString(), typeNo, true) == 0)
            {
                return;
            }
        }

        // A row whose chStatus reads "0" cannot be removed. This check runs after the access and
        // confirmation steps, so in Edit mode the user has already answered ConfirmRemoval before
        // seeing this message.
        if (status.Equals("0"))
        {
            MessageBox.Show(StringTable.GetString2(-1716590878), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // The question text is built from two StringTable pieces with the type number placed
        // between them. Answering No leaves both the grid and detailTable unchanged.
        if (MessageBox.Show(StringTable.GetString2(-1716591016) + typeNo + StringTable.GetString2(-1716591043), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }




        itemsGridView.DeleteRow(rowHandle);

        ApplyPendingMode();


        // In New mode nothing is written to detailTable, so the removal shows only in the grid.
        if (this.formMode == BeepPlayer.EditMode.New)
        {
            return;
        }


        // Copies the removed row's values into a fresh detailTable row. Two columns are named
        // literally and the rest by names from StringTable. chStatus is not copied.
        newRow = this.detailTable.NewRow();

        newRow["strPriceListDesc"] = description;
        newRow["strPriceListTypeNo"] = typeNo;

        newRow[StringTable.GetString2(-1716609807)] = typeId;

        newRow[StringTable.GetString2(-1716609822)] = typeName;

        newRow[StringTable.GetString2(-1716609834)] = descriptionS;
        newRow[StringTable.GetString2(-1716609830)] = descriptionC;
        newRow[StringTable.GetString2(-1716609842)] = descriptionT;
        newRow[StringTable.GetString2(-1716609870)] = descriptionS1;
        newRow[StringTable.GetString2(-1716609882)] = descriptionS2;

        this.detailTable.Rows.Add(newRow);

        ApplyPendingMode();

    }
    #endregion

    #region MakeSecondAmountPositive
    /// <summary>
    /// Reads amountEdit2 as a decimal and writes back its absolute value, so -12.5 becomes 12.5. A
    /// null EditValue converts to 0. A non-numeric value makes Convert.ToDecimal throw, and this
    /// method does not catch it.
    /// </summary>
    private void MakeSecondAmountPositive(object sender, EventArgs e)
    {
        decimal amount = System.Convert.ToDecimal(this.amountEdit2.EditValue);

        amount = Math.Abs(amount);

        this.amountEdit2.EditValue = amount;

        ApplyPendingMode();
    }
    #endregion


    #region RecalculateOnChange
    private void RecalculateOnChange(object sender, EventArgs e)
    {
        ApplyPendingMode();
    }
    #endregion

    #region DeleteFirstGridRow
    /// <summary>
    /// The strElemName read exists only so that a missing selection or a null cell throws. The
    /// catch then shows the message and returns before any prompt. RecalculateTotals runs whether
    /// the user answers Yes or No.
    /// </summary>
    private void DeleteFirstGridRow(object sender, EventArgs e)
    {
        int rowHandle = -1;

        try
        {
            rowHandle = this.firstGridView.GetSelectedRows()[0];
            this.firstGridView.GetRowCellValue(rowHandle, "strElemName").ToString();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            this.firstGridView.DeleteRow(rowHandle);
        }

        RecalculateTotals();
    }
    #endregion

    #region DeleteSecondGridRow
    /// <summary>
    /// Same steps as DeleteFirstGridRow, applied to auditView, with the same messages.
    /// </summary>
    private void DeleteSecondGridRow(object sender, EventArgs e)
    {
        int rowHandle = -1;

        try
        {
            rowHandle = this.auditView.GetSelectedRows()[0];
            this.auditView.GetRowCellValue(rowHandle, "strElemName").ToString();
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetString2(-1716630772), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (MessageBox.Show(string.Format(StringTable.GetString2(-1716601715)), AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            this.auditView.DeleteRow(rowHandle);
        }

        RecalculateTotals();
    }
    #endregion

    #region DisableKeyPreview2
    /// <summary>
    /// Turning KeyPreview off stops the form's key handlers from seeing keystrokes first while this
    /// control is active.
    /// </summary>
    private void DisableKeyPreview2(object sender, EventArgs e)
    {
        KeyPreview = false;
    }
    #endregion

    #region EnableKeyPreviewAndRefresh
    /// <summary>
    /// Restores KeyPreview and runs any totals recalculation left pending in refreshPending. The
    /// flag is cleared after the recalculation so the deferred refresh runs only once.
    /// </summary>
    private void EnableKeyPreviewAndRefresh(object sender, EventArgs e)
    {
        KeyPreview = true;

        if (this.refreshPending)
        {
            RecalculateTotals();
            this.refreshPending = false;
        }
    }
    #endregion

    #region SuppressFirstGridRowError
    private void SuppressFirstGridRowError(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {

        // NoAction suppresses the grid's own error display for a row rejected in
        // ValidateFirstGridRow.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    #endregion

    #region RefreshFirstGrid
    private void RefreshFirstGrid(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        // Any row event wired here recomputes the form totals from the grid's current contents.
        RecalculateTotals();
    }
    #endregion

    #region ValidateFirstGridRow
    /// <summary>
    /// Rejects a row whose item code or item name is empty or whitespace, and sends Escape so that
    /// the grid cancels the edit. If both are empty, two Escapes are sent. A row whose cells cannot
    /// be read (a null value throws in ToString) returns early and stays valid.
    /// </summary>
    private void ValidateFirstGridRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {

        string itemCode = string.Empty;
        string itemName = string.Empty;

        try
        {
            itemCode = this.firstGridView.GetRowCellValue(e.RowHandle, "strItemCode").ToString();

            itemName = this.firstGridView.GetRowCellValue(e.RowHandle, "strItemName").ToString();
        }
        catch (Exception ex)
        {
            return;
        }


        if (itemCode.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send("{ESC}");
        }

        if (itemName.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send("{ESC}");
        }

        // isModified is cleared whenever both cells were read, whether or not the row passed. The
        // next new row sets it again in HandleFirstInitNewRow.
        isModified = false;



    }
    #endregion

    #region DisableFirstPopupMenu
    private void DisableFirstPopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks the grid's context menu in every case.
        e.Allow = false;
    }
    #endregion

    #region HandleFirstInitNewRow
    private void HandleFirstInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        // A negative handle marks the grid's new-item row. isModified then stays true until
        // validation or selection clears it, and while it is true ValidateFirstGridEditor checks
        // for duplicate codes.
        if (e.RowHandle < 0)
        {
            if (!isModified)
            {
                isModified = true;
            }
        }
        else
        {
            isModified = false;
        }
    }
    #endregion

    #region UpdateFirstColumnEditing
    private void UpdateFirstColumnEditing(object sender, FocusedRowChangedEventArgs e)
    {
        // Only the new-item row (negative handle) may edit firstEditColumn. Once a row is
        // committed, that column is locked for it.
        if (e.FocusedRowHandle < 0)
        {
            this.firstEditColumn.OptionsColumn.AllowEdit = true;

        }
        else
        {
            this.firstEditColumn.OptionsColumn.AllowEdit = false;
        }
    }
    #endregion

    #region ValidateFirstGridEditor
    /// <summary>
    /// Handles only edits in the strItemCode column, which fieldName is read to detect. The three
    /// cell reads in the try block are discarded. If any step throws, fieldName may stay empty and
    /// the method does nothing.
    /// </summary>
    private void ValidateFirstGridEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string code;
        int rowHandle = -1;
        code = string.Empty;

        string name;
        string fieldName = string.Empty;
        string itemCode, reference, category, status, description, comment;
        decimal tax = default(decimal);
        name = string.Empty;
        itemCode = string.Empty;
        reference = string.Empty;
        category = string.Empty;
        status = string.Empty;
        description = string.Empty;
        comment = string.Empty;

        try
        {
            fieldName = this.firstGridView.FocusedColumn.FieldName;
            rowHandle = this.firstGridView.GetSelectedRows()[0];
            this.firstGridView.GetRowCellValue(rowHandle, "strElemMea").ToString();
            this.firstGridView.GetRowCellValue(rowHandle, "strItemCode").ToString();
            this.firstGridView.GetRowCellValue(rowHandle, "strElemName").ToString();

        }
        catch (Exception ex)
        {
        }

        if (fieldName.Equals("strItemCode"))
        {
            try
            {
                code = e.Value.ToString().Trim();

            }
            catch (Exception ex)
            {
            }

            // An empty or whitespace code is accepted as is, with no lookup and no error.
            if (code.ToString().Equals(string.Empty))
            {
                return;
            }


            // A result of 0 or 1 counts as found. The outputs are kept in detailBuffer because
            // HandleFirstGridCellChange reads them from there after this validator accepts the
            // value.
            int lookupResult = this.codeParser.LoadItemByFlags(code, false, true, ref name, ref itemCode, ref reference, ref category, ref tax, ref status, ref description);

            if (lookupResult == 0 || lookupResult == 1)
            {
                this.detailBuffer.SetName(name);
                this.detailBuffer.SetCode(itemCode);
                this.detailBuffer.SetReference(reference);
                this.detailBuffer.SetCategory(category);
                this.detailBuffer.SetStatus(status);
                this.detailBuffer.SetTax(tax);
                this.detailBuffer.SetDescription(description);
                this.detailBuffer.SetComment(comment);

                // Both found results store the looked-up name as the new cell value. That name is
                // what the strItemCode cell ends up holding.
                if (lookupResult == 0)
                {

                    e.Value = name;
                }
                else
                {
                    e.Value = name;
                }
            }
            else
            {

                // An unknown code sends two Escapes, clears the value and marks the editor invalid
                // with StringText02.
                SendKeys.Send("{ESC}");
                SendKeys.Send("{ESC}");
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }


            try
            {
                // After a failed lookup, e.Value is null and ToString throws. code then keeps the
                // trimmed text the user typed, so the checks below run on that text rather than on
                // a name.
                code = e.Value.ToString().Trim();
            }
            catch (Exception ex)
            {
            }

            if (code.Equals(string.Empty))
            {
                SendKeys.Send("{ESC}");
                return;
            }

            // The duplicate check runs only while isModified is true, that is, for a row started
            // through HandleFirstInitNewRow.
            if (!isModified) return;

            // Any existing firstTable row with the same strItemCode rejects the value with
            // StringText06. The editor value has not reached the table yet, so the row being
            // edited is not counted against itself.
            if (BeepPlayer.CountMatches(this.firstTable, "strItemCode", code) > 0)
            {
                e.ErrorText = DataValidationHelpers.StringText06;
                e.Valid = false;
            }
        }
    }


    #endregion

    #region HandleFirstGridCellChange
    /// <summary>
    /// Reacts to a committed cell change in firstGridView and then always recomputes totals. The
    /// unit is read up front because the quantity and amount branches use it to choose between PCS
    /// and KG.
    /// </summary>
    private void HandleFirstGridCellChange(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal price, quantity;
        string itemName, itemCode, unit;
        decimal total;
        string barcode;

        object newValue = e.Value;
        quantity = default(decimal);
        price = default(decimal);
        total = default(decimal);
        barcode = string.Empty;
        itemName = string.Empty;
        itemCode = string.Empty;
        unit = string.Empty;
        int existingIndex = -1;
        try
        {
            unit = this.firstGridView.GetRowCellValue(e.RowHandle, "strElemMea").ToString();
        }
        catch (Exception ex)
        {
        }

        if (e.Column.FieldName.Equals("strItemCode"))
        {
            // The buffer holds what ValidateFirstGridEditor stored: its name output becomes
            // itemCode, reference becomes barcode, and category becomes itemName. The tax value
            // read into price is replaced by GetPrice below.
            itemCode = detailBuffer.GetName();
            barcode = detailBuffer.GetReference();
            itemName = detailBuffer.GetCategory();
            price = detailBuffer.GetTax();

            quantity = decimal.One;

            try
            {
                // Quantity defaults to 1. A null cell converts to 0. A DBNull cell or non-numeric
                // text throws here, and the quantity stays 1.
                quantity = System.Convert.ToDecimal(this.firstGridView.GetRowCellValue(e.RowHandle, "strQty"));

            }
            catch (Exception ex)
            {
            }

            price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);

            string elementName = string.Empty;

            if (existingIndex <= 0)
            {
                // A row with no unit yet gets PCS as its default unit.
                if (unit.Equals(string.Empty))
                {
                    this.firstGridView.SetRowCellValue(e.RowHandle, "strElemMea", "PCS");
                }

                this.firstGridView.SetRowCellValue(e.RowHandle, "strElemName", elementName);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strBarcode", barcode);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strItemName", itemName);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strQty", quantity);
                // This branch never writes TotalBeforeTax directly. The grid raises
                // CellValueChanged for SetRowCellValue calls, so setting strQty and strAmount here
                // runs the branches below, and they compute the total.
                this.firstGridView.SetRowCellValue(e.RowHandle, "strAmount", price);


            }
            else
            {
                this.firstGridView.SetRowCellValue(e.RowHandle, "strBarcode", barcode);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strItemName", itemName);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strQty", quantity);
                this.firstGridView.SetRowCellValue(e.RowHandle, "strAmount", price);
            }

            // Reloads the historyRefRepo combo for the chosen item.
            lookupFiller.FillRepositoryComboFromQuery(this.historyRefRepo, itemCode);
        }

        else if (e.Column.FieldName.Equals("strQty"))
        {
            try
            {
                itemCode = this.firstGridView.GetRowCellValue(e.RowHandle, "strItemCode").ToString();
                itemName = this.firstGridView.GetRowCellValue(e.RowHandle, "strItemName").ToString();
                // The sign of the typed quantity is dropped for the calculation but not written
                // back to strQty. For example, a typed -3 at a price of 2.50 gives a total of
                // 7.50, while the cell still shows -3. Any unit other than PCS, including an empty
                // one, is then set to KG.
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);
                total = price * quantity;
                this.firstGridView.SetRowCellValue(e.RowHandle, "strAmount", price);
                this.firstGridView.SetRowCellValue(e.RowHandle, "TotalBeforeTax", total);

                if (!unit.Equals("PCS"))
                {
                    this.firstGridView.SetRowCellValue(e.RowHandle, "strElemMea", "KG");
                }
            }
            catch (Exception ex)
            {
            }
        }


        else if (e.Column.FieldName.Equals("strAmount"))
        {
            try
            {
                // The price comes from the edited cell rather than from GetPrice, so a typed
                // amount of 4 with a quantity of -2.5 gives a TotalBeforeTax of 10. A conversion
                // failure skips the remaining steps of this branch but not the totals.
                price = System.Math.Abs(System.Convert.ToDecimal(newValue));

                quantity = System.Math.Abs(System.Convert.ToDecimal(this.firstGridView.GetRowCellValue(e.RowHandle, "strQty")));

                total = price * quantity;

                this.firstGridView.SetRowCellValue(e.RowHandle, "TotalBeforeTax", total);

                if (!unit.Equals("PCS"))
                {
                    this.firstGridView.SetRowCellValue(e.RowHandle, "strElemMea", "KG");
                }

            }
            catch (Exception ex)
            {
            }
        }


        RecalculateTotals();

    }
    #endregion

    #region UpdateFirstGridAmount
    /// <summary>
    /// Reprices a row only when the focused strItemName cell changed on a row that has an item
    /// code. Edits made in code to unfocused cells are ignored here.
    /// </summary>
    private void UpdateFirstGridAmount(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string itemName = string.Empty;

        string fieldName = string.Empty;

        decimal price;

        price = decimal.Zero;

        try
        {
            itemCode = System.Convert.ToString(this.firstGridView.GetRowCellValue(e.RowHandle, "strItemCode"));

            // The quantity conversion is discarded, but a non-numeric quantity throws before
            // fieldName is set. In that case fieldName stays empty and nothing is repriced.
            System.Convert.ToDecimal(this.firstGridView.GetRowCellValue(e.RowHandle, "strQty"));

            fieldName = e.Column == this.firstGridView.FocusedColumn ? e.Column.FieldName : string.Empty;

        }
        catch (Exception ex)
        {
        }

        // Convert.ToString turns a null cell into an empty string, so a row without an item code
        // returns here.
        if (itemCode.Equals(string.Empty)) return;

        if (fieldName.Equals("strItemName"))
        {


            itemName = System.Convert.ToString(e.Value);

            price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);

            this.firstGridView.SetRowCellValue(e.RowHandle, "strAmount", price);

            RecalculateTotals();
        }

    }
    #endregion

    #region HandleFirstGridSelection
    /// <summary>
    /// Runs on selection change. It refreshes the historyRefRepo combo for the newly selected item,
    /// using an empty code when nothing could be read, and then runs any totals recalculation left
    /// pending.
    /// </summary>
    private void HandleFirstGridSelection(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        string itemCode = string.Empty;
        int rowHandle = -1;

        try
        {
            rowHandle = this.firstGridView.GetSelectedRows()[0];
            itemCode = this.firstGridView.GetRowCellValue(rowHandle, "strItemCode").ToString();

        }
        catch (Exception ex)
        {
        }

        // Selecting a committed row (non-negative handle) clears isModified. Selecting the
        // new-item row leaves it set.
        if (rowHandle >= 0)
        {
            isModified = false;
        }

        this.lookupFiller.FillRepositoryComboFromQuery(this.historyRefRepo, itemCode);

        if (this.refreshPending)
        {
            RecalculateTotals();
            this.refreshPending = false;
        }

    }

    #endregion

    #region DisableSecondKeyPreview
    private void DisableSecondKeyPreview(object sender, EventArgs e)
    {
        // Same as DisableKeyPreview2, for the second grid.
        KeyPreview = false;
    }
    #endregion

    #region EnableSecondKeyPreviewAndRefresh
    private void EnableSecondKeyPreviewAndRefresh(object sender, EventArgs e)
    {
        // Same as EnableKeyPreviewAndRefresh, for the second grid. Both handlers share the one
        // refreshPending flag.
        KeyPreview = true;

        if (this.refreshPending)
        {
            RecalculateTotals();
            this.refreshPending = false;
        }
    }
    #endregion

    #region SuppressSecondGridRowError
    private void SuppressSecondGridRowError(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        // Suppresses auditView's own error display for a row rejected in ValidateSecondGridRow.
        e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
    }
    #endregion

    #region RefreshSecondGrid
    private void RefreshSecondGrid(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
    {
        // Row events in the second grid recompute totals, as in the first grid.
        RecalculateTotals();
    }
    #endregion

    #region ValidateSecondGridRow
    /// <summary>
    /// Same rule as ValidateFirstGridRow, applied to auditView: empty or whitespace code or name
    /// makes the row invalid and sends Escape.
    /// </summary>
    private void ValidateSecondGridRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {

        string itemCode = string.Empty;
        string itemName = string.Empty;

        try
        {
            itemCode = this.auditView.GetRowCellValue(e.RowHandle, "strItemCode").ToString();

            itemName = this.auditView.GetRowCellValue(e.RowHandle, "strItemName").ToString();
        }
        catch (Exception ex)
        {
            return;
        }


        if (itemCode.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send("{ESC}");
        }

        if (itemName.Trim().Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send("{ESC}");
        }

        // Cleared here for the same reason as in the first grid. The two grids share this single
        // isModified flag.
        isModified = false;



    }
    #endregion

    #region DisableSecondPopupMenu
    private void DisableSecondPopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        // Blocks the second grid's context menu in every case.
        e.Allow = false;
    }
    #endregion

    #region HandleSecondInitNewRow
    private void HandleSecondInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        // A new row in auditView sets the same isModified flag used by the first grid.
        if (e.RowHandle < 0)
        {
            if (!isModified)
            {
                isModified = true;
            }
        }
        else
        {
            isModified = false;
        }
    }
    #endregion

    #region UpdateSecondColumnEditing
    private void UpdateSecondColumnEditing(object sender, FocusedRowChangedEventArgs e)
    {
        // Only the new-item row of auditView may edit secondEditColumn.
        if (e.FocusedRowHandle < 0)
        {
            this.secondEditColumn.OptionsColumn.AllowEdit = true;

        }
        else
        {
            this.secondEditColumn.OptionsColumn.AllowEdit = false;
        }
    }

    #endregion

    #region ValidateSecondGridEditor
    /// <summary>
    /// Mirrors ValidateFirstGridEditor for auditView. Because it writes the same detailBuffer,
    /// whichever grid validated a code last supplies the values that the next cell-changed handler
    /// reads.
    /// </summary>
    private void ValidateSecondGridEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string code;
        int rowHandle = -1;
        code = string.Empty;

        string name;
        string fieldName = string.Empty;
        string itemCode, reference, category, status, description, comment;
        decimal tax = default(decimal);
        name = string.Empty;
        itemCode = string.Empty;
        reference = string.Empty;
        category = string.Empty;
        status = string.Empty;
        description = string.Empty;
        comment = string.Empty;

        try
        {
            fieldName = this.auditView.FocusedColumn.FieldName;
            rowHandle = this.auditView.GetSelectedRows()[0];
            this.auditView.GetRowCellValue(rowHandle, "strElemMea").ToString();
            this.auditView.GetRowCellValue(rowHandle, "strItemCode").ToString();
            this.auditView.GetRowCellValue(rowHandle, "strElemName").ToString();

        }
        catch (Exception ex)
        {
        }

        if (fieldName.Equals("strItemCode"))
        {
            try
            {
                code = e.Value.ToString().Trim();

            }
            catch (Exception ex)
            {
            }

            if (code.ToString().Equals(string.Empty))
            {
                return;
            }


            // Same lookup and result rule as the first grid: 0 or 1 means found.
            int lookupResult = this.codeParser.LoadItemByFlags(code, false, true, ref name, ref itemCode, ref reference, ref category, ref tax, ref status, ref description);

            if (lookupResult == 0 || lookupResult == 1)
            {
                this.detailBuffer.SetName(name);
                this.detailBuffer.SetCode(itemCode);
                this.detailBuffer.SetReference(reference);
                this.detailBuffer.SetCategory(category);
                this.detailBuffer.SetStatus(status);
                this.detailBuffer.SetTax(tax);
                this.detailBuffer.SetDescription(description);
                this.detailBuffer.SetComment(comment);

                if (lookupResult == 0)
                {

                    e.Value = name;
                }
                else
                {
                    e.Value = name;
                }
            }
            else
            {

                // An unknown code sends two Escapes, clears the value and marks the editor invalid
                // with StringText02.
                SendKeys.Send("{ESC}");
                SendKeys.Send("{ESC}");
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }


            try
            {
                // A failed lookup leaves e.Value null, so code keeps the text the user typed, as
                // in the first grid.
                code = e.Value.ToString().Trim();
            }
            catch (Exception ex)
            {
            }

            if (code.Equals(string.Empty))
            {
                SendKeys.Send("{ESC}");
                return;
            }

            if (!isModified) return;

            // The duplicate check counts matches in secondTable, not firstTable.
            if (BeepPlayer.CountMatches(this.secondTable, "strItemCode", code) > 0)
            {
                e.ErrorText = DataValidationHelpers.StringText06;
                e.Valid = false;
            }
        }
    }


    #endregion

    #region HandleSecondGridCellChange
    /// <summary>
    /// Mirrors HandleFirstGridCellChange for auditView, with the same steps.
    /// </summary>
    private void HandleSecondGridCellChange(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal price, quantity;
        string itemName, itemCode, unit;
        decimal total;
        string barcode;
        object newValue = e.Value;
        quantity = default(decimal);
        price = default(decimal);
        total = default(decimal);
        barcode = string.Empty;
        itemName = string.Empty;
        itemCode = string.Empty;
        unit = string.Empty;

        int existingIndex = -1;
        try
        {
            unit = this.auditView.GetRowCellValue(e.RowHandle, "strElemMea").ToString();
        }
        catch (Exception ex)
        {
        }

        if (e.Column.FieldName.Equals("strItemCode"))
        {
            itemCode = System.Convert.ToString(e.Value);

            // The item code, barcode, name and tax all come from the shared detailBuffer filled by
            // ValidateSecondGridEditor.
            itemCode = detailBuffer.GetName();

            barcode = detailBuffer.GetReference();
            itemName = detailBuffer.GetCategory();
            price = detailBuffer.GetTax();

            quantity = decimal.One;
            try
            {
                // A null quantity converts to 0, while DBNull or non-numeric text leaves the
                // default of 1.
                quantity = System.Convert.ToDecimal(this.auditView.GetRowCellValue(e.RowHandle, "strQty"));

            }
            catch (Exception ex)
            {
            }

            price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);


            string elementName = string.Empty;

            if (existingIndex <= 0)
            {
                if (unit.Equals(string.Empty))
                {
                    this.auditView.SetRowCellValue(e.RowHandle, "strElemMea", "PCS");
                }

                this.auditView.SetRowCellValue(e.RowHandle, "strElemName", elementName);
                this.auditView.SetRowCellValue(e.RowHandle, "strBarcode", barcode);
                this.auditView.SetRowCellValue(e.RowHandle, "strItemName", itemName);
                this.auditView.SetRowCellValue(e.RowHandle, "strQty", quantity);
                // As in the first grid, setting strQty and strAmount raises CellValueChanged,
                // which runs the branches below that write TotalBeforeTax.
                this.auditView.SetRowCellValue(e.RowHandle, "strAmount", price);


            }
            else
            {
                this.auditView.SetRowCellValue(e.RowHandle, "strBarcode", barcode);
                this.auditView.SetRowCellValue(e.RowHandle, "strItemName", itemName);
                this.auditView.SetRowCellValue(e.RowHandle, "strQty", quantity);
                this.auditView.SetRowCellValue(e.RowHandle, "strAmount", price);
            }



            // The second grid fills auditReasonRepo instead of historyRefRepo.
            lookupFiller.FillRepositoryComboFromQuery(this.auditReasonRepo, itemCode);
        }

        else if (e.Column.FieldName.Equals("strQty"))
        {
            try
            {
                itemCode = this.auditView.GetRowCellValue(e.RowHandle, "strItemCode").ToString();
                itemName = this.auditView.GetRowCellValue(e.RowHandle, "strItemName").ToString();
                // Uses the absolute quantity times the looked-up price. The typed sign stays in
                // the cell.
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);
                total = price * quantity;
                this.auditView.SetRowCellValue(e.RowHandle, "strAmount", price);
                this.auditView.SetRowCellValue(e.RowHandle, "TotalBeforeTax", total);

                if (!unit.Equals("PCS"))
                {
                    this.auditView.SetRowCellValue(e.RowHandle, "strElemMea", "KG");
                }
            }
            catch (Exception ex)
            {
            }
        }


        else if (e.Column.FieldName.Equals("strAmount"))
        {
            try
            {
                // Uses the absolute typed amount times the absolute quantity. A unit other than
                // PCS becomes KG.
                price = System.Math.Abs(System.Convert.ToDecimal(newValue));

                quantity = System.Math.Abs(System.Convert.ToDecimal(this.auditView.GetRowCellValue(e.RowHandle, "strQty")));

                total = price * quantity;

                this.auditView.SetRowCellValue(e.RowHandle, "TotalBeforeTax", total);

                if (!unit.Equals("PCS"))
                {
                    this.auditView.SetRowCellValue(e.RowHandle, "strElemMea", "KG");
                }

            }

            catch (Exception ex)
            {
            }
        }


        RecalculateTotals();

    }
    #endregion

    #region UpdateSecondGridAmount
    /// <summary>
    /// Mirrors UpdateFirstGridAmount for auditView: it reprices only when the focused strItemName
    /// cell changed on a row with an item code.
    /// </summary>
    private void UpdateSecondGridAmount(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string itemName = string.Empty;

        string fieldName = string.Empty;

        decimal price;

        price = decimal.Zero;

        try
        {
            itemCode = System.Convert.ToString(this.auditView.GetRowCellValue(e.RowHandle, "strItemCode"));

            // If the quantity cannot be converted, fieldName stays empty and nothing is repriced.
            System.Convert.ToDecimal(this.auditView.GetRowCellValue(e.RowHandle, "strQty"));

            fieldName = e.Column == this.auditView.FocusedColumn ? e.Column.FieldName : string.Empty;

        }
        catch (Exception ex)
        {
        }

        if (itemCode.Equals(string.Empty)) return;

        if (fieldName.Equals("strItemName"))
        {


            itemName = System.Convert.ToString(e.Value);

            price = priceCalculator.GetPrice(itemCode, itemName, Settings2.BaseCurrency, decimal.One);

            this.auditView.SetRowCellValue(e.RowHandle, "strAmount", price);

            RecalculateTotals();
        }

    }
    #endregion

    #region HandleSecondGridSelection
    /// <summary>
    /// Mirrors HandleFirstGridSelection for auditView. It refreshes the auditReasonRepo combo and
    /// clears isModified when a committed row is selected.
    /// </summary>
    private void HandleSecondGridSelection(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
        string itemCode = string.Empty;
        int rowHandle = -1;

        try
        {
            rowHandle = this.auditView.GetSelectedRows()[0];
            itemCode = this.auditView.GetRowCellValue(rowHandle, "strItemCode").ToString();

        }
        catch (Exception ex)
        {
        }

        if (rowHandle >= 0)
        {
            isModified = false;
        }

        this.lookupFiller.FillRepositoryComboFromQuery(this.auditReasonRepo, itemCode);

        // A pending refresh is consumed here or by any other handler that checks refreshPending,
        // whichever runs first.
        if (this.refreshPending)
        {
            RecalculateTotals();
            this.refreshPending = false;
        }

    }

    #endregion


    #region MakeFirstAmountPositive
    /// <summary>
    /// Reads barcodeEdit as a decimal and writes back its absolute value, then calls
    /// ApplyPendingMode. A null value becomes 0, and a non-numeric value makes Convert.ToDecimal
    /// throw.
    /// </summary>
    private void MakeFirstAmountPositive(object sender, EventArgs e)
    {
        decimal amount = System.Convert.ToDecimal(this.barcodeEdit.EditValue);

        amount = Math.Abs(amount);

        this.barcodeEdit.EditValue = amount;

        ApplyPendingMode();
    }
    #endregion


    #region UpdateSecondLabel
    /// <summary>
    /// A lookup with no value reads as an empty key.
    /// </summary>
    private void UpdateSecondLabel(object sender, EventArgs e)
    {
        // Shows the group name that editBinder returns for categoryLookup2's key, then calls
        // ApplyPendingMode.
        this.secondLabel.Text = editBinder.LookupGroupName(System.Convert.ToString(categoryLookup2.EditValue)); ApplyPendingMode();
    }
    #endregion


    #region UpdateThirdLabel
    private void UpdateThirdLabel(object sender, EventArgs e)
    {
        // Same as UpdateSecondLabel, driven by brandLookup and written to statusLabel.
        this.statusLabel.Text = editBinder.LookupGroupName(System.Convert.ToString(brandLookup.EditValue)); ApplyPendingMode();
    }
    #endregion


    #region UpdateFirstLabel
    private void UpdateFirstLabel(object sender, EventArgs e)
    {
        // Same as UpdateSecondLabel, driven by categoryLookup and written to firstLabel.
        this.firstLabel.Text = editBinder.LookupGroupName(System.Convert.ToString(categoryLookup.EditValue)); ApplyPendingMode();
    }
    #endregion
}

/*
 * Handles cell and row editing in the line-item grid and keeps the form's header money fields
 * consistent. ValidateEditor checks an edit before it is committed: an entered item id is looked
 * up through codeValidator and copied into formModel and itemInfo, and quantities are checked by
 * rateCalculator. RecalculateRow reacts to a committed pricing-code change by asking
 * rateCalculator and lookupService for prices and writing them into the row, and ValidateRow
 * normalises the row before the grid accepts it. HandleInitNewRow sets isAddingRow and ValidateRow
 * clears it, so several handlers act differently on a new row, while isDirty is set and cleared
 * across handlers. The other handlers keep discount, due-date and balance fields in step and
 * decide what happens when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

public sealed partial class EditorForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs before the grid accepts a row. All cell reads share one try block, so the first read
    /// that throws skips the rest and leaves their variables at zero or empty; for example, a
    /// failed quantity read also leaves GetPrc at zero.
    /// </summary>
    private void ValidateRow(object sender, ValidateRowEventArgs e)
    {
        decimal GetMount = 0;
        decimal GetRate = 0;
        decimal GetPrc = 0;
        decimal GetOldPrice = 0;
        string StrQutatRowids = string.Empty;
        OptionPickerDialog clsCL;
        string StrIDs, StrCodes, StrDiscounts, StrPcodes, StrUnitCodes, StrBatchRows;
        StrIDs = StrBatchRows = StrPcodes = StrUnitCodes = StrDiscounts = StrCodes = string.Empty;
        try
        {
            GetMount = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            GetRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            GetOldPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            StrDiscounts = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            StrIDs = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            StrPcodes = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            StrUnitCodes = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606077)));
            StrBatchRows = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            StrCodes = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606126)));
            // ToString() is called on the raw cell value, so a null here throws and GetPrc below
            // keeps its zero default.
            StrQutatRowids = gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)).ToString();
            GetPrc = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (System.Exception)
        {

        }
        // An empty item id marks the row invalid and puts the error on the id column, but the
        // method does not return, so the normalised values are still written back below.
        if (StrIDs.Equals(string.Empty))
        {
            GridColumn _gridColumn = gridView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            gridView.SetColumnError(_gridColumn, DataValidationHelpers.StringText02);
            // SendKeys queues the string-table key sequence to whichever control has focus.
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        // In bulk mode the code read from the row is replaced by a fixed string-table value, so
        // the option-picker test below depends on that value and not on the cell.
        if (isBulkMode == true)
        {
            StrCodes = StringTable.GetString2(-1717561676);
            if (isAddingRow == true)
            {
                isDirty = true;
            }
        }
        // Only a new row reaches the picker. It is seeded with the row's stored option, and a
        // result of 0 re-prices the row: an empty selection uses the GetPrice overload without an
        // option argument.
        if ((StrCodes.Equals(StringTable.GetString2(-1717558776)) && isAddingRow == true))
        {
            isDirty = true;

            clsCL = new OptionPickerDialog(StrIDs);
            clsCL.SetSelectedValue(StrQutatRowids);
            if (clsCL.ShowAndGetResult() == 0)
            {
                if (clsCL.GetSelectedValue().Equals(string.Empty))
                {
                    GetRate = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), StrPcodes, GetMount, paymentTypeEdit.Text, System.Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    GetRate = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), StrPcodes, GetMount, paymentTypeEdit.Text, System.Convert.ToDecimal(quantityEdit.EditValue), clsCL.GetSelectedValue());
                }
                // The chosen option is stored in the row, and RecalculateRow reads the same column
                // back as Odds when it calls GetPrice.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088), clsCL.GetSelectedValue());
            }
        }
        // Math.Floor truncates toward negative infinity: 2.7 becomes 2 and -2.3 becomes -3, which
        // Math.Abs below then turns into 3.
        if (StrDiscounts.Equals(StringTable.GetString2(-1716767659)))
        {
            GetMount = Math.Floor(GetMount);
            if (isAddingRow == true)
            {
                // GetPrc holds the base price that RecalculateRow stores for a quantity of one, so
                // 12.50 × 3 gives 37.50, which is passed to the item dialog. The dialog opens
                // modally and only for a new row.
                decimal SumMount = GetPrc * GetMount;
                ItemEditorForm LowUnitCountTheDisplays = new ItemEditorForm(StrIDs, StrUnitCodes, null, defaultName, SumMount, branchCode2, StrBatchRows, detailRows, targetTable);
                LowUnitCountTheDisplays.SetCustomTitle(currencyCombo.Text);
                LowUnitCountTheDisplays.ShowDialog();
            }
        }

        // Math.Round on a decimal uses banker's rounding by default, so with 2 decimal places
        // 2.345 becomes 2.34 and 2.355 becomes 2.36.
        GetRate = Math.Round(GetRate, Settings2.DecimalPlaces);
        // Quantity, rate and old price are all stored as non-negative values, so -5 is written
        // back as 5.
        GetMount = Math.Abs(GetMount);
        GetRate = Math.Abs(GetRate);
        GetOldPrice = Math.Abs(GetOldPrice);

        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), GetMount);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), GetRate);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), GetOldPrice);
        // This restores the column focus access that HandleInitNewRow turns off when a new row
        // starts on the item id column.
        SetColumnFocusAccess(true);
        // A negative handle marks a row that is not yet in the data source, such as the new-item
        // row.
        if (e.RowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }
        // Each row validation ends the adding state, so the next new row must pass through
        // HandleInitNewRow again.
        isAddingRow = false;
    }

    /// <summary>
    /// Runs after a cell value is committed. It tests the grid's focused column rather than the
    /// changed column, and acts only when that column is the pricing-code column that ValidateRow
    /// reads into StrPcodes.
    /// </summary>
    private void RecalculateRow(object sender, CellValueChangedEventArgs e)
    {
        decimal rowQty = decimal.Zero;
        string StrIDs = string.Empty;
        string StrCodes = string.Empty;
        string CodesBill = string.Empty;
        string Odds, StrSell, FieldName;
        Odds = StrSell = FieldName = string.Empty;
        decimal Price;
        Price = decimal.Zero;
        decimal DPR;
        DPR = decimal.Zero;
        decimal SPR;
        SPR = decimal.Zero;
        decimal TQTY;
        TQTY = decimal.Zero;
        decimal BCT;
        BCT = decimal.Zero;

        try
        {
            System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            StrCodes = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)));
            StrIDs = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            rowQty = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            Odds = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)));
            FieldName = gridView.FocusedColumn.FieldName;
            // The sale code is trimmed and upper-cased, so " ab " becomes "AB". If this read
            // throws, StrSell stays empty, but FieldName is already set.
            StrSell = codeEdit2.EditValue.ToString().Trim().ToUpper();
        }
        catch (System.Exception)
        {

        }
        // Without an item id there is nothing to price, so the row is left as it is.
        if (StrIDs.Equals(string.Empty))
            return;
        if (FieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            // ValidateEditor sets isDirty when a pricing-code edit is validated, and this handler
            // clears it again once the value is committed.
            isDirty = false;
            if (StrCodes.Equals(StringTable.GetString2(-1716766763)))
            {
                // The new code comes from e.Value, because the row cell may not hold it yet. A
                // null e.Value gives an empty code here.
                CodesBill = System.Convert.ToString(e.Value);
                if (isBulkMode == true)
                {
                    // In bulk mode the price kind comes from Settings2.CaptionText, which is
                    // compared with four string-table values; the matching value is passed as the
                    // option. If none of them match, Price stays zero and zero is written as the
                    // rate.
                    if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                    }
                }
                else if (Odds.Equals(string.Empty))
                {
                    Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), Odds);
                }
                Price = Math.Round(Price, Settings2.DecimalPlaces);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), Price);
                // The four ref outputs start at zero and are filled from the rounded price just
                // written. Because of this the call must come after the rate is set, and its
                // outputs go to the old-price column and three further columns.
                lookupService.CalculateRateForDate(StrIDs, exportText, CodesBill, GetSelectedDateTime(), Price, ref DPR, ref SPR, ref TQTY, ref BCT, StrSell);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), DPR);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), SPR);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), TQTY);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), BCT);
            }
            else
            {
                CodesBill = System.Convert.ToString(e.Value);
                if (isBulkMode == true)
                {
                    if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716726319)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716726319));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767611)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767611));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767699)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767699));
                    }
                    else if (Settings2.CaptionText.Equals(StringTable.GetString2(-1716767715)))
                    {
                        Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), StringTable.GetString2(-1716767715));
                    }
                }
                else if (Odds.Equals(string.Empty))
                {
                    Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    Price = rateCalculator.GetPrice(StrIDs, accountLookUp.EditValue.ToString(), CodesBill, rowQty, paymentTypeEdit.Text, Convert.ToDecimal(quantityEdit.EditValue), Odds);
                }
                Price = Math.Round(Price, Settings2.DecimalPlaces);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), Price);
                lookupService.CalculateRateForDate(StrIDs, exportText, CodesBill, GetSelectedDateTime(), Price, ref DPR, ref SPR, ref TQTY, ref BCT, StrSell);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), DPR);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), SPR);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), TQTY);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), BCT);
            }
            // The line value is worked out from cost, rate and type cells as they stand after the
            // writes above, so it already sees the new prices.
            decimal LineCost = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
            decimal LineRate = System.Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            string LineType = System.Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
            decimal LineValue = rateCalculator.CalculateLineValue(LineCost, LineRate, LineType);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), LineValue);
            // The base price for a quantity of one is stored in the column that ValidateRow reads
            // as GetPrc.
            decimal BasePrice = rateCalculator.GetBasePrice(StrIDs, CodesBill, decimal.One);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), BasePrice);
        }
    }

    /// <summary>
    /// Adds up the cost column of every headerTable row whose code text equals the given code
    /// exactly, with case counting. Two matching rows of 10 and 5.5 give 15.5, and no match or an
    /// empty table gives 0.
    /// </summary>
    private decimal SumByCode(string code)
    {
        decimal total = decimal.Zero;
        foreach (DataRow row in headerTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(code))
            {
                total += BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return total;
    }

    /// <summary>
    /// Runs before an edited value is committed. Row data comes from the first selected row; with
    /// no selection the index throws, so rowHandle stays -1 and every value read below stays zero.
    /// FieldName is read first, though, so it is still set.
    /// </summary>
    private void ValidateEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        int rowHandle = -1;
        string FieldName = string.Empty;
        string StrInput = string.Empty;
        int result;
        string StrName, StrCode, StrReference, StrCategory, StrStatus, StrRegion, StrCity, StrCountry, StrDescription, StrNotes, StrComment, StrLink, StrSubCode;
        StrName = StrCode = StrReference = StrCategory = StrStatus = StrRegion = StrCity = StrCountry = StrDescription = StrNotes = StrComment = StrLink = string.Empty;
        decimal UnitPrice, ListPrice, LimitValue, Value2, Value3, Value4, Value5;
        UnitPrice = ListPrice = LimitValue = Value2 = Value3 = Value4 = Value5 = decimal.Zero;
        try
        {
            FieldName = gridView.FocusedColumn.FieldName;
            rowHandle = gridView.GetSelectedRows()[0];
            // Their values are not used, but a null in any of these three cells makes ToString
            // throw, which skips the remaining reads and leaves LimitValue and the price values at
            // zero.
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            LimitValue = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717565887)));
            // In Revise and Edit mode the five price cells are captured before the edit is
            // committed, so they hold the values from before the edit.
            if (editMode == BeepPlayer.EditMode.Revise || editMode == BeepPlayer.EditMode.Edit)
            {
                UnitPrice = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
                Value2 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
                Value3 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
                Value4 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
                Value5 = System.Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
            }
        }
        catch (System.Exception)
        {

        }
        if (FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            try
            {
                StrInput = e.Value.ToString();
            }
            catch (System.Exception)
            {

            }
            // Empty input is accepted without a lookup.
            if (StrInput.Equals(string.Empty))
                return;
            StrInput = StrInput.Trim();
            // An item id can only be entered on a new row. On an existing row the edit is rejected
            // with an error text and itemInfo is reset.
            if (!isAddingRow)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                itemInfo.ResetValues();
                return;
            }
            // The scope code is set from currencyCombo before either lookup. An eligible parse
            // looks up the extracted sub code with the last flag true, and anything else looks up
            // the trimmed raw input with the flag false.
            recordParser.Parse(StrInput);
            codeValidator.SetScopeCode(currencyCombo.EditValue.ToString());
            if (recordParser.IsEligible())
            {
                StrSubCode = recordParser.GetSubCode();
                result = codeValidator.LoadItemDetailedByPriceKindAlt(StrSubCode, string.Empty, logoPicture, itemInfoLabel, ref StrName, ref StrCode, ref StrReference, ref StrCategory, ref UnitPrice, ref StrStatus, ref StrRegion, ref StrCity, ref StrCountry, ref StrDescription, ref StrNotes, ref StrComment, ref ListPrice, ref StrLink, true);
            }
            else
            {
                result = codeValidator.LoadItemDetailedByPriceKindAlt(StrInput, string.Empty, logoPicture, itemInfoLabel, ref StrName, ref StrCode, ref StrReference, ref StrCategory, ref UnitPrice, ref StrStatus, ref StrRegion, ref StrCity, ref StrCountry, ref StrDescription, ref StrNotes, ref StrComment, ref ListPrice, ref StrLink, false);
            }
            // Lookup results 0 and 1 are both accepted. Any other result falls through to the
            // rejection at the end of this block.
            if (result == 0 || result == 1)
            {
                formModel.SetName(StrName);
                formModel.SetCode(StrCode);
                formModel.SetReference(StrReference);
                formModel.SetCategory(StrCategory);
                formModel.SetStatus(StrStatus);
                formModel.SetTax(UnitPrice);
                formModel.SetDescription(StrDescription);
                formModel.SetRegion(StrRegion);
                formModel.SetCity(StrCity);
                formModel.SetCountry(StrCountry);
                // Only the first action value copies the list price and link. All other action
                // values set the price to zero and leave the link as it was.
                if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    formModel.SetPrice(ListPrice);
                    formModel.SetLink(StrLink);
                }
                else if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
                {
                    formModel.SetPrice(decimal.Zero);
                }
                else
                {
                    formModel.SetPrice(decimal.Zero);
                }
                itemInfo.SetName(StrName);
                itemInfo.SetCategory(StrCategory);
                itemInfo.SetDescription(StrDescription);
                itemInfo.SetTax(UnitPrice);
                formModel.SetNotes(StrNotes);
                formModel.SetComment(StrComment);
                // The quantity check uses a quantity of one and LimitValue. If it fails, the edit
                // is rejected, but the details already copied into formModel and itemInfo stay.
                if (!rateCalculator.CheckQuantity(itemInfo.GetName(), decimal.One, itemInfo.GetCategory(), currencyCombo.Text, itemInfo.GetDescription(), editMode, LimitValue))
                {
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;
                    return;
                }
                if (result == 0)
                {
                    // The committed cell value becomes the looked-up StrName, not the text that
                    // was typed.
                    e.Value = StrName;
                    return;
                }
                e.Value = StrName;
                return;
            }
            // On a failed lookup the key sequence is sent twice, the value is cleared and the edit
            // is rejected with an error.
            SendKeys.Send(StringTable.GetString2(-1716734152));
            SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
            return;
        }
        if (FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // The quantity is checked against whatever itemInfo holds from the last item-id
            // lookup. A null value skips the check.
            if (e.Value != null && !rateCalculator.CheckQuantity(itemInfo.GetName(), System.Convert.ToDecimal(e.Value), itemInfo.GetCategory(), currencyCombo.Text, itemInfo.GetDescription(), editMode, LimitValue))
            {
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.Valid = false;
                return;
            }
        }
        else
        {
            if (FieldName.Equals(StringTable.GetString2(-1716729448)))
            {
                // This marks the row dirty, and RecalculateRow clears the flag once the
                // pricing-code value is committed.
                isDirty = true;
                return;
            }
            // An edit to any of the five price columns marks the row dirty. In Revise and Edit
            // mode the values captured before the edit are copied into form fields.
            if (FieldName.Equals(StringTable.GetString2(-1716729579)) || FieldName.Equals(StringTable.GetString2(-1716684197)) || FieldName.Equals(StringTable.GetString2(-1716697675)) || FieldName.Equals(StringTable.GetString2(-1716697740)) || FieldName.Equals(StringTable.GetString2(-1716697805)))
            {
                isDirty = true;
                if (editMode == BeepPlayer.EditMode.Revise || editMode == BeepPlayer.EditMode.Edit)
                {
                    openingBalance = UnitPrice;
                    closingBalance = Value2;
                    creditLimit = Value3;
                    depositAmount = Value4;
                    refundAmount = Value5;
                    lastItemName = StrCategory;
                }
            }
        }
    }

    /// <summary>
    /// Marks the start of a new row. The flag is set only on the first call for a negative handle,
    /// and a non-negative handle clears it. If the item id column has focus, column focus access is
    /// turned off until ValidateRow turns it back on.
    /// </summary>
    private void HandleInitNewRow(object sender, InitNewRowEventArgs e)
    {
        string focusFieldName = string.Empty;
        focusFieldName = gridView.FocusedColumn.FieldName;


        if (e.RowHandle < 0)
        {
            if (!isAddingRow)
            {
                if (focusFieldName.Equals(StringTable.GetString2(-1716729436)))
                {
                    SetColumnFocusAccess(false);
                }
                isAddingRow = true;
            }

        }
        else
        {
            isAddingRow = false;
        }
    }

    private void OnUnitPriceChanged(object sender, EventArgs e)
    {
        // Forces the fee to be non-negative, so -3 becomes 3, and then recalculates the totals.
        extraFee.EditValue = Math.Abs(System.Convert.ToDecimal(extraFee.EditValue));
        RecalculateTotals();
    }

    private void OnPercentChanged(object sender, EventArgs e)
    {
        discountPercent.EditValue = Math.Abs(System.Convert.ToDecimal(discountPercent.EditValue));
        // Converts the percent into an amount: 15 percent of a base of 200 gives 30, which is then
        // rounded to Settings2.DecimalPlaces.
        decimal amount = System.Convert.ToDecimal(discountPercent.EditValue) / 100 * System.Convert.ToDecimal(baseEdit.EditValue);
        amountBox.EditValue = Math.Round(amount, Settings2.DecimalPlaces);
        RecalculateTotals();
    }

    private void OnQuantityChanged(object sender, EventArgs e)
    {
        // Forces the paid amount to be non-negative before the totals and note visibility are
        // refreshed.
        paidAmountEdit.EditValue = Math.Abs(System.Convert.ToDecimal(paidAmountEdit.EditValue));
        RecalculateTotals();
        UpdateNoteVisibility();
    }

    private void OnRefreshRequested(object sender, EventArgs e)
    {
        UpdateNoteVisibility();
    }

    private void OnAmountChanged(object sender, EventArgs e)
    {
        amountBox.EditValue = Math.Abs(System.Convert.ToDecimal(amountBox.EditValue));
        decimal StrDPR = System.Convert.ToDecimal(amountBox.EditValue);
        decimal StrTAmounts = System.Convert.ToDecimal(baseEdit.EditValue);
        // Converts the amount back into a percent: 30 of 200 gives 15, and this result is not
        // rounded. A base or amount of zero resets both fields to zero, which also avoids dividing
        // by zero.
        if (StrDPR > decimal.Zero && StrTAmounts > decimal.Zero)
        {
            decimal StreDPR = StrDPR / StrTAmounts * 100;
            discountPercent.EditValue = StreDPR;
        }
        else
        {
            discountPercent.EditValue = decimal.Zero;
            amountBox.EditValue = decimal.Zero;
        }
        RecalculateTotals();
    }

    private void HandleKeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void ShowCurrentTime(object sender, EventArgs e)
    {
        try
        {
            // The format string comes from the string table. Any exception, such as a
            // FormatException, is ignored and the text is left unchanged.
            nameEdit.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
        }
        catch (System.Exception)
        {

        }
    }

    /// <summary>
    /// When Settings2.CloseCheckMode is 0 and ValidateEntries returns 1, the close is cancelled. In
    /// Edit or New mode a Yes/No/Cancel prompt appears: Yes saves the voucher and keeps the form
    /// open, and Cancel keeps it open. No calls SaveRecord(false) in New mode or releases the batch
    /// in Edit mode. Revise mode skips the prompt.
    /// </summary>
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        if (Settings2.CloseCheckMode == 0)
        {
            if (ValidateEntries(true) == 1)
            {
                e.Cancel = true;
                return;
            }
        }
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes)
            {
                string StrNumber = string.Empty;
                SaveVoucher(true, out StrNumber);

                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == DialogResult.No)
            {
                if (editMode == BeepPlayer.EditMode.New)
                {
                    SaveRecord(false);
                }
                else
                {
                    rateCalculator.ReleaseBatch(batchId);
                }
            }
        }
        // Reached only when closing goes ahead, because every cancelling branch returns before
        // this point.
        lookupService.SaveAuditEntry(defaultName, defaultCaption, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void OnPartyLookup(object sender, EventArgs e)
    {
        ItemPickerForm4 picker = new ItemPickerForm4();
        // A result of 1 means something was picked. The lookup is reloaded before its value is
        // set, and the payment type is filled from the picked value. Any other result clears the
        // account.
        if (picker.ShowPicker() == 1)
        {
            lookupService.LoadLookupByCode(accountLookUp, StringTable.GetString2(-1716759487));
            accountLookUp.EditValue = picker.GetResult();
            paymentTypeEdit.EditValue = lookupService.GetDefaultName(picker.GetResult());
            // Rows are saved unless Settings2.LookupSaveMode equals the string-table value.
            if (!Settings2.LookupSaveMode.Equals(StringTable.GetString2(-1716766739)))
            {
                SaveRows();
            }
            RevertPendingState();
            return;
        }
        accountLookUp.EditValue = string.Empty;
    }

    private void OnPlaceholderClick2(object sender, EventArgs e)
    {
    }

    private void OnDueDaysChanged(object sender, EventArgs e)
    {
        try
        {
            // The due date is the document date plus the day count. The cast truncates, so 2.9
            // days adds 2, and any exception leaves the fields unchanged.
            dueDateEdit.EditValue = documentDate.DateTime.AddDays((int)countSpin.Value);
            RevertPendingState();
        }
        catch (System.Exception)
        {

        }
    }

    private void OnDueDateChanged(object sender, EventArgs e)
    {
        try
        {
            // Only the date parts are compared, so times are ignored. A due date three days before
            // the document date gives a count of -3.
            TimeSpan span = dueDateEdit.DateTime.Date - documentDate.DateTime.Date;
            countSpin.Value = span.Days;
            RevertPendingState();
        }
        catch (System.Exception)
        {

        }
    }

    private void RecalculateBalance(object sender, EventArgs e)
    {
        decimal total = System.Convert.ToDecimal(grandTotal.EditValue);
        decimal cash = System.Convert.ToDecimal(cashReceived.EditValue);
        decimal card = System.Convert.ToDecimal(cardReceived.EditValue);
        decimal credit = System.Convert.ToDecimal(creditEdit.EditValue);
        // Worked example: total 100, credit 10, cash 50, card 20 and the three other amounts at 5
        // each give 100 - 10 - 85 = 5. That 5 is shown only when calcMode matches the string-table
        // value; otherwise the balance is zero.
        if (total - credit - (cash + card + extraAmountOne + discountAmount + adjustmentAmount) > decimal.Zero)
        {
            if (calcMode == StringTable.GetString2(-1716767659))
            {
                balanceEdit2.EditValue = total - credit - (cash + card + extraAmountOne + discountAmount + adjustmentAmount);
            }
            else
            {
                balanceEdit2.EditValue = decimal.Zero;
            }
        }
        else
        {
            balanceEdit2.EditValue = decimal.Zero;
        }
        // The overpayment test ignores the extra, discount and adjustment amounts. With total 100,
        // credit 10 and card 20, a cash amount of 80 shows an overpayment of 10, while 50 hides
        // the fields.
        if (cash > total - credit - card)
        {
            overpaidLabel.Visible = true;
            overpaidEdit.Visible = true;
            overpaidEdit.EditValue = cash - (total - credit - card);
        }
        else
        {
            overpaidLabel.Visible = false;
            overpaidEdit.Visible = false;
            overpaidEdit.EditValue = decimal.Zero;
        }
        UpdateBalanceWarning();
        UpdateAmountInWords();
        RevertPendingState();
    }

    private void OnReceivedChanged(object sender, EventArgs e)
    {
        // Only the pending state is reverted; no balance is recalculated here.
        RevertPendingState();
    }
}

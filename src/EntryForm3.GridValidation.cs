/*
 * Validates and reprices line items in EntryForm3's item grid as the user edits them. OnInitNewRow
 * sets isAddingRow when the new-item row starts. ValidateEditor then accepts a typed code only
 * while that flag is set, looks the item up and checks it through priceCalculator. ValidateRow, on
 * commit, prices the row, may open an option picker or an item editor, stores non-negative values
 * and clears the flag. OnCellValueChanged reprices the row and reconciles rate lines through
 * accountService when the unit column changes, ConfirmFocusChange refuses edits to numeric columns
 * on rows of two kinds, and the header editor handlers force their values non-negative and call
 * RecalculateTotals.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Web;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public sealed partial class EntryForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs when a grid row is committed. It reads the row's cells and rejects a row with no item
    /// code. It then works out the unit price from priceCalculator, based on batch mode, price mode
    /// and the chosen option, and writes quantity, price and amount back as absolute values. The
    /// option picker and the item editor run only while isAddingRow is set.
    /// </summary>
    private void ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal rowQuantity = 0;
        decimal unitPrice = 0;
        string itemCode;
        string unitName;
        OptionPickerDialog picker;
        decimal amount = 0;
        string priceMode;
        string itemKind;
        string itemName;
        string optionValue;
        string rowKey;
        decimal factor = 0;
        // Strings start empty rather than null so the comparisons below still work if a cell read
        // throws; in that case every later read in the block is skipped and keeps this default.
        itemKind = string.Empty;
        itemName = string.Empty;
        priceMode = string.Empty;
        optionValue = string.Empty;
        unitName = string.Empty;
        itemCode = string.Empty;
        rowKey = string.Empty;
        try
        {
            // The reads run in this order inside one try. If one throws, none of the later reads
            // run. For example, a DBNull quantity makes Convert.ToDecimal raise, so itemCode stays
            // empty and the row is rejected just below.
            rowQuantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            unitPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            amount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            itemKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606077)));
            itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            unitName = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            rowKey = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            itemName = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            priceMode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606126)));
            // A null option cell reads as an empty string, so the factor below is still read.
            optionValue = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)));
            // factor is the cell that OnCellValueChanged fills with
            // priceCalculator.Calculate(itemCode, unitName, 1) after a unit change; it is used
            // only when the ItemEditorForm below opens.
            factor = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (Exception Ex)
        {
        }
        // An empty item code marks the row invalid and returns. The steps below do not run, and the
        // new-row flag stays set.
        if (itemCode.Equals(string.Empty))
        {
            DevExpress.XtraGrid.Columns.GridColumn codeColumn;
            // The error is attached to the code column, and e.Valid set to false rejects the
            // commit.
            codeColumn = gridView.Columns[StringTable.GetString2(-1716729436)];
            e.Valid = false;
            gridView.SetColumnError(codeColumn, DataValidationHelpers.StringText02);
            // A key sequence from the string table is queued to the focused control before
            // returning.
            SendKeys.Send(StringTable.GetString2(-1716734152));
            return;
        }
        // In batch mode the row's own price mode is replaced by a fixed value before the picker
        // test below. For a new row the price is recalculated with Settings2.FooterText as the
        // last argument. Only four FooterText values are handled; any other value leaves unitPrice
        // as read from the grid.
        if (isBatchMode)
        {
            priceMode = StringTable.GetString2(-1717561676);
            if (isAddingRow)
            {
                hasPendingEdit = true;
                if (Settings2.FooterText.Equals(StringTable.GetString2(-1716726319)))
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716726319));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767611)))
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767611));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767699)))
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767699));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767715)))
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767715));
                }
            }
        }
        // The option picker opens only for a new row whose price mode matches, preset to the row's
        // current option. A result of 0 accepts it. An empty selection prices without an option
        // argument, otherwise the selection is passed on, and in both cases the selection is
        // written back to the option column. Any other result keeps the grid price and option.
        if (priceMode.Equals(StringTable.GetString2(-1717558776)) && isAddingRow)
        {
            hasPendingEdit = true;
            picker = new OptionPickerDialog(itemCode);
            picker.SetSelectedValue(optionValue);
            if (picker.ShowAndGetResult() == 0)
            {
                if (picker.GetSelectedValue().Equals(string.Empty))
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
                }
                else
                {
                    unitPrice = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), picker.GetSelectedValue());
                }
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088), picker.GetSelectedValue());
            }
        }
        // For rows of this kind the quantity is floored before anything else uses it, so 2.7
        // becomes 2, while -2.7 becomes -3 and then 3 after Math.Abs below.
        if (itemKind.Equals(StringTable.GetString2(-1716767659)))
        {
            rowQuantity = Math.Floor(rowQuantity);
            if (isAddingRow)
            {
                // The editor receives factor times the floored quantity: with factor 12 and an
                // entered 2.7 it receives 24. It opens modally and only for a new row.
                decimal totalQuantity = factor * rowQuantity;
                ItemEditorForm editor = new ItemEditorForm(itemCode, rowKey, null, currentFile, totalQuantity, defaultOwner, itemName, componentTable, alternateTable);
                editor.SetCustomTitle(statusCombo.Text);
                editor.ShowDialog();
            }
        }
        // The price is rounded to Settings2.DecimalPlaces, then all three values are made
        // non-negative, so an entered -5 is stored as 5. Amount is not recomputed here, only
        // written back as it was read.
        unitPrice = Math.Round(unitPrice, Settings2.DecimalPlaces);
        rowQuantity = Math.Abs(rowQuantity);
        unitPrice = Math.Abs(unitPrice);
        amount = Math.Abs(amount);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), rowQuantity);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
        gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), amount);
        // SetColumnFocus is called with true here; OnInitNewRow calls it with false when a new row
        // starts on the code column.
        SetColumnFocus(true);
        // The new-row flag is cleared once the row has an item code, so the option picker and the
        // kit editor above run only once for the row that was just added.
        isAddingRow = false;
    }

    /// <summary>
    /// 单元格的值发生变化
    /// </summary>
    private void OnCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // Runs after a cell value has been stored, and does work only when the unit column
        // changed. It reprices the row, fills four rate cells from accountService, lets the user
        // choose among rate rows, and adds, merges or removes the linked line. It then refreshes
        // the line total and the unit factor.
        PriceRowSet priceRows;
        string itemCode = string.Empty;
        string unitName = string.Empty;
        string currentCode;
        decimal price, rowQuantity;
        string newCode, newUnit, currentUnit;
        decimal newPrice;
        bool newFlag, currentFlag;
        DataTable rateRows;
        string rowKey = string.Empty;
        string optionValue = string.Empty;
        string fieldName;
        bool mergePending;
        string message;
        string approvalCode = string.Empty;
        fieldName = string.Empty;
        price = 0;
        rowQuantity = 0;
        decimal newAlternatePrice, rowPrice;
        string candidateCode, candidateUnit;
        bool candidateFlag;
        string rateStatus;
        decimal lineAmount, lineRate;
        string lineKind;
        decimal lineTotal, unitFactor, rateValue1 = 0, rateValue2 = 0, rateValue3 = 0, rateValue4 = 0;
        newCode = string.Empty;
        newUnit = string.Empty;
        newPrice = 0;
        newAlternatePrice = 0;
        newFlag = false;
        rowPrice = 0;
        currentCode = string.Empty;
        currentUnit = string.Empty;
        currentFlag = false;
        mergePending = false;
        rateStatus = string.Empty;
        // rateRows starts as an empty table and is passed by ref to LoadRateRows, which may
        // replace it; the null and row-count test below covers either outcome.
        rateRows = new DataTable();
        try
        {
            rowKey = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633)));
            itemCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            rowQuantity = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            optionValue = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606088)));
            rowPrice = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717538304)));
            // These six reads also store into form fields, so after each change event those fields
            // hold the changed row's values, up to the first read that throws.
            openingBalance = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            closingBalance = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            minimumStock = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675)));
            maximumStock = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740)));
            reorderLevel = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805)));
            importPath = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            // currentCode, currentUnit and currentFlag describe the line the row was linked to
            // before this change. Below, they decide whether the user is asked before switching
            // and which old line is removed or updated.
            currentCode = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535248)));
            currentUnit = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535264)));
            Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448)));
            currentFlag = Convert.ToBoolean(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716558952)));
            // approvalCode is trimmed and upper-cased before it reaches CalculateRateForDate.
            // fieldName is set last, so if any read before it throws, fieldName stays empty and no
            // repricing happens.
            approvalCode = codeEdit5.EditValue.ToString().Trim().ToUpper();
            fieldName = e.Column.FieldName;
        }
        catch (Exception Ex)
        {
        }
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        // All the repricing below runs only when the changed column is the unit column. A change
        // to any other column does nothing here.
        if (fieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            // The unit comes from e.Value, the value just stored, rather than from the row read
            // above.
            unitName = e.Value.ToString();
            // Pricing follows the same order as in ValidateRow. Batch mode uses one of four
            // FooterText values, and if none matches, price stays 0 and 0 is written to the price
            // column. Otherwise the row's option is passed when it is present.
            if (isBatchMode)
            {
                if (Settings2.FooterText.Equals(StringTable.GetString2(-1716726319)))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716726319));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767611)))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767611));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767699)))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767699));
                }
                else if (Settings2.FooterText.Equals(StringTable.GetString2(-1716767715)))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), StringTable.GetString2(-1716767715));
                }
            }
            else if (optionValue.Equals(string.Empty))
            {
                price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue));
            }
            else
            {
                price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), unitName, rowQuantity, categoryCombo.Text, Convert.ToDecimal(rateEdit.EditValue), optionValue);
            }
            // The rounded price is written to the price column and passed to CalculateRateForDate,
            // whose four results are written to the amount column and the three columns after it.
            price = Math.Round(price, Settings2.DecimalPlaces);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), price);
            accountService.CalculateRateForDate(itemCode, baseCode, unitName, GetEffectiveDate(), price, ref rateValue1, ref rateValue2, ref rateValue3, ref rateValue4, approvalCode);
            // LoadRateRows fills a default choice (newCode, newPrice, newUnit, newFlag,
            // newAlternatePrice), a status and the candidate rows; the defaults stand unless the
            // dialog below changes them.
            accountService.LoadRateRows(itemCode, unitName, GetEffectiveDate(), rowQuantity, ref newPrice, ref newCode, ref newUnit, ref newFlag, ref newAlternatePrice, ref rateStatus, ref rateRows);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), rateValue1);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697675), rateValue2);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697740), rateValue3);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697805), rateValue4);
            // The rate row dialog opens only when the status matches one value and at least one
            // candidate exists. A result of 1 means a row was chosen; any other result keeps the
            // defaults from LoadRateRows.
            if (rateStatus == StringTable.GetString2(-1716766739) && rateRows != null && rateRows.Rows.Count > 0)
            {
                priceRows = new PriceRowSet(rateRows);
                if (priceRows.RunDialog() == 1)
                {
                    // Switching from an existing, different linked code needs confirmation, and
                    // the message wording depends on whether the old line was flagged. OK takes
                    // the chosen row and sets mergePending, so the old line is handled after the
                    // new one is added.
                    if (currentCode != priceRows.GetPrimaryText() && currentCode != string.Empty)
                    {
                        message = string.Empty;
                        if (currentFlag)
                        {
                            message = StringTable.GetString2(-1717536125) + currentCode + StringTable.GetString2(-1717536188);
                        }
                        else
                        {
                            message = StringTable.GetString2(-1717536222) + currentCode + StringTable.GetString2(-1717536188);
                        }
                        if (MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                        {
                            newCode = priceRows.GetPrimaryText();
                            newPrice = priceRows.GetFirstAmount();
                            newUnit = priceRows.GetSecondaryText();
                            newFlag = priceRows.IsFlagged();
                            newAlternatePrice = priceRows.GetSecondAmount();
                            mergePending = true;
                        }
                        else
                        {
                            // On cancel, the candidates are searched for the exact old code, unit
                            // and flag, keeping the old link with that row's price. If none
                            // matches, the defaults from LoadRateRows remain.
                            foreach (DataRow rateRow in rateRows.Rows)
                            {
                                candidateCode = BeepPlayer.ToText(rateRow[StringTable.GetString2(-1716558863)]);
                                candidateUnit = BeepPlayer.ToText(rateRow[StringTable.GetString2(-1716558881)]);
                                candidateFlag = BeepPlayer.ToBool(rateRow[StringTable.GetString2(-1716558952)]);
                                if (currentCode == candidateCode && currentUnit == candidateUnit && currentFlag == candidateFlag)
                                {
                                    newCode = candidateCode;
                                    newUnit = candidateUnit;
                                    newPrice = BeepPlayer.ToDecimal(rateRow[StringTable.GetString2(-1716558900)]);
                                    newFlag = candidateFlag;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no previous code, or with the same code chosen again, the selection
                        // is taken without asking.
                        newCode = priceRows.GetPrimaryText();
                        newPrice = priceRows.GetFirstAmount();
                        newUnit = priceRows.GetSecondaryText();
                        newFlag = priceRows.IsFlagged();
                        newAlternatePrice = priceRows.GetSecondAmount();
                    }
                }
            }
            // A non-empty code links the row. An unflagged choice goes through AddOrMergeLine, and
            // a flagged one through AddOrMergeLineWithPrice, which also receives the alternate
            // price. The four link cells are then updated so the next change sees them as the
            // current link.
            if (!newCode.Equals(string.Empty))
            {
                if (!newFlag)
                {
                    AddOrMergeLine(rowKey, newPrice, newCode, newUnit, rowPrice);
                }
                else
                {
                    AddOrMergeLineWithPrice(rowKey, newPrice, newCode, newUnit, rowPrice, newAlternatePrice);
                }
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717538304), newPrice);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535248), newCode);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535264), newUnit);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716558952), newFlag);
            }
            else
            {
                // With no code, the link cells are cleared. The old line is then removed if it was
                // unflagged, or has its amount updated if it was flagged.
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717538304), 0);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535248), string.Empty);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717535264), string.Empty);
                gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716558952), false);
                if (!currentFlag)
                {
                    RemoveLine(currentCode, currentUnit);
                }
                else
                {
                    UpdateRowAmount(currentCode, currentUnit);
                }
            }
            // After a confirmed switch, the new line has already been added, and the old line is
            // now removed or updated by the same flag rule as above.
            if (mergePending)
            {
                if (!currentFlag)
                {
                    RemoveLine(currentCode, currentUnit);
                }
                else
                {
                    UpdateRowAmount(currentCode, currentUnit);
                }
                mergePending = false;
            }
            // The line total is recomputed from two cells and a kind string through
            // CalculateTotal. The unit factor is priceCalculator.Calculate for one unit of the new
            // unit, stored in the column that ValidateRow reads as factor.
            lineAmount = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
            lineRate = Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
            lineKind = Convert.ToString(gridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
            lineTotal = priceCalculator.CalculateTotal(lineAmount, lineRate, lineKind);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), lineTotal);
            unitFactor = priceCalculator.Calculate(itemCode, unitName, decimal.One);
            gridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), unitFactor);
            return;
        }
    }

    /// <summary>
    /// Adds up one decimal column over the auditTable rows whose code cell equals code exactly,
    /// using an ordinal, case-sensitive comparison. Returns 0 for an empty table or when no row
    /// matches.
    /// </summary>
    private decimal SumComponents(string code)
    {
        decimal total = 0;
        foreach (DataRow row in auditTable.Rows)
        {
            if (BeepPlayer.ToText(row[StringTable.GetString2(-1717117305)]).Equals(code))
            {
                total = total + BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716738430)]);
            }
        }
        return total;
    }

    /// <summary>
    /// gridView元素验证
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ValidateEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        // Runs while a cell editor's value is validated, before the value is stored. The row
        // handle comes from the first selected row. If none is selected, the indexing throws, the
        // handle stays -1 and only fieldName, read first, is set.
        int rowHandle = -1;
        string fieldName = string.Empty;
        rowHandle = -1;
        int lookupResult;
        System.String name;
        System.String inputText;
        System.String unit;
        System.String category;
        decimal linePrice = 0;
        string description;
        decimal stockLimit;
        decimal lineAmount = 0;
        decimal lineValueA = 0;
        decimal lineValueB = 0;
        decimal lineValueC = 0;
        name = string.Empty;
        string code = string.Empty;
        string reference = string.Empty;
        category = string.Empty;
        string status = string.Empty;
        string region = string.Empty;
        string city = string.Empty;
        string country = string.Empty;
        description = string.Empty;
        inputText = string.Empty;
        string notes = string.Empty;
        string comment = string.Empty;
        System.String subCode;
        decimal itemPrice = 0;
        stockLimit = 0;
        //判断输入值是否合法
        try
        {
            fieldName = gridView.FocusedColumn.FieldName;
            rowHandle = gridView.GetSelectedRows()[0];
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716737392)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729436)).ToString();
            gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716777419)).ToString();
            // stockLimit is passed to both priceCalculator checks below.
            stockLimit = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1717565887)));
            // The five price cells are read only for purchase orders and purchase returns; they
            // are copied into form fields at the end of the method.
            if (formMode == BeepPlayer.EditMode.PurchaseOrder || formMode == BeepPlayer.EditMode.PurchaseReturnOrder)
            {
                linePrice = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729579)));
                lineAmount = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716684197)));
                lineValueA = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697675)));
                lineValueB = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697740)));
                lineValueC = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716697805)));
            }
        }
        catch (Exception Ex)
        {
        }
        // Code column: empty input passes unchanged. A code can be entered only while a new row is
        // being added; on an existing row the edit is refused and redoStack is reset.
        if (fieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            //输入的值是字符串
            try
            {
                inputText = e.Value.ToString().Trim();
            }
            catch (Exception Ex)
            {
            }
            if (inputText.ToString().Equals(string.Empty))
            {
                return;
            }
            if (!isAddingRow)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                redoStack.ResetValues();
                return;
            }
            lookupResult = -1;
            // changeTracker parses the input first. When it is eligible, the lookup uses its
            // sub-code and passes true as the last argument; otherwise it uses the raw input and
            // passes false.
            changeTracker.Parse(inputText);
            if (changeTracker.IsEligible())
            {
                subCode = changeTracker.GetSubCode();
                lookupResult = customerService.LoadItemDetailedByPriceKind(subCode, string.Empty, picturePreview, statusLabel, ref name, ref code, ref reference, ref category, ref linePrice, ref status, ref region, ref city, ref country, ref description, ref notes, ref comment, ref itemPrice, true);
            }
            else
            {
                lookupResult = customerService.LoadItemDetailedByPriceKind(inputText, string.Empty, picturePreview, statusLabel, ref name, ref code, ref reference, ref category, ref linePrice, ref status, ref region, ref city, ref country, ref description, ref notes, ref comment, ref itemPrice, false);
            }
            // Results 0 and 1 both count as found. The found values fill currentItem, and name,
            // category and description go to redoStack, where the quantity check below reads them.
            if (lookupResult == 0 || lookupResult == 1)
            {
                currentItem.SetName(name);
                currentItem.SetCode(code);
                currentItem.SetReference(reference);
                currentItem.SetCategory(category);
                currentItem.SetStatus(status);
                currentItem.SetTax(linePrice);
                currentItem.SetDescription(description);
                currentItem.SetRegion(region);
                currentItem.SetCity(city);
                currentItem.SetCountry(country);
                // Only one modeCombo value keeps the looked-up price; every other value sets the
                // item price to zero.
                if (modeCombo.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    currentItem.SetPrice(itemPrice);
                }
                else if (modeCombo.Text.Equals(StringTable.GetString2(-1716536163)))
                {
                    currentItem.SetPrice(decimal.Zero);
                }
                else
                {
                    currentItem.SetPrice(decimal.Zero);
                }
                redoStack.SetName(name);
                redoStack.SetCategory(category);
                redoStack.SetDescription(description);
                currentItem.SetNotes(notes);
                currentItem.SetComment(comment);
                // A one-unit check through priceCalculator can still refuse the found item, with
                // the category passed as the unit. On refusal the value is rejected and
                // needsRecalc is not set.
                if (!priceCalculator.Calculate(redoStack.GetName(), decimal.One, redoStack.GetCategory(), statusCombo.Text, redoStack.GetDescription(), formMode, stockLimit))
                {
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;
                    return;
                }
                // Either result replaces the typed code in the cell with the item name.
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
                // For any other result the key sequence is queued twice, the cell value is cleared
                // and an error is shown. needsRecalc is set after both the found and the not-found
                // path.
                SendKeys.Send(StringTable.GetString2(-1716734152));
                SendKeys.Send(StringTable.GetString2(-1716734152));
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
            }
            needsRecalc = true;
            return;
        }
        // Quantity column: the new value is checked against the row's unit, or against redoStack's
        // category when the unit cell is empty or cannot be read. A null value skips the check but
        // still sets needsRecalc.
        if (fieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            //输入的值是数值
            if (e.Value != null)
            {
                unit = string.Empty;
                try
                {
                    unit = gridView.GetRowCellValue(rowHandle, StringTable.GetString2(-1716729448)).ToString();
                }
                catch (Exception Ex)
                {
                }
                if (unit.Equals(string.Empty))
                {
                    unit = redoStack.GetCategory();
                }
                if (!priceCalculator.Calculate(redoStack.GetName(), Convert.ToDecimal(e.Value), unit, statusCombo.Text, redoStack.GetDescription(), formMode, stockLimit))
                {
                    SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;
                }
            }
            needsRecalc = true;
            return;
        }
        // A unit change is only flagged here; repricing for it happens in OnCellValueChanged once
        // the value is stored.
        if (fieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            needsRecalc = true;
            hasPendingEdit = true;
            return;
        }
        // For the price column and the four rate columns, purchase modes copy into form fields the
        // values read at the top of the method, not e.Value. category is still empty on this path,
        // so exportPath is set to an empty string.
        if (fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697675)) || fieldName.Equals(StringTable.GetString2(-1716697740)) || fieldName.Equals(StringTable.GetString2(-1716697805)))
        {
            hasPendingEdit = true;
            if (formMode == BeepPlayer.EditMode.PurchaseOrder || formMode == BeepPlayer.EditMode.PurchaseReturnOrder)
            {
                quantityTotal = linePrice;
                quantity = lineAmount;
                discountAmount = lineValueA;
                packageCount = lineValueB;
                netAmount = lineValueC;
                exportPath = category;
            }
        }
    }

    /// <summary>
    /// Cancels the event for the quantity, unit, price and amount columns and the three rate
    /// columns after them when the focused row is of either of two kinds. The first kind is the
    /// value for which ValidateRow floors quantities, although GetRowKind reads it from a different
    /// column. If the kind cannot be read, it stays empty and the event goes ahead.
    /// </summary>
    private void ConfirmFocusChange(object sender, System.ComponentModel.CancelEventArgs e)
    {
        GridView view = (GridView)sender;
        string fieldName = view.FocusedColumn.FieldName;
        if (fieldName.Equals(StringTable.GetString2(-1716760397)) || fieldName.Equals(StringTable.GetString2(-1716729448)) || fieldName.Equals(StringTable.GetString2(-1716729579)) || fieldName.Equals(StringTable.GetString2(-1716684197)) || fieldName.Equals(StringTable.GetString2(-1716697675)) || fieldName.Equals(StringTable.GetString2(-1716697740)) || fieldName.Equals(StringTable.GetString2(-1716697805)))
        {
            string rowKind = string.Empty;
            try
            {
                rowKind = GetRowKind(view, view.FocusedRowHandle);
            }
            catch (Exception Ex)
            {
            }
            if (rowKind.Equals(StringTable.GetString2(-1716767659)) || rowKind.Equals(StringTable.GetString2(-1716767603)))
            {
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// Reads the kind column by name and returns it as text; a null or DBNull cell becomes an empty
    /// string through Convert.ToString.
    /// </summary>
    private string GetRowKind(GridView view, int rowHandle)
    {
        DevExpress.XtraGrid.Columns.GridColumn kindColumn = view.Columns[StringTable.GetString2(-1717538288)];
        return Convert.ToString(view.GetRowCellValue(rowHandle, kindColumn));
    }

    /// <summary>
    /// A negative handle marks the new-item row. The first time it initialises, isAddingRow is set,
    /// with SetColumnFocus(false) called first if the focus is on the code column. A repeat while
    /// the flag is set changes nothing, and a non-negative handle clears the flag.
    /// </summary>
    private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        string fieldName = string.Empty;
        fieldName = gridView.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!isAddingRow)
            {
                if (fieldName.Equals(StringTable.GetString2(-1716729436)))
                {
                    SetColumnFocus(false);
                }
                isAddingRow = true;
                return;
            }
        }
        else
        {
            isAddingRow = false;
        }
    }

    private void OnUnitsChanged(object sender, System.EventArgs e)
    {
        // Forces the value non-negative, so -3 becomes 3, before RecalculateTotals.
        extraEdit.EditValue = Math.Abs(Convert.ToDecimal(extraEdit.EditValue));
        RecalculateTotals();
    }

    private void OnPercentChanged(object sender, System.EventArgs e)
    {
        percentEdit.EditValue = Math.Abs(Convert.ToDecimal(percentEdit.EditValue));
        // The amount is the percent of the base value, rounded to Settings2.DecimalPlaces: 15
        // percent of 200 gives 30. The base is not made non-negative, so a negative base gives a
        // negative amount.
        decimal value = Convert.ToDecimal(percentEdit.EditValue) / 100 * Convert.ToDecimal(baseEdit.EditValue);
        amountEdit3.EditValue = Math.Round(value, Settings2.DecimalPlaces);
        RecalculateTotals();
    }

    private void OnAmountChanged(object sender, System.EventArgs e)
    {
        // As in the other header handlers, -40 is stored as 40 before the totals are recalculated.
        amountEdit.EditValue = Math.Abs(Convert.ToDecimal(amountEdit.EditValue));
        RecalculateTotals();
    }
}

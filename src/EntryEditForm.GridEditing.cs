/*
 * Handles cell edits and row validation in the entry grid, and the amount editors around it.
 * ValidateDocumentNo looks up the typed item and stores its details in lineData.
 * OnGridCellValueChanged then copies those details into the row, prices it through calculator, and
 * either fills a new line or refreshes an existing one. Edits to the price-related cells recompute
 * the line total and converted total, mark the row as changed, and end in RecalculateTotals.
 * OnInitNewRow and ValidateRow share stateFlag and codeColumn2's AllowEdit so the focus rules and
 * the column lock apply once per new row. The remaining handlers sync the percent and amount
 * editors, stamp dates, apply a rate and handle closing.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Localization;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList.Columns;

public sealed partial class EntryEditForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Runs after a grid cell's value is committed and branches on the edited column's field name.
    /// Each branch reads sibling cells of the same row, recomputes what depends on the edited cell
    /// and writes the results back with SetRowCellValue. Columns that match no branch change
    /// nothing in the row, but every path still reaches RecalculateTotals and sets hasChanges.
    /// </summary>
    private void OnGridCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        decimal unitPrice, rate;
        string currency;
        decimal convertedTotal, quantity, lineTotal;
        string rowState;
        decimal discount;
        string category;
        // newValue is the edited cell's new value; only the branches for quantity, unit price,
        // discount and rate use it.
        object newValue = e.Value;
        // Defaults for every branch: zero amounts, empty strings, and existingLineNo of -1, which
        // the item branch treats as a line with no number yet.
        quantity = 0;
        unitPrice = 0;
        discount = 0;
        lineTotal = 0;
        rate = 0;
        string itemName;
        int lineNo;
        string reference, status, comment, notes;
        int existingLineNo;
        decimal factor;
        factor = 0;
        reference = string.Empty;
        category = string.Empty;
        itemName = string.Empty;
        status = string.Empty;
        comment = string.Empty;
        notes = string.Empty;
        rowState = string.Empty;
        lineNo = 0;
        existingLineNo = -1;
        convertedTotal = 0;
        currency = string.Empty;
        try
        {
            // If the state cell holds null, ToString throws and rowState stays empty. If it holds
            // DBNull, ToString gives an empty string. The item branch treats both the same way as
            // a row with no state.
            rowState = (entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392))).ToString();
        }
        catch (System.Exception)
        {
        }
        // Item branch. It relies on ValidateDocumentNo having filled lineData for this same edit,
        // because it reads the item's name, reference, category, status, comment and notes from
        // there.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            itemName = lineData.GetName();
            reference = lineData.GetReference();
            category = lineData.GetCategory();
            status = lineData.GetStatus();
            unitPrice = lineData.GetTax();
            comment = lineData.GetComment();
            notes = lineData.GetNotes();
            // Rate and currency depend on the action combo's text. For one action they also depend
            // on calcMode, which LoadDocumentState loads. The choices are the item's own price and
            // link, the document's baseRate and defaultCurrency, a rate looked up for nameEdit's
            // text, or the Settings2 fallbacks. Every other action leaves the rate at zero.
            if (actionComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                if (calcMode.Equals(StringTable.GetString2(-1716777903)))
                {
                    rate = lineData.GetPrice();
                    currency = lineData.GetLink();
                }
                else if (calcMode.Equals(StringTable.GetString2(-1716766739)))
                {
                    rate = baseRate;
                    currency = defaultCurrency;
                }
                else if (calcMode.Equals(StringTable.GetString2(-1716766763)))
                {
                    rate = calculator.GetRateForName(nameEdit.Text, out currency);
                }
                else
                {
                    rate = Settings2.MinimumAmount;
                    currency = Settings2.BaseCurrency;
                }
                convertedTotal = 0;
            }
            else if (actionComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                rate = 0;
                convertedTotal = 0;
            }
            else
            {
                rate = 0;
                convertedTotal = 0;
            }
            // lineData is reset only after its values have been copied into locals, so this row
            // still gets the item's details.
            lineData.ResetValues();
            // lineNo starts from what BeepPlayer.GetRowCount returns for itemTable and is
            // incremented only for a new line. A value of 3 gives line number 4.
            lineNo = BeepPlayer.GetRowCount(itemTable);
            quantity = decimal.One;
            // Both reads share one try. If the quantity read throws, quantity keeps its default of
            // one and the line-number read is skipped, so existingLineNo stays -1.
            try
            {
                quantity = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                existingLineNo = System.Convert.ToInt32((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493))));
            }
            catch (System.Exception)
            {
            }
            // The unit price is rounded before it is multiplied by quantity. With 2 decimal
            // places, 2.345 rounds to even, giving 2.34, and a quantity of 3 sends 7.02 to
            // ConvertAmount.
            unitPrice = calculator.GetUnitPrice(itemName, category, categoryBox.Text, System.Convert.ToDecimal((rateEdit.EditValue)));
            unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
            convertedTotal = calculator.ConvertAmount(unitPrice * quantity, rate, currency);
            convertedTotal = System.Math.Round(convertedTotal, Settings2.DecimalPlaces);
            // The conversion factor is computed here, but only a new line stores it.
            factor = calculator.GetConversionFactor(itemName, category, decimal.One);
            // A line number of zero or less marks a row that was never filled, so it gets a key, a
            // number, a factor and possibly a date. An existing line keeps those cells and only
            // has its item-dependent cells refreshed.
            if (existingLineNo <= 0)
            {
                // itemCount is a form-wide counter. The key joins nameEdit's text, the current
                // tick count and this counter, so two lines added within the same tick still get
                // different keys.
                itemCount++;
                lineNo++;
                string lineKey = StringTable.GetString2(-1716780676) + nameEdit.Text + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + itemCount.ToString();
                // The state cell is stamped only when it was empty. This stamped value is the one
                // that later branches check before marking a row as changed.
                if (rowState.Equals(string.Empty))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), lineKey);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), lineNo);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), category);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
                // The cell read elsewhere as the discount percentage is reset to zero for the
                // newly chosen item.
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);
                // The date cell is filled only for new lines, and only when Settings2.AutoFillDate
                // is set.
                if (Settings2.AutoFillDate)
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), System.DateTime.Now);
                }
                // Once a new line is filled, codeColumn2 is made read-only. ValidateRow makes it
                // editable again when the new-item row is validated.
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), currency);
                (codeColumn2.OptionsColumn).AllowEdit = false;
            }
            else
            {
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), reference);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), category);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), quantity);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), 0);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), rate);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), status);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), comment);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), notes);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), currency);
            }
            // cellComboRepository is refilled for the chosen item name on both the new-line and
            // existing-line paths.
            lookupService.FillRepositoryComboFromQuery(cellComboRepository, itemName);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // Quantity branch. The discount is a percentage taken off the unit price. With 2
            // places, price 10, quantity -3 and discount 15 give 3 × (10 − 1.5) = 25.50.
            try
            {
                unitPrice = System.Math.Round(System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)))), Settings2.DecimalPlaces);
                // Only the local quantity is made positive here. The cell keeps the entered sign
                // until ValidateRow writes the absolute values back.
                quantity = System.Math.Abs(System.Convert.ToDecimal(newValue));
                discount = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                lineTotal = System.Math.Round(quantity * (unitPrice - discount / 100 * unitPrice), Settings2.DecimalPlaces);
                currency = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711))));
                // The line total is written before the rate is read. If the rate read or the
                // conversion throws, the line total stays updated while the converted total keeps
                // its old value.
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);
                rate = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616))));
                convertedTotal = calculator.ConvertAmount(lineTotal, rate, currency);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                // The row is marked as changed unless it still carries the value stamped when it
                // was first filled, so a new row stays new.
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            // No amount depends on this column, so editing it only marks the row as changed.
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717043663)))
        {
            // This is the column that IsRowAmountPositive reads. Editing it recomputes nothing and
            // only marks the row as changed.
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            try
            {
                // The new price is made positive and then rounded. With 2 places, -4.567 becomes
                // 4.57 before the line total is computed.
                unitPrice = System.Math.Abs(System.Convert.ToDecimal(newValue));
                quantity = System.Math.Abs(System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)))));
                discount = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197))));
                unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
                lineTotal = System.Math.Round(quantity * (unitPrice - discount / 100 * unitPrice), Settings2.DecimalPlaces);
                currency = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711))));
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);
                rate = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616))));
                convertedTotal = calculator.ConvertAmount(lineTotal, rate, currency);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            try
            {
                unitPrice = System.Math.Round(System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)))), Settings2.DecimalPlaces);
                quantity = System.Math.Abs(System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)))));
                // Discount branch. A negative percentage is taken as positive, so -15 and 15 give
                // the same line total.
                discount = System.Math.Abs(System.Convert.ToDecimal(newValue));
                lineTotal = System.Math.Round(quantity * (unitPrice - discount / 100 * unitPrice), Settings2.DecimalPlaces);
                currency = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711))));
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), lineTotal);
                rate = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616))));
                convertedTotal = calculator.ConvertAmount(lineTotal, rate, currency);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                // A per-line discount sets adjustmentEdit to zero and raises discountReset.
                // ValidateRow clears discountReset once the row is validated.
                discountReset = true;
                (adjustmentEdit.EditValue) = 0m;
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            try
            {
                // Only the conversion depends on the rate, so the stored line total is reused
                // instead of being recomputed from price and quantity.
                lineTotal = System.Math.Round(System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)))), Settings2.DecimalPlaces);
                rate = System.Math.Abs(System.Convert.ToDecimal(newValue));
                currency = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711))));
                convertedTotal = calculator.ConvertAmount(lineTotal, rate, currency);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            // These two columns only mark the row as changed.
            try
            {
                if (!rowState.Equals(StringTable.GetString2(-1716734726)))
                {
                    entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
                }
            }
            catch (System.Exception)
            {
            }
        }
        // Runs after every cell change, including changes to columns that no branch handles.
        RecalculateTotals();
        hasChanges = true;
    }

    /// <summary>
    /// Reprices the row after a category change when the row already has an item. The unit price is
    /// looked up again and rounded, the converted total is recomputed from the stored line total,
    /// and the conversion factor is refreshed.
    /// </summary>
    private void RecalculateRowOnValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string category = string.Empty;
        string fieldName = string.Empty;
        decimal unitPrice;
        unitPrice = 0;
        try
        {
            itemCode = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436))));
            // The branch below is chosen by the focused column rather than e.Column. If the item
            // cell is empty or can't be read, the handler returns before doing anything.
            fieldName = (entryGridView.FocusedColumn).FieldName;
        }
        catch (System.Exception)
        {
        }
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        if (fieldName.Equals(StringTable.GetString2(-1716729448)))
        {
            category = ((e.Value)).ToString();
            unitPrice = calculator.GetUnitPrice(itemCode, category, categoryBox.Text, System.Convert.ToDecimal((rateEdit.EditValue)));
            unitPrice = System.Math.Round(unitPrice, Settings2.DecimalPlaces);
            entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), unitPrice);
            decimal lineTotal = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))));
            decimal rate = System.Convert.ToDecimal((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616))));
            string currency = System.Convert.ToString((entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711))));
            decimal convertedTotal = calculator.ConvertAmount(lineTotal, rate, currency);
            entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), convertedTotal);
            decimal factor = calculator.GetConversionFactor(itemCode, category, decimal.One);
            entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);
        }
    }
    /// <summary>
    /// Validates text typed into the item cell by looking it up through dataLoader. On a match, it
    /// stores the item's details in lineData for OnGridCellValueChanged and replaces the cell value
    /// with the item's name. Otherwise it rejects the edit with an error text.
    /// </summary>
    private void ValidateDocumentNo(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string searchText, itemName;
        int result;
        string fieldName = string.Empty;
        int selectedRow = -1;
        BeepPlayer.SearchMode searchMode;
        decimal tax;
        tax = 0;
        itemName = string.Empty;
        string code = string.Empty;
        string reference = string.Empty;
        string category = string.Empty;
        string status = string.Empty;
        searchText = string.Empty;
        string description = string.Empty;
        string comment = string.Empty;
        string notes = string.Empty;
        string link = string.Empty;
        decimal price;
        price = 0;
        try
        {
            // If these reads throw, fieldName stays empty, so the lookup is skipped and the edit
            // passes unchanged.
            fieldName = (entryGridView.FocusedColumn).FieldName;
            selectedRow = ((entryGridView.GetSelectedRows())[0]);
            (entryGridView.GetRowCellValue(selectedRow, StringTable.GetString2(-1716737392))).ToString();
        }
        catch (System.Exception)
        {
        }
        if (fieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            try
            {
                searchText = ((e.Value)).ToString();
            }
            catch (System.Exception)
            {
            }
            // Empty input is accepted without a lookup.
            if (searchText.ToString().Equals(string.Empty))
            {
                return;
            }
            searchText = searchText.Trim();
            // When currentCode matches either alias in group 26, the search uses SearchMode.All.
            // Any other code searches filtered.
            if (currentCode.Equals(LocaleAliasTable.AliasGroup26Primary) || currentCode.Equals(LocaleAliasTable.AliasGroup26Secondary))
            {
                searchMode = BeepPlayer.SearchMode.All;
            }
            else
            {
                searchMode = BeepPlayer.SearchMode.Filtered;
            }
            // The scope code from categoryCombo is set before the lookup, and the lookup itself
            // also receives categoryLookUp's value.
            dataLoader.SetScopeCode(((categoryCombo.EditValue)).ToString());
            result = dataLoader.LoadItemByTextAlt(string.Empty, searchText, imageEdit, statusLabel, ref itemName, ref code, ref reference, ref category, ref tax, ref status, ((categoryLookUp.EditValue)).ToString(), ref description, searchMode, canEdit, ref comment, ref notes, ref price, ref link);
            // Results 0 and 1 both count as a match. Any other result falls through to the
            // rejection at the end.
            if (result == 0 || result == 1)
            {
                lineData.SetName(itemName);
                lineData.SetCode(code);
                lineData.SetReference(reference);
                lineData.SetCategory(category);
                lineData.SetStatus(status);
                lineData.SetTax(tax);
                lineData.SetDescription(description);
                lineData.SetComment(comment);
                lineData.SetNotes(notes);
                // A tax of zero or less asks the user to confirm. Answering No sends a key string,
                // marks the edit invalid and skips the price step.
                if (tax <= decimal.Zero && System.Windows.Forms.MessageBox.Show(StringTable.GetString2(-1717075132) + itemName + StringTable.GetString2(-1717075151), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
                    e.Valid = false;
                    return;
                }
                // Price and link are stored only for the action text that OnGridCellValueChanged
                // later prices from the item. Other actions get a price of zero, and their link is
                // left untouched.
                if (actionComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    lineData.SetPrice(price);
                    lineData.SetLink(link);
                }
                else if (actionComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
                {
                    lineData.SetPrice(decimal.Zero);
                }
                else
                {
                    lineData.SetPrice(decimal.Zero);
                }
                if (result == 0)
                {
                    // For both match results the cell ends up holding the item's name, not the
                    // typed search text.
                    e.Value = itemName;
                    return;
                }
                e.Value = itemName;
                return;
            }
            // When there is no match, the key string is sent twice, the error text is set, the
            // value is cleared and the edit is rejected.
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
            e.ErrorText = DataValidationHelpers.StringText02;
            e.Value = null;
            e.Valid = false;
        }
    }

    private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        string fieldName = string.Empty;
        // FocusedColumn is read without a guard, so a column must be focused when a new row
        // starts.
        fieldName = (entryGridView.FocusedColumn).FieldName;
        // A negative handle is the new-item row. The stateFlag flag makes the focus rules run only once
        // per new row, and ValidateRow resets it.
        if (e.RowHandle < 0)
        {
            if (!stateFlag)
            {
                if (fieldName.Equals(StringTable.GetString2(-1716729436)))
                {
                    // ApplyFocusRules is called with false only when the new row starts in the
                    // item column. ValidateRow calls it with true.
                    ApplyFocusRules(false);
                }
                stateFlag = true;
                return;
            }
        }
        else
        {
            // Initialising a row with a non-negative handle also clears the flag.
            stateFlag = false;
        }
    }

    /// <summary>
    /// Normalises a row before it is committed. An empty item code rejects the row, and for one
    /// status value the quantity is rounded down. Quantity, unit price and discount are then
    /// written back as absolute values. For example, quantity -2.7 with that status floors to -3
    /// and becomes 3. With any other status it becomes 2.7.
    /// </summary>
    private void ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal quantity;
        quantity = 0;
        decimal unitPrice;
        unitPrice = 0;
        decimal discount;
        discount = 0;
        string status = string.Empty;
        string itemCode = string.Empty;
        // The reads happen in order. If one throws, the later locals keep their defaults of zero
        // and empty, and those zeros are written back below.
        try
        {
            quantity = System.Convert.ToDecimal((entryGridView.GetRowCellValue((e).RowHandle, StringTable.GetString2(-1716760397))));
            unitPrice = System.Convert.ToDecimal((entryGridView.GetRowCellValue((e).RowHandle, StringTable.GetString2(-1716729579))));
            discount = System.Convert.ToDecimal((entryGridView.GetRowCellValue((e).RowHandle, StringTable.GetString2(-1716684197))));
            status = (((entryGridView.GetRowCellValue((e).RowHandle, StringTable.GetString2(-1716606064))))).ToString();
            itemCode = System.Convert.ToString((entryGridView.GetRowCellValue((e).RowHandle, StringTable.GetString2(-1716729436))));
        }
        catch (System.Exception)
        {
        }
        if (itemCode.Equals(string.Empty))
        {
            // Rejecting the row doesn't return early. Values are still normalised, and the shared
            // state is still reset.
            e.Valid = false;
            System.Windows.Forms.SendKeys.Send(StringTable.GetString2(-1716734152));
        }
        if (status.Equals(StringTable.GetString2(-1716767659)))
        {
            quantity = System.Math.Floor(quantity);
        }
        quantity = System.Math.Abs(quantity);
        unitPrice = System.Math.Abs(unitPrice);
        discount = System.Math.Abs(discount);
        entryGridView.SetRowCellValue((e).RowHandle, StringTable.GetString2(-1716760397), quantity);
        entryGridView.SetRowCellValue((e).RowHandle, StringTable.GetString2(-1716729579), unitPrice);
        entryGridView.SetRowCellValue((e).RowHandle, StringTable.GetString2(-1716684197), discount);
        // Resets shared state for the next row. ApplyFocusRules runs with true and discountReset
        // is cleared. For the new-item row, codeColumn2 becomes editable again. stateFlag is
        // cleared so OnInitNewRow applies its rules to the next new row.
        ApplyFocusRules(true);
        discountReset = false;
        if ((e.RowHandle) < 0)
        {
            (codeColumn2.OptionsColumn).AllowEdit = true;
        }
        stateFlag = false;
    }

    /// <summary>
    /// A DBNull cell counts as zero and gives false. Only an amount strictly above zero returns
    /// true.
    /// </summary>
    private bool IsRowAmountPositive(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
    {
        decimal amount;
        amount = 0;
        DevExpress.XtraGrid.Columns.GridColumn column = (view.Columns[StringTable.GetString2(-1717043663)]);
        if (((view.GetRowCellValue(rowHandle, column))) != System.DBNull.Value)
        {
            amount = System.Convert.ToDecimal((view.GetRowCellValue(rowHandle, column)));
        }
        return amount > 0;
    }

    /// <summary>
    /// Cancels editing of the quantity, category, discount, unit price and rate cells when the
    /// focused row's amount, as read by IsRowAmountPositive, is above zero. Other columns stay
    /// editable. The sender must be a GridView.
    /// </summary>
    private void CancelEditForPricedRow(object sender, CancelEventArgs e)
    {
        GridView view = sender as GridView;
        if (((view.FocusedColumn).FieldName == StringTable.GetString2(-1716760397) || ((view.FocusedColumn).FieldName == StringTable.GetString2(-1716729448) || ((view.FocusedColumn).FieldName == StringTable.GetString2(-1716684197) || ((view.FocusedColumn).FieldName == StringTable.GetString2(-1716729579) || ((view.FocusedColumn).FieldName == StringTable.GetString2(-1716697616)))))))
        {
            if (IsRowAmountPositive(view, (view).FocusedRowHandle))
            {
                e.Cancel = true;
            }
        }
    }


    /// <summary>
    /// baseAmountInput is treated as a percentage of baseEdit. After being made positive, 12.5 with
    /// a base of 80 gives 10, which is rounded to Settings2.DecimalPlaces and placed in amountEdit.
    /// </summary>
    private void UpdateAmountFromPercent(object sender, System.EventArgs e)
    {
        (baseAmountInput.EditValue) = System.Math.Abs(System.Convert.ToDecimal((baseAmountInput.EditValue)));
        decimal amount = System.Convert.ToDecimal((baseAmountInput.EditValue)) / 100 * System.Convert.ToDecimal((baseEdit.EditValue));
        (amountEdit.EditValue) = System.Math.Round(amount, Settings2.DecimalPlaces);
        RecalculateTotals();
    }


    /// <summary>
    /// balanceEdit is forced non-negative before the totals are recalculated.
    /// </summary>
    private void NormalizeNetAmount(object sender, System.EventArgs e)
    {
        (balanceEdit.EditValue) = System.Math.Abs(System.Convert.ToDecimal((balanceEdit.EditValue)));
        RecalculateTotals();
    }


    /// <summary>
    /// This is the inverse of UpdateAmountFromPercent. An amount of 10 on a base of 80 gives 12.5
    /// percent, which is stored without rounding. If either value is zero, both editors are reset
    /// to zero.
    /// </summary>
    private void UpdatePercentFromAmount(object sender, System.EventArgs e)
    {
        (amountEdit.EditValue) = System.Math.Abs(System.Convert.ToDecimal((amountEdit.EditValue)));
        decimal amount = System.Convert.ToDecimal((amountEdit.EditValue));
        decimal baseValue = System.Convert.ToDecimal((baseEdit.EditValue));
        if (amount > 0 && baseValue > 0)
        {
            decimal percent = amount / baseValue * 100;
            (baseAmountInput.EditValue) = percent;
        }
        else
        {
            (baseAmountInput.EditValue) = 0m;
            (amountEdit.EditValue) = 0m;
        }
        RecalculateTotals();
    }

    private void UpdateDateStamp(object sender, System.EventArgs e)
    {
        // The current time is shown as text, using a format string from StringTable.
        dateEdit2.Text = System.DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }
    /// <summary>
    /// Asks about saving only in Edit or New mode. Yes saves and cancels the close, so the form
    /// stays open. Cancel keeps the form open. No on a new entry calls UpdateEntry(false) and lets
    /// the form close.
    /// </summary>
    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (editMode == BeepPlayer.EditMode.Edit || editMode == BeepPlayer.EditMode.New)
        {
            System.Windows.Forms.DialogResult answer = System.Windows.Forms.MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), (codeEdit.EditValue)), AppInfo.ApplicationName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {
                SaveEntry();
                e.Cancel = true;
                return;
            }
            if (answer == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            if (answer == System.Windows.Forms.DialogResult.No && editMode == BeepPlayer.EditMode.New)
            {
                UpdateEntry(false);
            }
        }

        // Runs only when the close goes ahead: in other modes, or after answering No.
        lookupService.SaveAuditEntry(currentCode2, auditAction, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void OpenNotesDialog(object sender, System.EventArgs e)
    {
        // Opens a modal QueryResultForm for the trimmed currentCode2 and currentCode.
        QueryResultForm dialog = new QueryResultForm(currentCode2.Trim(), currentCode);
        dialog.SetOutputName(StringTable.GetString2(-1717075275));
        dialog.ShowDialog();
    }

    /// <summary>
    /// Does nothing unless Settings2.AutoApplyRate is set. Otherwise it fetches the rate for
    /// categoryBox's text and calls RecalculateRows.
    /// </summary>
    private void ApplyDefaultRate(object sender, System.EventArgs e)
    {
        if (!Settings2.AutoApplyRate)
        {
            return;
        }
        (rateEdit.EditValue) = lookupService.GetCurrencyRate(categoryBox.Text);
        RecalculateRows();
    }

    /// <summary>
    /// Mode and currency changes both only call ReturnToEditing.
    /// </summary>
    private void OnModeChanged(object sender, System.EventArgs e)
    {
        ReturnToEditing();
    }

    private void OnCurrencyChanged(object sender, System.EventArgs e)
    {
        ReturnToEditing();
    }

    /// <summary>
    /// Loads the document info for categoryLookUp's value. calcMode, baseRate, lastStatus and
    /// defaultCurrency are filled directly as out arguments. OnGridCellValueChanged uses calcMode,
    /// baseRate and defaultCurrency to pick a new item's rate. documentCode is kept in
    /// originalCode.
    /// </summary>
    private void LoadDocumentState(object sender, System.EventArgs e)
    {
        string comment = string.Empty;
        string documentCode = string.Empty;
        string category = string.Empty;
        string action = string.Empty;
        string extra = string.Empty;
        int count = 0;
        decimal amount;
        amount = 0;
        lookupService.ReadDocumentInfoWithType((categoryLookUp.EditValue).ToString(), out documentCode, out comment, out category, out action, out extra, out count, out amount, out calcMode, out baseRate, out lastStatus, out defaultCurrency);
        (categoryBox.EditValue) = category;
        commentEdit.Text = comment;
        (actionComboBox.EditValue) = action;
        originalCode = documentCode;
        // UpdateColumnVisibility is called with a null sender and null args, and only if
        // actionComboBox's EditValue now equals the loaded action.
        if ((actionComboBox.EditValue) != null && (actionComboBox.EditValue).ToString().Equals(action))
        {
            UpdateColumnVisibility(null, null);
        }
        ReturnToEditing();
    }
}

/*
 * Handles input events for a DevExpress entry-editing form: editor changes, keyboard shortcuts,
 * grid cell edits and clicks, and dialogs that pick, import or reprice item rows. Most handlers
 * end by calling RecalculateTotals, RecalculateRows, RecalculatePricing or ReturnToEditing, so the
 * totals follow each change. Item rows live in the itemTable DataTable, shown through
 * entryGridView. Column names come from StringTable.GetString2 keys, and the same key is used to
 * read and to write a given column. Form fields such as calcMode, baseRate, defaultCurrency,
 * hasChanges, discountReset and itemCount carry state from one handler to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed partial class EntryEditForm : XtraForm
{
    #region Control

    /// <summary>
    /// A rate of zero or below is replaced by 1 before rows are recalculated, so row math never
    /// uses a non-positive rate. For example, -5 becomes 1. Convert.ToDecimal turns a null
    /// EditValue into 0, so an empty editor also becomes 1.
    /// </summary>
    private void ValidateQuantity(object sender, EventArgs e)
    {
        if (Convert.ToDecimal(rateEdit.EditValue) <= 0)
        {
            rateEdit.EditValue = 1m;
        }
        RecalculateRows();
        ReturnToEditing();
    }

    /// <summary>
    /// This handler and the two below it differ only in name. Each returns to editing without
    /// recalculating anything.
    /// </summary>
    private void RecalcOnEditChanged(object sender, EventArgs e)
    {
        ReturnToEditing();
    }

    private void RecalcOnModeChanged(object sender, EventArgs e)
    {
        ReturnToEditing();
    }

    private void RecalcOnRateChanged(object sender, EventArgs e)
    {
        ReturnToEditing();
    }

    /// <summary>
    /// Only the totals are recomputed here. The rows themselves are left as they are.
    /// </summary>
    private void RefreshEntries(object sender, EventArgs e)
    {
        RecalculateTotals();
    }

    #endregion

    #region KeyDownControl

    /// <summary>
    /// Return is first converted into another keystroke through SendKeys, and the switch still runs
    /// afterwards. Each shortcut checks the Enabled state of a button field before it calls a click
    /// handler with null sender and args, so those handlers must accept nulls.
    /// </summary>
    private void HandleKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return) SendKeys.Send(StringTable.GetString2(-1716776417));

        switch (e.KeyCode)
        {
            case Keys.F9:
                if (deleteButton.Enabled == true) OnNewClick(null, null);
                break;
            // Focus moves to descriptionMemo even when cancelButton is disabled and OnUpdateClick
            // is skipped.
            case Keys.F11:
                {
                    e.Handled = true;
                    descriptionMemo.Focus();
                }
                if (cancelButton.Enabled == true) OnUpdateClick(null, null);
                break;
            // The key is marked handled whether or not the save runs.
            case Keys.F12:
                {
                    e.Handled = true;
                }
                if (postButton.Enabled == true) OnSaveClick(null, null);
                break;

            // Only Ctrl+P opens the notes dialog. A plain P is left unhandled and reaches the
            // focused control.
            case Keys.P:
                {
                    if (e.Control)
                    {
                        if (editButton.Enabled == true) OpenNotesDialog(null, null);
                    }
                }

                break;

            // Ctrl+End closes the form through OnCloseClick. End alone jumps to baseAmountInput
            // when that editor is enabled.
            case Keys.End:
                {
                    if (e.Control)
                    {
                        OnCloseClick(null, null);
                    }
                    else
                    {
                        if (baseAmountInput.Enabled == true) baseAmountInput.Focus();
                    }
                }
                break;
            case Keys.F7:

                {
                    if (printPreviewButton.Enabled == true) EditSelectedRow(null, null);
                }
                break;

            // PageDown toggles focus between itemGrid and dateBox, depending on which one holds
            // focus now.
            case Keys.PageDown:
                if (!itemGrid.Focused)
                {
                    itemGrid.Focus();
                }
                else
                {
                    dateBox.Focus();
                }
                break;

            case Keys.PageUp:

                {
                    codeEdit.Focus();
                }

                break;
            case Keys.F8:
            case Keys.F10:
                break;
        }

    }

    /// <summary>
    /// Delete removes the row and then still falls through to the shared handler. PageDown returns
    /// early, so for this control it always goes to dateBox and never runs the toggle in
    /// HandleKeyDown.
    /// </summary>
    private void HandleNavigationKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            OnDeleteRowClick(null, null);
        }
        if (e.KeyCode == Keys.PageDown)
        {
            dateBox.Focus();
            return;
        }
        HandleKeyDown(sender, e);
    }

    /// <summary>
    /// Ignores every key except PageDown.
    /// </summary>
    private void FocusDateOnNext(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.PageDown)
        {
            dateBox.Focus();
        }
    }

    #endregion

    #region Lookup

    /// <summary>
    /// On a dialog result of 1, the lookup list is loaded before the chosen value is assigned to
    /// categoryLookUp, and categoryBox then shows the default name for that value. Any other result
    /// clears the lookup to an empty string.
    /// </summary>
    private void PickSupplier(object sender, EventArgs e)
    {
        PageSelectorForm frm = new PageSelectorForm();
        if (frm.ShowSelectionDialog() == 1)
        {
            lookupService.LoadLookupByCode(categoryLookUp, StringTable.GetString2(-1716758612));
            categoryLookUp.EditValue = frm.GetResult();
            categoryBox.EditValue = lookupService.GetDefaultName(frm.GetResult());
            return;
        }
        categoryLookUp.EditValue = string.Empty;
    }

    #endregion

    #region Status Text

    /// <summary>
    /// Each of these status handlers shows one fixed text from DataValidationHelpers. Several of
    /// them share the same text, and some clear it with string.Empty.
    /// </summary>
    private void RunReportOne(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void RunReportTwo(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void RunReportThree(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
    }

    private void RunReportFour(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }

    private void RunReportFive(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void RunReportSix(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void RunReportSeven(object sender, EventArgs e)
    {
        // Turning KeyPreview off stops the form-level key handlers while this control is active.
        // RestoreKeyPreview turns it back on.
        this.KeyPreview = false;
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText35);
    }

    private void RestoreKeyPreview(object sender, EventArgs e)
    {
        this.KeyPreview = true;
        // Totals are recomputed only if hasChanges was set meanwhile. Clearing the flag keeps the
        // next restore from recalculating again.
        if (hasChanges == true)
        {
            RecalculateTotals();
            hasChanges = false;
        }
    }

    private void RunReportEight(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void RunReportNine(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    private void RunReportTen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }

    private void RunReportEleven(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        // Besides setting the status text, this event also opens the rate dialog.
        EditRate(sender, e);
    }

    private void RunReportTwelve(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void RunReportThirteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void RunReportFourteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText45);
    }

    private void RunReportFifteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void RunReportSixteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void RunReportSeventeen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void RunReportEighteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void RunReportNineteen(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void RunReportTwenty(object sender, EventArgs e)
    {
        // The handlers from here to RunReportTwentyFive clear the status text.
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentyOne(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentyTwo(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentyThree(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentyFour(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentyFive(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void RunReportTwentySix(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText55);
    }

    private void RunReportTwentySeven(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    #endregion

    #region Grid View Events

    private void ContinueOnInvalidRow(object sender, InvalidRowExceptionEventArgs e)
    {
        // NoAction stops the grid from showing its own error handling for an invalid row.
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    private void RefreshOnRowObjectChanged(object sender, RowObjectEventArgs e)
    {
        RecalculateTotals();
    }

    private void IgnoreEvent(object sender, EventArgs e)
    {
    }

    private void SuppressSpinUp(object sender, SpinEventArgs e)
    {
        // Marking the spin as handled keeps the editor from stepping its value. The two handlers
        // below do the same.
        e.Handled = true;
    }

    private void SuppressSpinDown(object sender, SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void SuppressSpin(object sender, SpinEventArgs e)
    {
        e.Handled = true;
    }

    private void SuppressPopupMenu(object sender, PopupMenuShowingEventArgs e)
    {
        // Setting Allow to false keeps the grid from showing its context menu.
        e.Allow = false;
    }

    /// <summary>
    /// Rewrites a cell's stored value while its editor is being chosen. Null and DBNull cells are
    /// skipped.
    /// </summary>
    private void NormalizeCellValue(object sender, CustomRowCellEditEventArgs e)
    {
        decimal svalue;
        string col = e.Column.FieldName;
        object val;
        decimal tValue;
        int rowId = e.RowHandle;
        val = e.CellValue;
        if (val == null) return;
        if (val == DBNull.Value) return;
        // This is the column that ImportRows fills with quantity. When Settings2.CaptionKey
        // matches, a 0 becomes 1 and is written back. A negative value is written unchanged first
        // and then as its absolute value, so -3 ends up as 3.
        if (col.Equals(StringTable.GetString2(-1716760397)))
        {
            svalue = default(decimal);
            svalue = Convert.ToDecimal(val);
            if (svalue <= 0)
            {
                if (Settings2.CaptionKey.Equals(StringTable.GetString2(-1716766739)))
                {
                    if (svalue == 0)
                    {
                        svalue = 1;
                    }
                    entryGridView.SetRowCellValue(rowId, col, svalue);
                }
                if (svalue < 0)
                {
                    svalue = Math.Abs(svalue);
                    entryGridView.SetRowCellValue(rowId, col, svalue);

                    return;
                }
            }
        }
        else
        {
            // For these three columns, only negative values change: each is replaced by its
            // absolute value. Zero and positive values are left alone.
            if (col.Equals(StringTable.GetString2(-1716729579)) || col.Equals(StringTable.GetString2(-1716684197)) || col.Equals(StringTable.GetString2(-1716697616)))
            {
                tValue = default(decimal);
                tValue = Convert.ToDecimal(val);
                if (tValue < 0)
                {
                    tValue = Math.Abs(tValue);
                    entryGridView.SetRowCellValue(rowId, col, tValue);
                }
            }
        }
    }

    private void UpdateColumnEditable(object sender, FocusedRowChangedEventArgs e)
    {
        // Negative DevExpress row handles mark special rows such as the new-item row. codeColumn2
        // is editable only there, so the codes of rows that already exist stay locked.
        if (e.FocusedRowHandle < 0)
        {
            codeColumn2.OptionsColumn.AllowEdit = true;
            return;
        }
        codeColumn2.OptionsColumn.AllowEdit = false;
    }

    /// <summary>
    /// Only clicks in the column whose key matches the discount read below open the AmountDialog. A
    /// column name that can't be read is treated as empty, and the click is ignored.
    /// </summary>
    private void HandleCellClick(object sender, RowCellClickEventArgs e)
    {
        AmountDialog _obj;
        decimal discount;
        string taxCode, col;
        GridView _selectgridview;
        decimal amount;
        amount = default(decimal);
        discount = default(decimal);
        col = string.Empty;
        taxCode = string.Empty;
        try
        {
            col = e.Column.FieldName;
        }
        catch (Exception)
        {
            col = string.Empty;
        }
        if (string.IsNullOrEmpty(col)) return;

        if (col == StringTable.GetString2(-1716697616))
        {
            // If a read fails, the dialog is seeded with whatever was read before the failure; the
            // rest stay empty or zero.
            try
            {
                taxCode = Convert.ToString(entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                amount = Convert.ToDecimal(entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430)));
                discount = Convert.ToDecimal(entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                Convert.ToDecimal(entryGridView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480)));
            }
            catch (Exception)
            {
            }
            _selectgridview = sender as GridView;
            _obj = new AmountDialog();
            _obj.SetMode(taxCode);
            // The sign check uses the sender grid's focused row, while every value is read from
            // and written to e.RowHandle.
            _obj.RowAmountPositive = IsRowAmountPositive(_selectgridview, _selectgridview.FocusedRowHandle);
            _obj.SetAmount(discount);
            if (_obj.ShowAndGetResult() == 1)
            {
                taxCode = _obj.GetMode();
                discount = _obj.GetAmount();
                // After a result of 1, the net amount is computed from the row amount, the new
                // discount and the mode. The discount is written to two columns and the net amount
                // to a third, and then the totals follow.
                decimal netAmount = calculator.Compute(amount, discount, taxCode);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), taxCode);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), discount);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063480), discount);
                entryGridView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), netAmount);
                RecalculateTotals();
            }
        }
    }

    #endregion

    #region Import Rows

    private void ApplyFilterDialog(object sender, EventArgs e)
    {
        // The current lookup value and nameEdit text go to the filter form. On a result of 1, the
        // table it returns is appended to itemTable.
        ReportFilterForm12 frm = new ReportFilterForm12();
        frm.SetClient(categoryLookUp.EditValue.ToString());
        frm.SetPeriod(nameEdit.Text);
        if (frm.ShowPicker() == 1)
        {
            ImportRows(frm.GetResultTable());
        }
    }

    private void RestoreSavedSelection()
    {
        // The saved filter and type are put back before externalTable is imported again.
        categoryLookUp.EditValue = codeFilter;
        categoryCombo.EditValue = savedType;
        ImportRows(externalTable);
    }

    /// <summary>
    /// Copies only the source rows whose flag column is true into itemTable. sNo continues from the
    /// current row count, so with 3 rows present the first new row gets 4.
    /// </summary>
    private void ImportRows(DataTable table)
    {
        DataRow _row;
        decimal discount;
        string taxCode;
        decimal price, quantity;
        int sNo = 0;
        int counter = itemCount;
        sNo = BeepPlayer.GetRowCount(itemTable);
        foreach (DataRow source in table.Rows)
        {
            if (BeepPlayer.ToBool(source[StringTable.GetString2(-1716596402)]))
            {
                discount = default(decimal);
                string itemId = BeepPlayer.ToText(source[StringTable.GetString2(-1716729436)]);
                string note;
                // The item code joins nameEdit text, the current tick count and counter+1 with a
                // separator string. This keeps codes distinct within one import and across
                // imports.
                string itemCode = StringTable.GetString2(-1716780676) + nameEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + (counter + 1).ToString();
                note = BeepPlayer.ToText(source[StringTable.GetString2(-1716729196)]);
                taxCode = BeepPlayer.ToText(source[StringTable.GetString2(-1716606390)]);
                _row = itemTable.NewRow();
                price = calculator.GetPrice(itemId, note, categoryBox.Text, Convert.ToDecimal(rateEdit.EditValue));
                // The price is rounded to Settings2.DecimalPlaces before the amount is formed. For
                // example, 2.50 × 4 gives a stored amount of 10.00.
                price = Math.Round(price, Settings2.DecimalPlaces);
                quantity = BeepPlayer.ToDecimal(source[StringTable.GetString2(-1716604609)]);
                decimal exchange = calculator.GetRate(itemId, note, decimal.One);
                // For one action value, calcMode picks where the discount and tax code come from:
                // a per-item rate, baseRate with defaultCurrency, a lookup keyed by nameEdit text,
                // or Settings2 defaults. For any other action, the discount is zero and taxCode
                // keeps the value read from the source row.
                if (actionComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
                {
                    if (calcMode.Equals(StringTable.GetString2(-1716777903)))
                    {
                        discount = calculator.GetRate(itemId, out taxCode);
                        calculator.Compute(price * quantity, discount, taxCode);
                    }
                    else if (calcMode.Equals(StringTable.GetString2(-1716766739)))
                    {
                        discount = baseRate;
                        taxCode = defaultCurrency;
                        calculator.Compute(price * quantity, discount, taxCode);
                    }
                    else if (calcMode.Equals(StringTable.GetString2(-1716766763)))
                    {
                        string customerTaxCode;
                        discount = calculator.Compute(nameEdit.Text, out customerTaxCode);
                        taxCode = customerTaxCode;
                        calculator.Compute(price * quantity, discount, taxCode);
                    }
                    else
                    {
                        discount = Settings2.MinimumAmount;
                        taxCode = Settings2.DefaultCode;
                        calculator.Compute(price * quantity, discount, taxCode);
                    }
                }
                else if (actionComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
                {
                    discount = default(decimal);
                }
                else
                {
                    discount = default(decimal);
                }
                sNo++;
                _row[StringTable.GetString2(-1716777419)] = itemCode;
                // Imported rows get this marker value. ApplyDiscountToRows leaves a row alone when
                // it carries this marker.
                _row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734726);
                _row[StringTable.GetString2(-1716606064)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716596438)]);
                _row[StringTable.GetString2(-1716760493)] = sNo;
                _row[StringTable.GetString2(-1716729436)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729135)]);
                _row[StringTable.GetString2(-1716748054)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716729181)]);
                _row[StringTable.GetString2(-1716760397)] = quantity;
                _row[StringTable.GetString2(-1717043663)] = 0;
                _row[StringTable.GetString2(-1716729448)] = note;
                _row[StringTable.GetString2(-1716757834)] = BeepPlayer.ToText(source[StringTable.GetString2(-1716764765)]);
                _row[StringTable.GetString2(-1716729579)] = price;
                _row[StringTable.GetString2(-1716684197)] = 0;
                _row[StringTable.GetString2(-1716738430)] = price * quantity;
                _row[StringTable.GetString2(-1716697616)] = discount;
                _row[StringTable.GetString2(-1717063462)] = exchange;
                _row[StringTable.GetString2(-1716554711)] = taxCode;
                itemTable.Rows.Add(_row);
                // itemCount is updated after each added row, so the next import's codes continue
                // from here.
                itemCount = counter + 1;
                counter++;
            }
        }
        // Runs once after the loop, even when no row was added.
        RecalculateTotals();
    }

    #endregion

    #region Entere Data

    private void ChangeCodeAndName(object sender, EventArgs e)
    {
        // defaultRate and defaultTax are replaced only when the dialog returns 1.
        CodeNameDialog frm = new CodeNameDialog(StringTable.GetString2(-1717044664), defaultRate, StringTable.GetString2(-1717044728), defaultTax);
        frm.SetModeLabel(DataValidationHelpers.GetSelectedModeLabel());
        if (frm.ShowAndGetResult() == 1)
        {
            defaultTax = frm.GetSecondValue();
            defaultRate = frm.GetFirstValue();
            ReturnToEditing();
        }
    }

    private void LayoutEditors(object sender, EventArgs e)
    {
        try
        {
            // Stretches commentEdit to the form width minus sidePanel and a 10-pixel margin. With
            // Width 1000, Left 200 and a side panel of 250, it becomes 540 wide. The button is
            // pinned 90 pixels left of its right edge, and any layout exception is swallowed.
            commentEdit.Width = this.Width - commentEdit.Left - sidePanel.Width - 10;
            editNotesButton.Location = new System.Drawing.Point(commentEdit.Right - 90, 15);

        }
        catch (Exception)
        {

        }
    }

    #endregion

    #region CalPrice

    /// <summary>
    /// Opens the pricing dialog for the first selected row.
    /// </summary>
    private void EditSelectedRow(object sender, EventArgs e)
    {
        PricingDialog _obj;
        int _id = -1;
        string id = string.Empty;
        string code = string.Empty;
        string name, note, _VatCode;
        string actionMode = string.Empty;
        name = string.Empty;
        note = string.Empty;
        decimal _Quantity;
        _Quantity = default(decimal);
        decimal _Price, _Amount, _Discount, _VATValue, _ReturnQty, _exchange, _subtotal;
        _subtotal = default(decimal);
        _Price = default(decimal);
        _Amount = default(decimal);
        _Discount = default(decimal);
        _VATValue = default(decimal);
        decimal _rateTwo;
        _rateTwo = default(decimal);
        decimal _rateThree;
        _rateThree = default(decimal);
        decimal _rateFour;
        _rateFour = default(decimal);
        _ReturnQty = default(decimal);
        _exchange = default(decimal);
        _VatCode = string.Empty;
        // If a read fails, for example when no row is selected and GetSelectedRows()[0] throws, id
        // stays empty.
        try
        {
            _id = entryGridView.GetSelectedRows()[0];
            id = entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716729436)).ToString();
            code = BeepPlayer.ToText(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716777419)));
            name = BeepPlayer.ToText(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716748054)));
            note = BeepPlayer.ToText(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716729448)));
            _Quantity = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716760397)));
            _VATValue = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716684197)));
            _rateTwo = default(decimal);
            _rateThree = default(decimal);
            _rateFour = default(decimal);
            _Price = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716729579)));
            _Amount = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716738430)));
            _exchange = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1717063462)));
            _Discount = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716697616)));
            _ReturnQty = BeepPlayer.ToDecimal(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1717043663)));
            _VatCode = BeepPlayer.ToText(entryGridView.GetRowCellValue(_id, StringTable.GetString2(-1716554711)));
        }
        catch (Exception)
        {
        }

        // With an empty id the user gets a message and nothing opens.
        if (id.Equals(string.Empty))
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717072497)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Rows that already have a return quantity above zero are refused.
        if (_ReturnQty > 0)
        {
            MessageBox.Show(string.Format(StringTable.GetString2(-1717058113)), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        _obj = new PricingDialog(code, id, actionComboBox.EditValue.ToString());
        _obj.SetCategory(currentCode);
        _obj.SetDisplayName(name);
        _obj.SetActionMode(actionMode);
        _obj.SetProductId(categoryLookUp.EditValue.ToString());
        _obj.SetSelectedType(note);
        _obj.SetQuantity(_Quantity);
        _obj.SetRateOne(_VATValue);
        // Rates two to four and the subtotal are always sent as zero, and actionMode as an empty
        // string.
        _obj.SetRateTwo(_rateTwo);
        _obj.SetRateThree(_rateThree);
        _obj.SetRateFour(_rateFour);
        _obj.SetSubtotal(_subtotal);
        _obj.SetUnitPrice(_Price);
        _obj.SetTotal(_Amount);
        _obj.SetAdjustment(_Discount);
        _obj.SetStatus(StringTable.GetString2(-1717058195));
        _obj.SetReserve(_exchange);
        _obj.SetRateCode(_VatCode);

        // Unlike the other dialogs in this form, this one signals acceptance with 0. The edited
        // values are written back to the same row, and then the grid data is refreshed.
        if (_obj.ShowAndGetResult() == 0)
        {
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716729448), _obj.GetSelectedType());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716760397), _obj.GetQuantity());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716684197), _obj.GetRateOne());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716729579), _obj.GetUnitPrice());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716738430), _obj.GetTotal());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1716697616), _obj.GetAdjustment());
            entryGridView.SetRowCellValue(_id, StringTable.GetString2(-1717063462), _obj.GetReserve());
            entryGridView.RefreshData();
        }
    }

    #endregion

    #region Group and Member Control

    private void UpdateColumnVisibility(object sender, EventArgs e)
    {
        // The access check decides whether extraColumn is shown. When shown, it is placed right
        // after anchorColumn.
        bool enableVAT = accessChecker.HasAccess(StringTable.GetString2(-1717043624), Bootstrapper.AccessLevel.None, false);
        if (actionComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
        {

            if (enableVAT)
            {
                extraColumn.Visible = true;
                int visindex = anchorColumn.VisibleIndex;
                extraColumn.VisibleIndex = visindex + 1;
            }
            else
            {
                extraColumn.Visible = false;
                extraColumn.VisibleIndex = -1;
            }
            balanceEdit.Enabled = false;

        }
        else if (actionComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
        {
            extraColumn.Visible = false;
            balanceEdit.Enabled = true;
            if (calcMode.Equals(StringTable.GetString2(-1716766763)))
            {
                balanceEdit.EditValue = calculator.Compute(nameEdit.Text, out defaultCurrency);
            }
            else
            {
                balanceEdit.EditValue = baseRate;
            }
        }
        else
        {
            // Any other action hides the column, locks balanceEdit and clears defaultCurrency.
            // Every branch then recalculates pricing.
            extraColumn.Visible = false;
            balanceEdit.Enabled = false;
            defaultCurrency = string.Empty;
        }
        RecalculatePricing();
    }

    private void CheckSearchTerm(object sender, EventArgs e)
    {
        codeEdit.Text.Trim().Equals(currentCode2);
    }

    private void ApplyDiscountToRows(object sender, EventArgs e)
    {
        // discountReset lets other code change the editor without rewriting the rows. A single
        // call uses up the flag and then does nothing more.
        if (discountReset)
        {
            discountReset = false;
            return;
        }
        decimal masterDiscount = Convert.ToDecimal(adjustmentEdit.EditValue);
        decimal price;
        price = default(decimal);
        decimal totalAmo;
        totalAmo = default(decimal);
        foreach (DataRow row in itemTable.Rows)
        {
            price = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716729579)]);
            // The amount is quantity × (price − discount% of price). With quantity 3, price 20 and
            // 10 percent off, that is 3 × 18 = 54, rounded to Settings2.DecimalPlaces.
            totalAmo = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716760397)]) * (price - masterDiscount / 100 * price);
            row[StringTable.GetString2(-1716553792)] = masterDiscount;
            row[StringTable.GetString2(-1716738430)] = Math.Round(totalAmo, Settings2.DecimalPlaces);
            // Rows that don't carry the marker ImportRows gives new rows get a different marker.
            // Imported rows keep theirs.
            if (!BeepPlayer.ToText(row[StringTable.GetString2(-1716737392)]).Equals(StringTable.GetString2(-1716734726)))
            {
                row[StringTable.GetString2(-1716737392)] = StringTable.GetString2(-1716734730);
            }
        }
        RecalculateTotals();
    }

    #endregion

    #region Button Control

    private void ShowSupplierReport(object sender, EventArgs e)
    {
        // Shows the balance dialog for the current lookup value. Its result is not used.
        BalanceDialog frm = new BalanceDialog(categoryLookUp.EditValue.ToString(), StringTable.GetString2(-1716758612), originalCode);
        frm.ShowDialogResult();
    }

    private void NormalizeAmount(object sender, EventArgs e)
    {
        // A negative amount becomes positive, so -40 becomes 40. Then the totals are recomputed.
        amountBox.EditValue = Math.Abs(Convert.ToDecimal(amountBox.EditValue));
        RecalculateTotals();
    }

    private void SelectRegistration(object sender, EventArgs e)
    {
        ChoiceDialog2 frm = new ChoiceDialog2(false);
        frm.SetSelectedValue(priceMode);
        frm.SetEditedText(defaultShipping);
        // On a result of 1, the price mode and text are stored and the totals recomputed before
        // editing resumes.
        if (frm.ShowAndGetResult() == 1)
        {
            priceMode = frm.GetSelectedValue();
            defaultShipping = frm.GetEditedText();
            RecalculateTotals();
            ReturnToEditing();
        }
    }

    private void EditRate(object sender, EventArgs e)
    {
        // The dialog starts from balanceEdit and defaultCurrency. On a result of 1, both are
        // updated and NormalizeNetAmount runs with null arguments.
        decimal rate = Convert.ToDecimal(balanceEdit.EditValue);
        AmountDialog frm = new AmountDialog();
        frm.SetMode(defaultCurrency);
        frm.SetAmount(rate);
        if (frm.ShowAndGetResult() == 1)
        {
            defaultCurrency = frm.GetMode();
            balanceEdit.EditValue = frm.GetAmount();
            NormalizeNetAmount(null, null);
        }
    }

    private void EditRateFromButton(object sender, EventArgs e)
    {
        EditRate(sender, e);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // The designer components container is released only when disposing is true. The base
        // class still runs in both cases.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

/*
 * Handles the commission form's grid and header input events. When a line's description changes,
 * the row is repriced through priceCalculator, with the price set chosen by hasOverride,
 * Settings2.TitleText or the row's price level. When the item-code editor validates, the item is
 * looked up through detailsViewer and its fields are copied into cartItems; row validation then
 * rounds quantity, price and buying price and makes them non-negative. The form fields isDirty,
 * isPaid and currentMode carry state between these handlers: OnInitNewRow sets isDirty,
 * OnValidatingEditor accepts an item code only while it is set, and OnValidateRow clears it.
 * Header, discount, key and focus handlers recalculate totals, keep the discount editors in step,
 * map keys to actions and post status-bar hints.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management;

public sealed partial class CommissionForm : DevExpress.XtraEditors.XtraForm
{

    #region Method Grid Detail
    /// <summary>
    /// Reprices one detail row when a cell changes, but only while the focused column is
    /// rm_trans_itemdesc. The new price is rounded and stored in rm_trans_itemprice, and then the
    /// warning and weight cells for that row are refreshed.
    /// </summary>
    private void OnDetailCellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        string itemCode = string.Empty;
        string newValue = string.Empty;
        decimal price, quantity;
        string priceLevel, fieldName;
        string modifier = string.Empty; string groupCode = string.Empty;
        priceLevel = string.Empty;
        fieldName = string.Empty;
        decimal rate;
        price = 0;
        quantity = 0;
        rate = 0;
        // All reads share one try. If a read throws, the locals after it keep their empty or zero
        // defaults, and an empty itemCode makes the method return below.
        try
        {
            groupCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_itemcode"));
            itemCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_itemcode"));
            modifier = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_modifier"));
            quantity = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_qty"));
            priceLevel = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_discvrp"));
            // fieldName comes from the grid's focused column, not from the changed column in e, so
            // repricing depends on where focus is when the event fires.
            fieldName = lineGridView.FocusedColumn.FieldName;
        }
        catch (Exception ex)
        { }

        // A row with no item code, or one whose reads failed, is left unpriced.
        if (itemCode.Equals(string.Empty))
        {
            return;
        }
        if (fieldName.Equals("rm_trans_itemdesc"))
        {
            // Only the "ID" modifier path has the group-sum branch for the two AliasGroup27
            // document types; otherwise both paths pick the price source the same way.
            if (modifier.Equals("ID"))
            {
                newValue = e.Value.ToString();
                if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                {
                    price = SumByGroup(groupCode);
                    // Example: a group sum of 200 and a rate of 1.5 give a price of 300 before
                    // rounding.
                    rate = priceCalculator.GetRate(itemCode, newValue);
                    // This branch sets price to the group sum times the rate, and the rounding
                    // step below writes that value to this cell.
                    price = price * rate;
                }
                else if (hasOverride)
                {
                    // Under hasOverride, Settings2.TitleText names the price set passed as the
                    // last argument. If it matches none of the four strings, price stays 0 and 0
                    // is written to the cell.
                    if (Settings2.TitleText.Equals("purchasing_price"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "purchasing_price");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set1"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set1");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set2"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set2");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set3"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set3");
                    }
                }
                else if (priceLevel.Equals(string.Empty))
                {
                    // An empty rm_trans_discvrp uses the overload without a level; any other value
                    // is passed as the price level.
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), priceLevel);
                }
            }
            else
            {
                newValue = e.Value.ToString();
                if (hasOverride)
                {
                    if (Settings2.TitleText.Equals("purchasing_price"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "purchasing_price");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set1"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set1");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set2"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set2");
                    }
                    else if (Settings2.TitleText.Equals("sales_price_set3"))
                    {
                        price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), "sales_price_set3");
                    }
                }
                else if (priceLevel.Equals(string.Empty))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), newValue, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), priceLevel);
                }
            }
            // Math.Round on decimal rounds midpoints to even, so with 2 decimal places 12.345
            // becomes 12.34.
            price = Math.Round(price, Settings2.DecimalPlaces);
            lineGridView.SetRowCellValue(e.RowHandle, "rm_trans_itemprice", price);

            // Last price, member discount and discount type from the row feed GetWarning, and the
            // result goes into col_warning.
            decimal lastPrice = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "col_lpp"));
            decimal memberDiscount = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "col_dmember"));
            string discountType = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "col_dtipe"));
            decimal warning = priceCalculator.GetWarning(lastPrice, memberDiscount, discountType);
            lineGridView.SetRowCellValue(e.RowHandle, "col_warning", warning);
            // Weight uses the three-argument overload with the new description and a quantity of
            // 1, not the row's quantity.
            decimal weight = priceCalculator.Calculate(itemCode, newValue, 1);
            lineGridView.SetRowCellValue(e.RowHandle, "col_weight", weight);

        }
    }
    /// <summary>
    /// Checks a grid editor's value before it is committed. For the item-code column it looks up
    /// the item, fills cartItems and rejects unknown codes; for the description and price columns
    /// it sets isPaid and, in Pending or Edit mode, records the prices held before the edit.
    /// </summary>
    private void OnValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
        string itemCode;
        int result;
        string fieldName = string.Empty;
        int rowHandle = -1;
        decimal price = 0;
        string code, group;
        decimal buyingPrice = 0;
        code = string.Empty;
        string name = string.Empty;
        string unit = string.Empty;
        group = string.Empty;
        string brand = string.Empty;
        string category = string.Empty;
        string supplier = string.Empty;
        itemCode = string.Empty;
        string costLabel = string.Empty;
        string costType = string.Empty;
        string costCode;
        decimal cost = 0;
        costCode = string.Empty;

        // A failure here is swallowed. fieldName is read first, so it can still hold a value even
        // when the selected-row lookup throws, for example when no row is selected.
        try
        {
            fieldName = lineGridView.FocusedColumn.FieldName;
            rowHandle = lineGridView.GetSelectedRows()[0];
            // The iuq value is discarded; a null cell throws at this point, which also skips the
            // price reads below.
            lineGridView.GetRowCellValue(rowHandle, "iuq").ToString();
            // Prices are captured only in Pending or Edit mode; in other modes price and
            // buyingPrice stay 0.
            if (currentMode == BeepPlayer.EditMode.Pending || currentMode == BeepPlayer.EditMode.Edit)
            {
                price = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, "rm_trans_itemprice"));
                buyingPrice = Convert.ToDecimal(lineGridView.GetRowCellValue(rowHandle, "rm_trans_buyingprice"));
            }
        }
        catch (Exception ex)
        { }

        if (fieldName.Equals("rm_trans_itemcode"))
        {
            try
            {
                itemCode = e.Value.ToString();
            }
            catch (Exception ex)
            { }
            // A blank entry returns without setting e.Valid to false, so the editor accepts an
            // empty code.
            if (itemCode.ToString().Equals(string.Empty))
            {
                return;
            }
            itemCode = itemCode.Trim();

            // A code is accepted only while isDirty is true, which OnInitNewRow sets for a new
            // row; otherwise the edit is rejected with StringText07.
            if (!isDirty)
            {
                e.ErrorText = DataValidationHelpers.StringText07;
                e.Valid = false;
                return;
            }
            result = -1;
            // The scope code comes from customerTypeCombo and must be set before any lookup call
            // below.
            detailsViewer.SetScopeCode(customerTypeCombo.EditValue.ToString());
            // "return" documents search in Return mode; every other document type looks the item
            // up by origin with an empty origin.
            if (documentType.Equals("return"))
            {
                result = detailsViewer.LoadItemWithModeAndPriceAlt(itemCode, logoPicture, captionLabel, ref code, ref name, ref unit, ref group, ref price, ref brand, ref category, ref supplier, BeepPlayer.SearchMode.Return, ref costLabel, ref costType, ref cost, ref costCode);
            }
            else if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
            {
                result = detailsViewer.LoadItemByOriginAlt(itemCode, "", logoPicture, captionLabel, ref code, ref name, ref unit, ref group, ref price, ref brand, ref category, ref supplier, ref costLabel, ref costType, ref cost, ref costCode);
            }
            else
            {
                result = detailsViewer.LoadItemByOriginAlt(itemCode, string.Empty, logoPicture, captionLabel, ref code, ref name, ref unit, ref group, ref price, ref brand, ref category, ref supplier, ref costLabel, ref costType, ref cost, ref costCode);
            }
            // Lookup results 0 and 1 both count as found; any other result rejects the value.
            if (result == 0 || result == 1)
            {
                cartItems.SetCode(code);
                cartItems.SetName(name);
                cartItems.SetUnit(unit);
                cartItems.SetGroup(group);
                cartItems.SetBrand(brand);
                cartItems.SetCategory(category);
                if (documentType.Equals(LocaleAliasTable.AliasGroup27Primary) || documentType.Equals(LocaleAliasTable.AliasGroup27Secondary))
                {
                    cartItems.SetCode(price);
                }
                else
                {
                    cartItems.SetPrice(price);
                }
                cartItems.SetSupplier(supplier);
                cartItems.SetCost(costLabel);
                cartItems.SetCostType(costType);
                // The lookup's cost and cost code are used only when the method text is "Local";
                // any other method text sets cost to 0.
                if (methodCombo.Text.Equals("Local"))
                {
                    cartItems.SetCost(cost);
                    cartItems.SetCostCode(costCode);
                }
                else if (methodCombo.Text.Equals("Offshore"))
                {
                    cartItems.SetCost(0m);
                }
                else
                {
                    cartItems.SetCost(0m);
                }
                if (result == 0)
                {
                    // The cell receives the code returned by the lookup, not the text the user
                    // typed.
                    e.Value = code;
                }
                else
                {
                    e.Value = code;
                }
            }
            else
            {
                // For an unknown code, HOME is sent twice, the error text is set and the value is
                // cleared, and the edit is marked invalid so focus stays in the editor.
                SendKeys.Send("{HOME}");
                SendKeys.Send("{HOME}");
                e.ErrorText = DataValidationHelpers.StringText02;
                e.Value = null;
                e.Valid = false;
                return;
            }
        }
        else if (fieldName.Equals("rm_trans_itemdesc"))
        {
            isPaid = true;
        }
        else if (fieldName.Equals("rm_trans_itemprice") || fieldName.Equals("rm_trans_buyingprice"))
        {
            // group is only filled by the item-code branch, so here it still holds its initial
            // empty string when copied to barcodeText.
            isPaid = true;
            if (currentMode == BeepPlayer.EditMode.Pending || currentMode == BeepPlayer.EditMode.Edit)
            {
                freightAmount = price;
                lastDiscount = buyingPrice;
                barcodeText = group;

            }
        }
    }
    /// <summary>
    /// Runs when the grid creates a row. For a new-item row (negative handle) with isDirty false,
    /// it sets isDirty, which lets OnValidatingEditor accept an item code. If the focused column is
    /// the item code, SetColumnFocus(false) is called first. A non-negative handle clears isDirty.
    /// A new-item row that arrives while isDirty is already true changes nothing.
    /// </summary>
    private void OnInitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        string fieldName = string.Empty;
        fieldName = lineGridView.FocusedColumn.FieldName;
        if (e.RowHandle < 0)
        {
            if (!isDirty)
            {
                if (fieldName.Equals("rm_trans_itemcode"))
                {
                    SetColumnFocus(false);
                }
                isDirty = true;
                return;
            }
        }
        else
        {
            isDirty = false;
        }
    }
    /// <summary>
    /// Checks a row when it is committed. It rejects a row with no item code, can ask for a price
    /// level, rounds and takes the absolute value of quantity, price and buying price, writes them
    /// back, restores column focus and clears isDirty.
    /// </summary>
    private void OnValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        decimal quantity = 0;
        decimal price = 0;
        string itemCode;
        OptionPickerDialog picker;
        decimal buyingPrice = 0;
        string type, itemDesc;
        string modifier = string.Empty;
        type = string.Empty;
        string priceLevel = string.Empty;
        itemCode = string.Empty;
        itemDesc = string.Empty;
        // modifier and priceLevel use ToString, so a null cell throws. Example: a null modifier
        // stops the reads before itemCode, leaving it empty, and the row is then rejected below.
        try
        {
            quantity = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_qty"));
            price = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_itemprice"));
            buyingPrice = Convert.ToDecimal(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_buyingprice"));
            modifier = lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_modifier").ToString();
            itemCode = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_itemcode"));
            itemDesc = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_itemdesc"));
            type = Convert.ToString(lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_type"));
            priceLevel = lineGridView.GetRowCellValue(e.RowHandle, "rm_trans_discvrp").ToString();
        }
        catch (Exception ex)
        { }

        // An empty item code marks the row invalid and returns before the normalizing below
        // writes to the row.
        if (itemCode.Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send("{HOME}");
            return;
        }

        // With hasOverride, type is replaced by a fixed StringTable string before the check below,
        // and isPaid is set only if the row is still dirty.
        if ((hasOverride))
        {
            type = StringTable.GetString2(-1717561676);
            if (isDirty)
            {
                isPaid = true;
            }
        }

        // On a dirty row of the matching type, a picker opens preset to the current price level. A
        // result of 0 recomputes the price and stores the chosen level in rm_trans_discvrp; any
        // other result keeps the price read from the row.
        if (type.Equals(StringTable.GetString2(-1717558776)) && isDirty)
        {
            isPaid = true;
            picker = new OptionPickerDialog(itemCode);
            picker.SetSelectedValue(priceLevel);
            if (picker.ShowAndGetResult() == 0)
            {
                if (picker.GetSelectedValue().Equals(string.Empty))
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), itemDesc, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue));
                }
                else
                {
                    price = priceCalculator.Calculate(itemCode, customerLookUp.EditValue.ToString(), itemDesc, quantity, unitCombo.Text, Convert.ToDecimal(quantityEdit.EditValue), picker.GetSelectedValue());
                }
                lineGridView.SetRowCellValue(e.RowHandle, "rm_trans_discvrp", picker.GetSelectedValue());
            }
        }

        if (modifier.Equals(StringTable.GetString2(-1716767659)))
        {
            // Floor runs before Abs. Example: 2.7 becomes 2, and -2.3 becomes -3 and then 3.
            quantity = Math.Floor(quantity);
        }

        // Price is rounded before its sign is dropped, so -12.345 becomes -12.34 and then 12.34.
        price = Math.Round(price, Settings2.DecimalPlaces);

        quantity = Math.Abs(quantity);
        price = Math.Abs(price);
        buyingPrice = Math.Abs(buyingPrice);

        // All three cells are written back even when unchanged.
        lineGridView.SetRowCellValue(e.RowHandle, "rm_trans_qty", quantity);
        lineGridView.SetRowCellValue(e.RowHandle, "rm_trans_itemprice", price);
        lineGridView.SetRowCellValue(e.RowHandle, "rm_trans_buyingprice", buyingPrice);
        SetColumnFocus(true);
        // Only a new-item row (negative handle) turns editing back on for editableColumn.
        if (e.RowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }
        // Clearing isDirty means the next new row goes through OnInitNewRow's first-call branch
        // again.
        isDirty = false;
    }
    /// <summary>
    /// Treats DBNull as no price. The method returns true only for a price above zero, so a zero or
    /// negative price counts as not priced.
    /// </summary>
    private bool HasPrice(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle)
    {
        decimal price = 0;
        DevExpress.XtraGrid.Columns.GridColumn column = view.Columns["rm_trans_itemprice"];
        if (view.GetRowCellValue(rowHandle, column) != DBNull.Value)
        {
            price = Convert.ToDecimal(view.GetRowCellValue(rowHandle, column));
        }
        return price > 0;
    }
    /// <summary>
    /// Once a row has a positive price, editing of quantity, description, buying price, item price
    /// and member discount is cancelled; other columns can still be edited.
    /// </summary>
    private void OnShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        if (view.FocusedColumn.FieldName == "rm_trans_qty" ||
              view.FocusedColumn.FieldName == "rm_trans_itemdesc" ||
              view.FocusedColumn.FieldName == "rm_trans_buyingprice" ||
              view.FocusedColumn.FieldName == "rm_trans_itemprice" ||
              view.FocusedColumn.FieldName == "col_dmember"
          )
        {
            if (HasPrice(view, view.FocusedRowHandle))
            {
                e.Cancel = true;
            }
        }
    }
    #endregion


    #region Method Action
    // event discount per detail in percent
    private void OnDetailDiscountPercentChanged(object sender, System.EventArgs e)
    {
        // The percent is made non-negative, and the amount is percent / 100 × the base in
        // discountEdit2. Example: 10 percent of 250 gives 25, rounded to Settings2.DecimalPlaces.
        discountEditor.EditValue = Math.Abs(Convert.ToDecimal(discountEditor.EditValue));
        decimal amount = Convert.ToDecimal(discountEditor.EditValue) / 100 * Convert.ToDecimal(discountEdit2.EditValue);
        discountEdit.EditValue = Math.Round(amount, Settings2.DecimalPlaces);
        CalculateSummary();
    }

    // event discount per detail in rupiah
    private void OnDetailDiscountAmountChanged(object sender, System.EventArgs e)
    {

        // Only the sign is normalized here; no percent is derived from this amount.
        amountBox.EditValue = Math.Abs(Convert.ToDecimal(amountBox.EditValue));
        CalculateSummary();
    }

    // event discount in rupiah
    private void OnDiscountAmountChanged(object sender, System.EventArgs e)
    {
        // The amount is made non-negative, and the percent is amount / base × 100. Example: 25 of
        // 250 gives 10. If either value is zero, both editors are reset to 0.
        discountEdit.EditValue = Math.Abs(Convert.ToDecimal(discountEdit.EditValue));
        decimal amount = Convert.ToDecimal(discountEdit.EditValue);
        decimal total = Convert.ToDecimal(discountEdit2.EditValue);
        if (amount > 0 && total > 0)
        {
            decimal percent = amount / total * 100;
            discountEditor.EditValue = percent;
        }
        else
        {
            discountEditor.EditValue = 0m;
            discountEdit.EditValue = 0m;
        }
        CalculateSummary();
    }

    // event date time validating
    private void OnDateValidated(object sender, System.EventArgs e)
    {
        // Ignores the validated value and stamps referenceEdit with the current local time as
        // day-month-year hours:minutes:seconds.
        referenceEdit.Text = System.DateTime.Now.ToString(@"dd-MM-yyyy HH:mm:ss");
    }

    // event form closing
    private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Prompts only in Edit or New mode. Yes saves and keeps the form open; Cancel keeps it
        // open; No in New mode calls SaveDocument(false) and closes. When the form closes, an
        // audit entry is written and the status text is cleared.
        if (currentMode == BeepPlayer.EditMode.Edit || currentMode == BeepPlayer.EditMode.New)
        {
            System.Windows.Forms.DialogResult answer = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), documentNoEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {
                Save();
                e.Cancel = true;
                return;
            }
            else if (answer == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (answer == System.Windows.Forms.DialogResult.No)
            {
                if (currentMode == BeepPlayer.EditMode.New)
                {
                    SaveDocument(false);
                }
            }
        }
        accountManager.SaveAuditEntry(customerName, archiveName, false, string.Empty, string.Empty);
        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    //event find temporary transaction
    private void FindTemporary(object sender, EventArgs e)
    {
        // Opens a modal search for the current customerName and document type.
        QueryResultForm resultForm = new QueryResultForm(customerName.Trim(), documentType);
        resultForm.SetOutputName("Find Temporary...");
        resultForm.ShowDialog();
    }

    // Event in case change KURS
    private void OnCurrencyChanged(object sender, EventArgs e)
    {
        // quantityEdit receives the rate for the currency named in unitCombo, and every line is
        // recalculated with it.
        quantityEdit.EditValue = accountManager.GetCurrencyRate(unitCombo.Text);
        RecalculateLines();
    }

    // event in case change discount transaction
    private void OnTransactionDiscountChanged(object sender, EventArgs e)
    {
        ResetState();
    }

    private void OnTransactionValueChanged(object sender, EventArgs e)
    {
        ResetState();
    }
    // Action in case user enter item code
    private void OnItemCodeEntered(object sender, EventArgs e)
    {
        string notes = string.Empty;

        string report = string.Empty;

        string unit = string.Empty;
        string method = string.Empty;
        string customerGroup = string.Empty;

        int terms = 0;
        decimal limit;
        limit = 0;
        // Several out arguments are form fields (actionType, baseAmount, tempCode, defaultUnit),
        // so this call also overwrites that shared state.
        accountManager.ReadDocumentInfoWithType(customerLookUp.EditValue.ToString(), out report, out notes, out unit, out method, out customerGroup, out terms, out limit, out actionType, out baseAmount, out tempCode, out defaultUnit);
        unitCombo.EditValue = unit;
        notesMemo.Text = notes;
        methodCombo.EditValue = method;
        reportName = report;
        // Column visibility is updated only when the method combo ends up holding the method value
        // that was read.
        if (methodCombo.EditValue != null && methodCombo.EditValue.ToString().Equals(method))
        {
            UpdateColumnVisibility(null, null);
        }
        if (Settings2.FillCustomerGroup.Equals(true))
        {
            customerLookup.EditValue = customerGroup;
        }
        // RecalculateLines2 runs only for the sales_price_set1 source and only when the code
        // differs from codeText. Storing the code in codeText stops the same code from triggering
        // a second recalculation.
        if (Settings2.PriceLevelSource.Equals("sales_price_set1") && !customerLookUp.EditValue.ToString().Trim().Equals(codeText.Trim()))
        {
            RecalculateLines2();
            codeText = customerLookUp.EditValue.ToString().Trim();
        }
        ResetState();
    }

    private void OnRateChanged(object sender, EventArgs e)
    {

        // A rate of zero or less is replaced by 1 before the lines are recalculated.
        if (Convert.ToDecimal(quantityEdit.EditValue) <= 0)
        {
            quantityEdit.EditValue = 1m;
        }
        RecalculateLines();
        ResetState();
    }
    private void OnHeaderFieldChanged(object sender, EventArgs e)
    {
        ResetState();
    }

    private void OnHeaderOptionChanged(object sender, EventArgs e)
    {
        ResetState();
    }
    private void OnHeaderLookupChanged(object sender, EventArgs e)
    {
        ResetState();
    }

    //KURS
    private void OnRateEditValueChanged(object sender, EventArgs e)
    {
        CalculateSummary();
    }

    //discount percent transaction
    private void OnDiscountPercentEditValueChanged(object sender, EventArgs e)
    {
        CalculateSummary();
    }

    //event form key down
    private void OnFormKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Enter always sends TAB. This check is separate from the chain below, so an Enter press
        // can also reach one of the later branches.
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            SendKeys.Send("{TAB}");
        }

        // Each function key runs its action only while the linked button is enabled: F9 saves, F11
        // focuses notes and runs OnFormShown, F12 reloads, and F7 calls SaveLine.
        if (e.KeyCode == System.Windows.Forms.Keys.F9)
        {
            if (printButton.Enabled)
            {
                Save(null, null);
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F11)
        {
            e.Handled = true;
            notesEditor.Focus();
            if (closeButton.Enabled)
            {
                OnFormShown(null, null);
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F12)
        {
            e.Handled = true;
            if (actionButton.Enabled)
            {
                Reload(null, null);
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.P)
        {
            // Ctrl+P opens the temporary-transaction search, but only while deleteButton is
            // enabled.
            if (e.Control)
            {
                if (deleteButton.Enabled)
                {
                    FindTemporary(null, null);
                }
            }
        }
        else if (e.KeyCode == Keys.End)
        {
            // Ctrl+End closes the form; End on its own moves focus to the discount percent editor
            // when that editor is enabled.
            if (e.Control)
            {
                CloseForm(null, null);
            }
            else
            {
                if (discountEditor.Enabled)
                {
                    discountEditor.Focus();
                }
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F7)
        {
            if (reprintButton.Enabled)
            {
                SaveLine(null, null);
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.Next)
        {
            // Page Down toggles focus between the items grid and the date box; Page Up moves focus
            // to the document number.
            if (!itemsGrid.Focused)
            {
                itemsGrid.Focus();
            }
            else
            {
                dateBox.Focus();
            }
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
        {
            documentNoEdit.Focus();
        }
    }

    //Event find item button
    private void FindItem(object sender, EventArgs e)
    {
        // A picker result of 1 counts as a choice: the lookup is reloaded, and the chosen code and
        // its unit are set. Any other result clears the selected code.
        ItemPickerForm4 picker = new ItemPickerForm4();
        if (picker.ShowPicker() == 1)
        {
            accountManager.LoadLookupByCode(customerLookUp, "item_code");
            customerLookUp.EditValue = picker.GetResult();
            unitCombo.EditValue = accountManager.GetUnitByCode(picker.GetResult());
            ResetState();
        }
        else
        {
            customerLookUp.EditValue = string.Empty;
        }
    }
    /// <summary>
    /// Delete removes the selected row, and Page Down moves focus to the date box. Every other key,
    /// including Delete, is then passed to OnFormKeyDown, because KeyPreview is off while the grid
    /// has focus.
    /// </summary>
    private void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Delete)
        {
            DeleteSelectedRow(null, null);
        }
        if (e.KeyCode == Keys.Next)
        {
            dateBox.Focus();
        }
        else
        {
            OnFormKeyDown(sender, e);
        }
    }

    #endregion



    /// <summary>
    /// Each enter handler posts a hint to the status bar; OnEnterField14 through OnEnterField18 all
    /// share StringText51.
    /// </summary>
    private void OnEnterField1(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText21);
    }

    private void OnEnterField2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText22);
    }

    private void OnEnterField3(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText23);
        // When HintSlot1 is "mandatory", codeBox is shown and focused with its text selected, so
        // typing replaces it.
        if (Settings2.HintSlot1.Equals("mandatory"))
        {
            codeBox.Visible = true;
            codeBox.Focus();
            codeBox.SelectAll();
        }
    }

    private void OnEnterField4(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText50);
    }

    private void OnEnterField5(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText25);
    }

    private void OnEnterField6(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText26);
    }

    private void OnGridEnter(object sender, EventArgs e)
    {
        // KeyPreview is switched off so the form's key handler does not also see grid keys;
        // OnGridKeyDown forwards them instead.
        KeyPreview = false;

        BeepPlayer.SetStatusText(DataValidationHelpers.StringText35);
    }

    private void OnGridLeave(object sender, EventArgs e)
    {
        // KeyPreview is restored when the grid loses focus, and a pending load is summarized once
        // by CalculateSummary before isLoading is cleared.
        KeyPreview = true;
        if (isLoading)
        {
            CalculateSummary();
            isLoading = false;
        }
    }

    private void OnEnterField7(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText41);
    }

    private void OnEnterField8(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText42);
    }

    private void OnEnterField9(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText43);
    }

    private void OnEnterField10(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText44);
        // Entering this field also adds the selected line through AddSelectedLine.
        AddSelectedLine(sender, e);

    }

    private void OnEnterField11(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText46);
    }

    private void OnEnterField12(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void OnEnterField13(object sender, EventArgs e)
    {

    }

    private void OnEnterField14(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnEnterField15(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnEnterField16(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnEnterField17(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    private void OnEnterField18(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText51);
    }

    /// <summary>
    /// Leave handlers clear the status text set by the matching enter handlers.
    /// </summary>
    private void OnLeaveField1(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnLeaveField2(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnLeaveField3(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnLeaveField4(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

    private void OnLeaveField5(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(string.Empty);
    }

}
